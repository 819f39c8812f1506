using PeldeRel.Source.Service;

namespace Connected.Agent.Pages.Payment
{
    /// <summary>
    /// Auto-renew of the user's current plan, as the auto-renew box sets it.
    /// </summary>
    public static class AutoRenewVM
    {
        /// <summary>
        /// Sets auto-renew on the user's current plan and returns the text to show; with no plan
        /// nothing is set.
        /// </summary>
        public static string SetAutoRenew(string email, string password, string deviceId, bool autoRenew)
        {
            IBillingServiceApi billingService = ZuoraBillingService.GetInstance();
            var plan = billingService.GetUserSubscriptionPlan(email, password, deviceId);
            if (plan == null)
            {
                return "You have no paid plan to renew.";
            }
            if (!billingService.SetAutoRenew(email, password, deviceId, plan.SubscriptionPlanId, autoRenew))
            {
                return "Auto-renew could not be changed.";
            }
            return autoRenew ? "Your plan will renew automatically." : "Your plan will not renew automatically.";
        }
    }
}
