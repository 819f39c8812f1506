/*
 * Builds, at construction, the list of billing plans offered for the locally stored promo code. It
 * queries the billing service with the current culture and the local hardware id, and wraps each
 * returned subscription in a BillingPlan.
 */
using System.Collections.Generic;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using PeldeRel.Source;

namespace PeldeRel.Controls.Payment.ViewModel
{
    public class PlanListVM
    {
        private List<BillingPlan> _planList = new List<BillingPlan>();
        public List<BillingPlan> PlanList
        {
            get { return _planList; }
            set { _planList = value; }
        }

        /// <summary>
        /// Gets the plans list available for the selected promocode
        /// </summary>
        public PlanListVM()
        {
            var billingService = ZuoraBillingService.GetInstance();
            var promocode = PromotionalCode.Read();
            // The service call runs synchronously inside the constructor, so creating this view
            // model waits for it.
            var subsObj = billingService.GetSubscriptionPlans(promocode, ApplicationContext.Instance.CurrentCulture, HardwareIdentifier.ReadLocal().Id);
            foreach (var sub in subsObj)
            {
                var billingPlan = new BillingPlan(sub);                
                _planList.Add(billingPlan);
            }
        }
    }
}
