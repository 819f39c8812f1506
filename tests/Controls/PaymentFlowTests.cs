using System;
using System.Globalization;
using Connected.Agent.Pages.Payment;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Source.Service;
using Xunit;

namespace PeldeRel.Tests.Controls
{
    /// <summary>
    /// Payment in /mock: the billing stand-in starts unpaid and sells a plan only once a card has
    /// been saved through it.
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
        public void TheMockHasNoPaidPlanUntilAPurchaseAfterASavedCard()
        {
            var billing = FreshMock();
            Assert.Null(billing.GetUserSubscriptionPlan(Email, Password, Device));
            Assert.True(billing.SubscribeUserToPaidPlan(new UserSubscription { ProductRatePlanId = "RateId0" }));
            Assert.False(billing.Purchase(Email, Password, Device).Success);
            Assert.Null(billing.GetUserSubscriptionPlan(Email, Password, Device));

            Assert.True(billing.SetPaymentInfoEncryptedCreditCard(new PaymentInfo(), Device));
            Assert.True(billing.Purchase(Email, Password, Device).Success);
            Assert.Equal("RateId0", billing.GetUserSubscriptionPlan(Email, Password, Device).ProductRatePlanId);
        }

        [Fact]
        public void AutoRenewSaysSoWhenThereIsNoPlanAndSetsTheBoughtOne()
        {
            var billing = FreshMock();
            Assert.Equal("You have no paid plan to renew.", AutoRenewVM.SetAutoRenew(Email, Password, Device, true));

            billing.ChangeBillingInfoEncryptedCreditCard(new PaymentInfo(), Device);
            billing.Purchase(Email, Password, Device);
            Assert.Equal("Your plan will not renew automatically.", AutoRenewVM.SetAutoRenew(Email, Password, Device, false));
        }
    }
}
