using System.Collections.Generic;

namespace PeldeRel
{
    /// <summary>
    /// Adds the agent UI's own switches to the common ones: what to show or start right after
    /// launch, account recovery, and credentials given on the command line.
    /// </summary>
    public class AgentStartupParameters : StartupParameters
    {
        public const string WelcomeArgumentKey = "welcome";
        public const string ChooseFilesArgumentKey = "choosefiles";
        public const string BackupNowArgumentKey = "backupnow";
        public const string RecoverArgumentKey = "recover";
        public const string UserIdArgumentKey = "userid";
        public const string PasswordArgumentKey = "password";

        public AgentStartupParameters(IEnumerable<string> args)
            : base(args)
        {
        }

        public bool DisplayWelcome
        {
            get { return SettingsCollection.ContainsKey(WelcomeArgumentKey); }
        }

        public bool ChooseFiles
        {
            get { return SettingsCollection.ContainsKey(ChooseFilesArgumentKey); }
        }

        public bool StartBackupNow
        {
            get { return SettingsCollection.ContainsKey(BackupNowArgumentKey); }
        }

        /// <summary>
        /// The account number to recover, or an empty string when the switch is absent.
        /// </summary>
        public string RecoverAccountNumber
        {
            get { return GetValue(RecoverArgumentKey); }
        }

        public string UserID
        {
            get { return GetValue(UserIdArgumentKey); }
        }

        public string Password
        {
            get { return GetValue(PasswordArgumentKey); }
        }

        /// <summary>
        /// Runs inside the base constructor, so it must not read fields of this class.
        /// </summary>
        protected override Dictionary<string, CommandLineArgumentUtility> GenerateCommandLineArgumentUtilityMap()
        {
            Dictionary<string, CommandLineArgumentUtility> map = base.GenerateCommandLineArgumentUtilityMap();
            map.Add(WelcomeArgumentKey, new CommandLineArgumentUtility(FlagValidateSetting, WelcomeArgumentKey));
            map.Add(ChooseFilesArgumentKey, new CommandLineArgumentUtility(FlagValidateSetting, ChooseFilesArgumentKey));
            map.Add(BackupNowArgumentKey, new CommandLineArgumentUtility(FlagValidateSetting, BackupNowArgumentKey));
            map.Add(RecoverArgumentKey, new CommandLineArgumentUtility(ValueValidateSetting, RecoverArgumentKey));
            map.Add(UserIdArgumentKey, new CommandLineArgumentUtility(ValueValidateSetting, UserIdArgumentKey));
            map.Add(PasswordArgumentKey, new CommandLineArgumentUtility(ValueValidateSetting, PasswordArgumentKey));
            return map;
        }

        private string GetValue(string key)
        {
            if (SettingsCollection.ContainsKey(key))
            {
                return SettingsCollection[key];
            }
            return string.Empty;
        }

        /// <summary>
        /// Flag switches take no value.
        /// </summary>
        private static bool FlagValidateSetting(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Value switches accept any value; a blank one counts as not given.
        /// </summary>
        private static bool ValueValidateSetting(string value)
        {
            return true;
        }
    }
}
