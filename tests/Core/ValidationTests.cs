using System.Globalization;
using System.Threading;
using PeldeRel.Source.Utils;
using Xunit;

namespace PeldeRel.Tests.Core
{
    public class ValidationTests
    {
        [Fact]
        public void EmailAddressesAreCheckedByForm()
        {
            Assert.True(EmailValidator.IsValid("first.last-1@mail.example.com"));
            Assert.True(EmailValidator.IsValid("user@[127.0.0.1]"));
            Assert.True(EmailValidator.IsValid("user@example.museum"));
            Assert.False(EmailValidator.IsValid("user@example"));
            Assert.False(EmailValidator.IsValid("user name@example.com"));
            Assert.False(EmailValidator.IsValid("   "));
            Assert.False(EmailValidator.IsValid(null));
        }

        [Fact]
        public void CardNumberGivesBrandCheckDigitAndSafeText()
        {
            var visa = new CreditCard("4111-1111-1111-1111");
            Assert.True(visa.IsValid);
            Assert.Equal(CreditCardType.VISA, visa.GetCardType());
            Assert.Equal("1111", visa.GetSafeDisplayString());
            Assert.Equal("Visa", visa.GetCreditCardTypeResourceString());
            Assert.Equal("4111-1111-1111-1111", visa.DisplayString);

            Assert.Equal(CreditCardType.AMEX, new CreditCard("378282246310005").GetCardType());
            Assert.Equal(CreditCardType.MASTER_CARD, new CreditCard("5555555555554444").GetCardType());
            Assert.Equal(CreditCardType.DISCOVER, new CreditCard("6011111111111117").GetCardType());
            Assert.Equal(CreditCardType.UNSUPPORTED, new CreditCard("3530111333300000").GetCardType());
        }

        [Fact]
        public void BadCardNumbersAreInvalidAndNeverShown()
        {
            var wrongCheckDigit = new CreditCard("4111-1111-1111-1112");
            Assert.False(wrongCheckDigit.IsValid);
            Assert.Equal("Invalid card number", wrongCheckDigit.GetSafeDisplayString());
            // Eight characters or fewer are invalid even when the check digit is right.
            Assert.False(new CreditCard("00000000").IsValid);
            // Spaces are kept, and a number with them fails the check.
            Assert.False(new CreditCard("4111 1111 1111 1111").IsValid);
        }

        [Fact]
        public void CardOnFileIsShownAsStoredWithoutABrand()
        {
            var onFile = new ExistingCreditCard("************1111");
            Assert.Equal(CreditCardType.UNKNOWN, onFile.GetCardType());
            Assert.Equal("************1111", onFile.GetSafeDisplayString());
            Assert.Equal("Card type unavailable", onFile.GetCreditCardTypeResourceString());
        }

        [Fact]
        public void FileSizesUseBinaryUnits()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("0 B", FileSizeFormatter.Format(0L));
                Assert.Equal("1023 B", FileSizeFormatter.Format(1023L));
                Assert.Equal("1 KB", FileSizeFormatter.Format(1024L));
                Assert.Equal("1.5 KB", FileSizeFormatter.Format(1536d));
                Assert.Equal("2.33 MB", FileSizeFormatter.Format(2.333 * 1024 * 1024));
                Assert.Equal("1 GB", FileSizeFormatter.Format((double)FileSizeFormatter.OneGb));
                Assert.Equal("3 PB", FileSizeFormatter.Format(3d * FileSizeFormatter.OnePb));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
