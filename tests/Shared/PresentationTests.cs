using System;
using System.Collections.Generic;
using PeldeRel.Presentation.Business;
using PeldeRel.Presentation.UIAttributes;
using Xunit;

namespace PeldeRel.Tests.Shared
{
    public class PresentationTests
    {
        [Fact]
        public void ArgumentGuardsChainAndNameTheFailingArgument()
        {
            var args = new List<object> { "text", 3 };
            var v = args.Validate("args").NotNull().CountIsAtLeast(1).ItemsAre(typeof(string), typeof(int));
            Assert.Same(args, v.Argument);

            Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => "".Validate("name").NotNullOrEmpty()).ParamName);
            Assert.Equal("list", Assert.Throws<ArgumentNullException>(() => ((List<int>)null).Validate("list").NotNull()).ParamName);
            Assert.Equal("flag", Assert.Throws<ArgumentException>(() => 1.Validate("flag").IsTrue(false, "must hold")).ParamName);
            Assert.Throws<ArgumentNullException>(() => 1.Validate(null));
        }

        [Fact]
        public void IsLetsNullThroughOnlyForReferenceAndNullableTypesAndChecksATypeArgumentAsItself()
        {
            object none = null;
            none.Validate("a").Is(typeof(string));
            none.Validate("a").Is(typeof(int?));
            Assert.Equal("a", Assert.Throws<ArgumentNullException>(() => none.Validate("a").Is(typeof(int))).ParamName);

            ((object)5).Validate("a").Is(typeof(IComparable));
            Assert.Equal("a", Assert.Throws<ArgumentException>(() => ((object)5).Validate("a").Is(typeof(string))).ParamName);

            // A Type argument is checked as the type it names, not as System.Type.
            typeof(string).Validate("t").Is(typeof(object));
            Assert.Throws<ArgumentException>(() => typeof(string).Validate("t").Is(typeof(int)));
        }

        [Fact]
        public void CountChecksAndItemChecksReportTheirOwnFailures()
        {
            var two = new List<int> { 1, 2 };
            two.Validate("args").CountIs(2).CountIsAtLeast(2);
            Assert.Throws<ArgumentException>(() => two.Validate("args").CountIs(3));
            Assert.Throws<ArgumentException>(() => two.Validate("args").CountIsAtLeast(3));
            Assert.Throws<NullReferenceException>(() => ((List<int>)null).Validate("args").CountIs(0));

            // A count mismatch is caught before the items; a wrong item is named by its index.
            Assert.Equal("args", Assert.Throws<ArgumentException>(() => two.Validate("args").ItemsAre(typeof(int))).ParamName);
            var mixed = new List<object> { 1, "x" };
            Assert.Equal("args[1]", Assert.Throws<ArgumentException>(() => mixed.Validate("args").ItemsAre(typeof(int), typeof(int))).ParamName);
        }

        [HelpContext("help-backup")]
        [LoginNavigate("/Pages/Backup.xaml")]
        private class MarkedPage { }

        private class DerivedPage : MarkedPage { }

        [Fact]
        public void AttributeHelpersReadOnlyTheTypesOwnAttributes()
        {
            Assert.Equal("help-backup", AttributeHelpers.GetHelpContext(typeof(MarkedPage)));
            Assert.Equal("/Pages/Backup.xaml", AttributeHelpers.GetLoginNavigationUri(typeof(MarkedPage)));

            Assert.Equal(string.Empty, AttributeHelpers.GetHelpContext(typeof(DerivedPage)));
            Assert.Equal(string.Empty, AttributeHelpers.GetLoginNavigationUri(typeof(DerivedPage)));
        }
    }
}
