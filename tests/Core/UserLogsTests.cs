using System;
using System.IO;
using System.Xml;
using PeldeRel.Source.SOAP.Protocol;
using PeldeRel.Source.UserLogs;
using PeldeRel.Source.UserLogs.Adv;
using PeldeRel.Source.Utils;
using Xunit;

namespace PeldeRel.Tests.Core
{
    public class UserLogsTests
    {
        [Fact]
        public void ActivityListXmlGivesOneEntryPerLogEntryInfo()
        {
            const string xml =
                "<logs>" +
                "<logEntryInfo truename=\"41\" source=\"0\" type=\"0\" status=\"1\" startTime=\"1000\" endTime=\"1060\">" +
                "<description id=\"message.backup.generic\"><arg type=\"4\">2048</arg></description>" +
                "</logEntryInfo>" +
                "<logEntryInfo truename=\"42\" source=\"0\" type=\"1\" status=\"4\" startTime=\"2000\" endTime=\"2060\" />" +
                "</logs>";

            var logs = (logs)XmlFactory.GetInstance().UserLogsSerializer.Deserialize(new StringReader(xml));

            Assert.Equal(2, logs.Items.Length);
            Assert.Equal("41", logs.Items[0].truename);
            Assert.Equal("4", logs.Items[1].status);
            Assert.Equal("message.backup.generic", logs.Items[0].description[0].id);
            Assert.Equal("4", logs.Items[0].description[0].arg[0].type);
            Assert.Equal("2048", logs.Items[0].description[0].arg[0].Value);
        }

        [Fact]
        public void LogDetailSummaryAndFileListAreRead()
        {
            const string xml =
                "<logDetail>" +
                "<summary>" +
                "<lineItem id=\"label.files\"><value id=\"value.count\"><arg><![CDATA[3]]></arg></value></lineItem>" +
                "<lineItem id=\"1216499509\" />" +
                "<lineItem id=\"label.bytes\"><value id=\"value.size\"><arg><![CDATA[2048]]></arg></value></lineItem>" +
                "</summary>" +
                "<additionalDetails>" +
                "<pn><![CDATA[C:\\Docs]]></pn>" +
                "<fn><![CDATA[a.txt]]></fn><al t=\"1\" s=\"10\" dt=\"0\" />" +
                "<fn><![CDATA[b.txt]]></fn><al s=\"20\" />" +
                "</additionalDetails>" +
                "</logDetail>";

            LogEventDetails details = UserLogsFactory.DeserializeAdvLogs(xml);

            Assert.Equal(2, details.Summary.LineItems.Count);
            Assert.Equal("value.count", details.Summary.LineItems["label.files"].Value);
            Assert.Equal(new[] { "2048" }, details.Summary.LineItems["label.bytes"].Args);
            Assert.Equal(2, details.AdditionalDetails.Files.Count);
            Assert.Equal("C:\\Docs", details.AdditionalDetails.Files[1].Path);
            Assert.Equal("b.txt", details.AdditionalDetails.Files[1].Name);
            Assert.Equal(1, details.AdditionalDetails.Files[0].Type);
            Assert.Equal(20L, details.AdditionalDetails.Files[1].Size);
            Assert.Null(details.Errors);
        }

        [Fact]
        public void AnEmptySummaryArgLeavesTheNextLineItemToBeRead()
        {
            const string xml =
                "<logDetail><summary>" +
                "<lineItem id=\"label.files\"><value id=\"value.count\"><arg/></value></lineItem>" +
                "<lineItem id=\"label.bytes\"><value id=\"value.size\"><arg><![CDATA[2048]]></arg></value></lineItem>" +
                "</summary></logDetail>";

            LogEventDetails details = UserLogsFactory.DeserializeAdvLogs(xml);

            Assert.Equal(new[] { "" }, details.Summary.LineItems["label.files"].Args);
            Assert.Equal(new[] { "2048" }, details.Summary.LineItems["label.bytes"].Args);
        }

        [Fact]
        public void DescriptionTakesItsTextFromTheBundleAndFormatsEachArgument()
        {
            string bundle = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(bundle, new[]
                    {
                        "# log texts",
                        "message.backup.done = Backed up {0} files ({1}) \\",
                        "    from {2}",
                        "message.other: other"
                    });
                const string xml =
                    "<root><description id=\"message.backup.done\">" +
                    "<arg type=\"2\">3</arg><arg type=\"4\"><![CDATA[1536]]></arg><arg>C:\\Docs</arg>" +
                    "</description><next /></root>";
                XmlReader reader = XmlReader.Create(new StringReader(xml));
                reader.ReadToFollowing("description");

                var tag = new LogEventDescriptionTag(reader);

                Assert.Equal(3, tag.Args.Count);
                Assert.Equal("next", reader.Name);
                Assert.Equal("Backed up 3 files (" + FileSizeFormatter.Format(1536d) + ") from C:\\Docs",
                             tag.GetLocalizedText(new JavaPropertyFile(bundle)));
            }
            finally
            {
                File.Delete(bundle);
            }
        }

        [Fact]
        public void EmptyAndIdlessDescriptionsLeaveTheReaderOnTheNextSibling()
        {
            const string xml = "<warning><description id=\"a\" /><description><arg>x</arg></description><next /></warning>";
            XmlReader reader = XmlReader.Create(new StringReader(xml));
            reader.ReadToFollowing("description");

            new LogEventDescriptionTag(reader);
            Assert.Equal("description", reader.Name);
            new LogEventDescriptionTag(reader);
            Assert.Equal("next", reader.Name);
        }

        [Fact]
        public void ADateArgumentGivesTheLocalDateAndTime()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            // At 20:00 UTC it is already the next day in Tokyo.
            Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
            TimeZoneInfo.ClearCachedData();
            try
            {
                var utc = new DateTime(2023, 11, 14, 20, 0, 0, DateTimeKind.Utc);
                XmlReader reader = XmlReader.Create(new StringReader("<arg type=\"1\">" + TdateConverter.ToTdate(utc) + "</arg>"));
                reader.MoveToContent();
                var local = utc.ToLocalTime();
                Assert.Equal(15, local.Day);

                Assert.Equal(local.ToShortDateString() + " " + local.ToShortTimeString(), new LogEventArg(reader).ParseArgText());
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
