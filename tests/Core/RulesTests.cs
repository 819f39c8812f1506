using System;
using PeldeRel.Source.Rules;
using Xunit;

namespace PeldeRel.Tests.Core
{
    public class RulesTests
    {
        private const string RulesXml =
            "<Rules>" +
            "<Rule><Folder>C:\\Docs</Folder><FileName>*</FileName><Extension>.txt</Extension>" +
            "<FileType>3</FileType><Recursive>no</Recursive><Id>17</Id></Rule>" +
            "<SkipRule><Skip>C:\\Temp</Skip></SkipRule>" +
            "<Rule><Folder>C:\\Photos</Folder><FileName>*</FileName><Extension>.jpg</Extension>" +
            "<FileType>1</FileType><Recursive>yes</Recursive></Rule>" +
            "</Rules>";

        [Fact]
        public void RulesXmlReadsFindsAndWritesBack()
        {
            Rules rules = RulesSerializer.DeserializeRules(RulesXml);

            Assert.Equal(3, rules.Items.Count);
            Assert.IsType<SkipRule>(rules.Items[1]);
            Rule docs = rules.FindRule("C:\\Docs", "*", ".txt");
            Assert.Equal("17", docs.Id);
            Assert.Equal("Exclude", docs.Category);
            Assert.Equal("no", docs.IncludeSubFolder);
            Assert.Equal("Include", rules.FindRule("C:\\Photos", "*", ".jpg").Category);
            Assert.False(rules.Contains("C:\\Docs", "*", ".TXT"));

            docs.Category = "Include";
            Rules again = RulesSerializer.DeserializeRules(RulesSerializer.SerializeRule(rules));
            Assert.Equal("1", again.FindRule("C:\\Docs", "*", ".txt").FileType);
            Assert.Equal("C:\\Temp", ((SkipRule)again.Items[1]).Skip);
        }

        [Fact]
        public void AmbiguousRuleAndMalformedXmlThrow()
        {
            Rules rules = RulesSerializer.DeserializeRules(RulesXml);
            rules.Items.Add(new Rule { Folder = "C:\\Docs", FileName = "*", Extension = ".txt" });

            Assert.Throws<InvalidOperationException>(() => rules.FindRule("C:\\Docs", "*", ".txt"));
            Assert.Throws<InvalidOperationException>(() => RulesSerializer.DeserializeRules("<Rules><Rule>"));
        }
    }
}
