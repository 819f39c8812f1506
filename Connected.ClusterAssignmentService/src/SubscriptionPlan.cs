/*
 * Serializable subscription plan with charge, discount and plan ids, a name, nullable price and
 * discount, auto-renew, start and end dates, billing period and a description.
 */
using System.Runtime.Serialization;
using System;


namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class SubscriptionPlan
    {
        /// <summary>
        /// DataMember without a Name uses the property name, so these lowercase-initial names are
        /// what goes on the wire. Renaming them changes the contract that clients see.
        /// </summary>
        [DataMember]
        public string productRatePlanChargeId { get; set; }

        [DataMember]
        public string productRatePlanChargeDiscountId { get; set; }

        [DataMember]
        public string ProductRatePlanId { get; set; }

        [DataMember]
        public string SubscriptionPlanId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Nullable<decimal> ListPrice { get; set; }

        [DataMember]
        public Nullable<decimal> Discount { get; set; }

        [DataMember]
        public Nullable<bool> AutoRenew { get; set; }

        [DataMember]
        public Nullable<DateTime> SubscriptionStartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> SubscriptionEndDate { get; set; }

        [DataMember]
        public Nullable<long> BillingPeriod { get; set; }

        [DataMember]
        public string Description{ get; set; }
    }
}
