using Connected.Agent.Pages.Payment;
using Connected.ClusterAssignmentService.Datacontracts;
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
