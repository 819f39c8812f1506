using System;
using System.Globalization;
using Connected.Agent.Pages.Payment;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Source.Service;
using Xunit;

namespace PeldeRel.Tests.Controls
{
    /// <summary>
    /// Change credit card, change plan and auto-renew in /mock: the billing stand-in starts unpaid
    /// and sells a plan only once a card has been saved through it.
    /// </summary>
    public class PaymentFlowTests
    {
        private const string Email = "al@example.com";
        private const string Password = "secret12";
        private const string Device = "device";

        private static IBillingServiceApi FreshMock()
        {
            ZuoraBillingService.SetUnitTestMode();
            return ZuoraBillingService.GetInstance();
        }

        private static CreditCardVM ValidCard()
        {
            return new CreditCardVM
            {
                CreditCardNumber = "4111-1111-1111-1111",
                CreditCardExpirationMonth = "12",
                CreditCardExpirationYear = (DateTime.Today.Year % 100 + 1).ToString("00", CultureInfo.InvariantCulture),
                NameOnCreditCard = "Al Dente",
            };
        }

        private static BillingInfoVM ValidAddress()
        {
            return new BillingInfoVM { BillingAddress1 = "1 Main St", City = "Springfield", State = "IL", Zip = "62701" };
        }

        [Fact]
        public void ACardOrAddressTheirRulesRefuseIsNotSent()
        {
            var billing = FreshMock();
            var expired = ValidCard();
            expired.CreditCardExpirationYear = (DateTime.Today.Year % 100 - 1).ToString("00", CultureInfo.InvariantCulture);
            Assert.False(expired.SaveCard(ValidAddress(), Email, Password, Device, true));
            Assert.StartsWith("Check the card", expired.Outcome);

            var card = ValidCard();
            var address = ValidAddress();
            address.Zip = "1234";
            Assert.False(card.SaveCard(address, Email, Password, Device, true));
            Assert.StartsWith("Check the billing address", card.Outcome);
            Assert.False(billing.Purchase(Email, Password, Device).Success);

            address.Zip = "62701";
            Assert.True(card.SaveCard(address, Email, Password, Device, true));
            Assert.Equal("The card has been saved.", card.Outcome);
        }

        [Fact]
        public void APlanIsBoughtOnlyOnceACardIsSavedAndIsThenTheUsersPlan()
        {
            var billing = FreshMock();
            var plans = new PaymentPlanVM(billing.GetSubscriptionPlans(null, CultureInfo.InvariantCulture, Device), false, false);
            Assert.False(plans.Purchase(Email, Password, Device));
            Assert.Equal("The plan could not be bought.", plans.Outcome);
            Assert.Equal(1, plans.Step);

            Assert.True(ValidCard().SaveCard(ValidAddress(), Email, Password, Device, plans.HasExistingSubscriptionInfo));
            Assert.True(plans.Purchase(Email, Password, Device));
            Assert.Equal("The plan has been bought. Payment number: 12345-65432", plans.Outcome);
            Assert.Equal(3, plans.Step);
            Assert.Equal("Your plan will renew automatically.", AutoRenewVM.SetAutoRenew(Email, Password, Device, true));
        }

        [Fact]
        public void AutoRenewWithNoPaidPlanOnlySaysSo()
        {
            FreshMock();
            Assert.Equal("You have no paid plan to renew.", AutoRenewVM.SetAutoRenew(Email, Password, Device, true));
        }
    }
}
