using System.Linq;
using Xunit;

namespace PeldeRel.Tests.Core
{
    public class CommandLineTests
    {
        [Fact]
        public void AgentSwitchesParseWithEveryPrefixSeparatorAndCase()
        {
            var parameters = new AgentStartupParameters(new[]
                {
                    "-welcome", "--BackupNow", "/recover=\"12345\"", "-userid:bob", "-password=a=b", "stray"
                });

            Assert.True(parameters.DisplayWelcome);
            Assert.True(parameters.StartBackupNow);
            Assert.False(parameters.ChooseFiles);
            Assert.False(parameters.IsKillAllRequested);
            Assert.Equal("12345", parameters.RecoverAccountNumber);
            Assert.Equal("bob", parameters.UserID);
            // Only the first separator splits: the rest stays in the value.
            Assert.Equal("a=b", parameters.Password);
            Assert.Equal(string.Empty, parameters.Culture);
        }

        [Fact]
        public void EveryRejectedSwitchIsReportedAtOnce()
        {
            var error = Assert.Throws<StartupParametersException>(
                () => new AgentStartupParameters(new[] { "-bogus", "-killall=yes", "-welcome=1", "-culture=fr-FR" }));

            Assert.Equal(3, error.ComandLineArgumentsErrorList.Count);
            Assert.Contains(error.ComandLineArgumentsErrorList, m => m.Contains("bogus"));
            Assert.Contains(error.ComandLineArgumentsErrorList, m => m.Contains("\"yes\"") && m.Contains("killall"));
            Assert.Contains(error.ComandLineArgumentsErrorList, m => m.Contains("\"1\"") && m.Contains("welcome"));
        }

        [Fact]
        public void CallableStringParsesBackToTheSameSwitches()
        {
            var first = new AgentStartupParameters(new[] { "-choosefiles", "-culture=de-DE", "-recover=777" });

            string callable = first.GetCommandArgumentsAsCallableString(false);
            var second = new AgentStartupParameters(callable.Split(' '));

            Assert.True(second.ChooseFiles);
            Assert.Equal("de-DE", second.Culture);
            Assert.Equal("777", second.RecoverAccountNumber);
            Assert.Contains("-choosefiles=\"\"", callable);
            Assert.Contains("-recover=\\\"777\\\"", first.GetCommandArgumentsAsCallableString(true));
        }

        [Fact]
        public void UsageTextNamesEachSwitch()
        {
            var parameters = new AgentStartupParameters(new[] { "-?" });

            Assert.True(parameters.UserRequestsCommandLineArgumentHelp);
            Assert.Contains("killall", parameters.KillAllHelp);
            Assert.Contains("culture", parameters.CultureHelp);
            Assert.Contains("help", parameters.UserRequestsCommandLineArgumentHelpHelp);
            Assert.Contains("mock", parameters.UseMockImplementationHelp);
            Assert.Contains("silent", parameters.SilentHelp);
            Assert.Contains("PeldeRel", parameters.CommandLineUsageTitleHelp);
        }
    }
}
