using System;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using PeldeRel.Source;
using PeldeRel.Source.AgentLogs;
using PeldeRel.Source.Utils;
using Xunit;

namespace PeldeRel.Tests.Core
{
    public class AgentLogTests
    {
        /// <summary>
        /// An agent that answers only the three log calls, with fixed XML.
        /// </summary>
        private class LogOnlyAgent : RealProxy
        {
            public LogOnlyAgent() : base(typeof(IAgentServiceApi))
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result;
                switch (call.MethodName)
                {
                    case "GetLogs":
                        result = "<logs>" +
                                 "<logEntryInfo truename=\"7\" source=\"0\" type=\"0\" status=\"4\" startTime=\"0\" endTime=\"60\" />" +
                                 "<logEntryInfo truename=\"8\" source=\"0\" type=\"1\" status=\"1\" startTime=\"100\" endTime=\"160\" />" +
                                 "</logs>";
                        break;
                    case "GetLatestLog":
                        result = "<logs><logEntryInfo truename=\"8\" source=\"0\" type=\"1\" status=\"1\" startTime=\"100\" endTime=\"160\" /></logs>";
                        break;
                    case "GetLogEventDetails":
                        ulong id = (ulong)call.Args[0];
                        result = id == 7
                            ? "<logDetail><logEntryInfo><description id=\"msg.backed\"><arg type=\"2\">3</arg></description></logEntryInfo>" +
                              "<summary><lineItem id=\"label.files\"><value id=\"msg.count\"><arg>3</arg></value></lineItem></summary>" +
                              "<errors><error><description id=\"msg.denied\"><arg>C:\\a.txt</arg></description></error></errors>" +
                              "<additionalDetails><pn>C:\\Docs</pn><fn>a.txt</fn></additionalDetails></logDetail>"
                            : "<logDetail><logEntryInfo><description id=\"msg.restored\" /></logEntryInfo></logDetail>";
                        break;
                    default:
                        return new ReturnMessage(new NotSupportedException(call.MethodName), call);
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        private static string Dump(Action<IAgentServiceApi, StreamWriter> write)
        {
            string bundle = Path.GetTempFileName();
            string output = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(bundle, new[]
                    {
                        "message.backup.generic=Backup",
                        "message.retrieve.generic=Restore",
                        "msg.backed=Backed up {0} files",
                        "msg.restored=Restore finished",
                        "label.files=Files:",
                        "msg.count={0} files",
                        "msg.denied=Access denied to {0}"
                    });
                LocalizableMessage.LogResourceFile = new JavaPropertyFile(bundle);
                var api = (IAgentServiceApi)new LogOnlyAgent().GetTransparentProxy();
                using (var writer = new StreamWriter(output, false, Encoding.UTF8))
                {
                    write(api, writer);
                }
                return File.ReadAllText(output);
            }
            finally
            {
                LocalizableMessage.LogResourceFile = null;
                File.Delete(bundle);
                File.Delete(output);
            }
        }

        [Fact]
        public void EntriesAreWrittenUnderTheirTypeWithLocalizedDetails()
        {
            string text = Dump((api, writer) => LogWriter.WriteLogEntries(api, writer, 5));

            int backup = text.IndexOf("Backup Events", StringComparison.Ordinal);
            int restore = text.IndexOf("Restore Events", StringComparison.Ordinal);
            Assert.True(backup >= 0 && restore > backup);
            Assert.Contains("Log entry:  7", text.Substring(backup, restore - backup));
            Assert.Contains("Log entry:  8", text.Substring(restore));
            Assert.Contains("Status:     Failed", text);
            Assert.Contains("Backed up 3 files", text);
            Assert.Contains("Files: 3 files", text);
            Assert.Contains("Access denied to C:\\a.txt", text);
            Assert.Contains("Restore finished", text);
            Assert.Contains("End time:   " + LogUtil.FormatDate(60), text);
        }

        [Fact]
        public void LastEntryOfATypeIsWrittenAlone()
        {
            string text = Dump((api, writer) => LogWriter.WriteLastLogEntry(api, writer, LogUtil.LogTypes.Retrieve));

            Assert.Contains("Log entry:  8", text);
            Assert.Contains("Type:       Retrieve", text);
            Assert.Contains("Restore finished", text);
            Assert.DoesNotContain("Log entry:  7", text);
        }
    }
}
