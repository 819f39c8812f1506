using System.IO;
using PeldeRel.Source.Profile;
using Xunit;

namespace PeldeRel.Tests.Core
{
    public class ProfileTests
    {
        [Fact]
        public void ConnectionInfoSavesAndReadsBack()
        {
            var info = new DCConnectionInfo("A-100", "primary.example", "443", "secondary.example", "8443");
            string file = Path.GetTempFileName();
            try
            {
                info.Save(file);
                DCConnectionInfo read = DCConnectionInfo.CreateFromXml(File.ReadAllText(file));

                Assert.Equal("A-100", read.AccountNumber);
                Assert.Equal("primary.example", read.PrimaryServerHost);
                Assert.Equal("443", read.PrimaryServerPort);
                Assert.Equal("secondary.example", read.SecondaryServerHost);
                Assert.Equal("8443", read.SecondaryServerPort);
                Assert.False(read.IsStandalone());
                Assert.Contains("utf-8", info.SerializeToXML());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ConnectionInfoWithoutSecondaryServerIsStandalone()
        {
            var info = new DCConnectionInfo("A-100", "primary.example", "443", "", "8443");

            DCConnectionInfo read = DCConnectionInfo.CreateFromXml(info.SerializeToXML());

            Assert.True(read.IsStandalone());
            Assert.DoesNotContain("SecondaryServer", info.SerializeToXML());
        }

        [Fact]
        public void SetupFileKeepsRegistrationIdsAndHasNoDeclaration()
        {
            const string xml =
                "<SetupMode><Silent>1</Silent><UserId>bob</UserId>" +
                "<RegistrationInfo><CommunityID>5</CommunityID><ConfigurationID>7</ConfigurationID></RegistrationInfo>" +
                "</SetupMode>";
            string file = Path.GetTempFileName();
            try
            {
                DCSetupInfo setup = DCSetupInfo.CreateFromXml(xml);
                Assert.Equal("5", setup.CommunityId);
                Assert.Equal("7", setup.ConfigurationId);

                setup.CommunityId = "9";
                setup.Save(file);
                DCSetupInfo read = DCSetupInfo.CreateFromFile(file);

                Assert.Equal("9", read.CommunityId);
                Assert.Equal("7", read.ConfigurationId);
                Assert.StartsWith("<SetupMode", read.SerializeToXML());
                Assert.Contains("<UserId>bob</UserId>", read.SerializeToXML());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void MissingSetupFileThrows()
        {
            Assert.Throws<FileNotFoundException>(
                () => DCSetupInfo.CreateFromFile(Path.Combine(Path.GetTempPath(), "no-such-dir-hcore", "Setup.xml")));
        }
    }
}
