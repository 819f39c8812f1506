/*
 * Wraps a subscription plan for display, copying its list price as text and its description when
 * it is constructed.
 */
using Connected.ClusterAssignmentService.Datacontracts;

namespace PeldeRel.Controls.Payment.ViewModel
{
    public class BillingPlan
    {
        private string listPrice;
        private string billingPeriod;
        private string planDescription;

        public BillingPlan(SubscriptionPlan plan)
        {
            listPrice = plan.ListPrice.Value.ToString();
            planDescription = plan.Description;
        }

        public string ListPrice
        {
            get { return listPrice; }
        }

        public string BillingPeriod { get { return billingPeriod; } }
        public string PlanDescription { get { return planDescription; } }
    }
}
