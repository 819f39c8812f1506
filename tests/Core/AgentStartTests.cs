using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Connected.Agent.Properties;
using PeldeRel.Source;
using PeldeRel.Source.Service;
using Xunit;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace PeldeRel.Tests.Core
{
    /// <summary>
    /// The normal start (no /mock) against a stand-in agent on the agent's address: the lowest
    /// classes the start joins, as AgentApplicationContext (which Mono cannot load) calls them.
    /// </summary>
    public class AgentStartTests
    {
        private static readonly byte[] Key = new byte[32];
        private static readonly byte[] IV = new byte[16];
        private static readonly byte[] Secret = Encoding.ASCII.GetBytes("0123456789abcdef");

        // Mono reads no settings file here, and UIRequestHandler reads the key and iv once, so
        // they are set before any test runs.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void SetAgentKey()
        {
            CommonSettings.Default["SharedSecretKey"] = Convert.ToBase64String(Key);
            CommonSettings.Default["SharedSecretIV"] = Convert.ToBase64String(IV);
        }

        private const string Announced = "<tns:BackGroundNotifierAvailableResponse/>";

        // A folder listing that holds a selected and an unselected folder and an unselected file.
        private const string Listing =
            "<tns:GetBackupDirectoryInfoResponse><return xsi:type=\"tns:CNS-DirectoryInfo\">" +
            "<folders xsi:type=\"soapenc:Array\" soapenc:arrayType=\"tns:CNS-FolderInfo[2]\">" +
            "<item xsi:type=\"tns:CNS-FolderInfo\"><m-nSelected>FOLDERSELECTEDSTATE_SELECTED</m-nSelected></item>" +
            "<item xsi:type=\"tns:CNS-FolderInfo\"><m-nSelected>FOLDERSELECTEDSTATE_NOTSELECTED</m-nSelected></item></folders>" +
            "<files xsi:type=\"soapenc:Array\" soapenc:arrayType=\"tns:CNS-FileInfo[1]\">" +
            "<item xsi:type=\"tns:CNS-FileInfo\"><m-nSelected>FILESELECTEDSTATE_NOTSELECTED</m-nSelected></item></files>" +
            "</return></tns:GetBackupDirectoryInfoResponse>";

        [Fact]
        public void NormalStart_GetsTheSecretListsAFolderAndStopsOnce()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:16386/");
            listener.Start();
            try
            {
                SoapAgentServiceApi.ResetConnection();
                Task<string> announce = SoapProxyTests.ServeOnce(listener, Announced);
                Task<IAgentServiceApi> start = Task.Run(() => SoapAgentServiceApi.GetInstance());

                // The notifier is announced before the agent has handed over the secret.
                Assert.True(announce.Wait(TimeSpan.FromSeconds(10)));
                Assert.Contains(">true</", announce.Result);
                Assert.DoesNotContain("Authorization", announce.Result);
                Assert.False(start.Wait(300));

                // The agent's NewSharedSecret message, as MessageListener passes it on.
                using (var aes = new AesCryptoServiceProvider { Padding = PaddingMode.None })
                {
                    SoapAgentServiceApi.NewSharedSecret(Convert.ToBase64String(
                        aes.CreateEncryptor(Key, IV).TransformFinalBlock(Secret, 0, Secret.Length)));
                }
                Assert.True(start.Wait(TimeSpan.FromSeconds(10)));

                Task<string> list = SoapProxyTests.ServeOnce(listener, Listing);
                var folders = new List<CNSFolderInfo>();
                var files = new List<CNSFileInfo>();
                ExplorerServiceFactory.GetInstance().GetExplorerService(TreeViewModelMode.Backup)
                    .GetChildren(@"C:\Data", folders, files);

                // The explorer reads the states as ints: 1 checked, 0 not.
                Assert.Equal(new[] { 1, 0 }, folders.Select(f => (int)f.mnSelected));
                Assert.Equal(FILESELECTEDSTATE.FILESELECTEDSTATE_NOTSELECTED, Assert.Single(files).mnSelected);
                // Basic base64("base64(SHA1(secret + nonce)):nonce")
                string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(
                    Regex.Match(list.Result, "Authorization: Basic (\\S+)").Groups[1].Value)).Split(':');
                var signed = new List<byte>(Secret);
                signed.AddRange(Encoding.UTF8.GetBytes(credentials[1]));
                Assert.Equal(Convert.ToBase64String(SHA1.Create().ComputeHash(signed.ToArray())), credentials[0]);

                // The stop tells the agent once that the notifier is gone.
                Task<string> farewell = SoapProxyTests.ServeOnce(listener, Announced);
                SoapAgentServiceApi.DestroyInstance();
                Assert.True(farewell.Wait(TimeSpan.FromSeconds(10)));
                Assert.Contains(">false</", farewell.Result);
                Assert.Contains("Authorization: Basic", farewell.Result);
            }
            finally
            {
                listener.Close();
                // Other tests find the mock agent behind the instance, as they left it.
                SoapAgentServiceApi.SetUnitTestMode();
            }
        }
    }
}
