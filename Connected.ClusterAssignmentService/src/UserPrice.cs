/*
 * Serializable price quote with nullable net amount, discount, list price and billing period, a
 * name, and the same three plan id members as SubscriptionPlan, including the two
 * lowercase-initial ones.
 */
using System.Runtime.Serialization;
using System;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class UserPrice
    {
        
        [DataMember]
        public Nullable<decimal> NetAmount { get; set; }

        [DataMember]
        public Nullable<decimal> Discount { get; set; }

        [DataMember]
        public Nullable<decimal> ListPrice { get; set; }

        [DataMember]
        public Nullable<long> BillingPeriod { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string productRatePlanChargeId { get; set; }

        [DataMember]
        public string productRatePlanChargeDiscountId { get; set; }

        [DataMember]
        public string ProductRatePlanId { get; set; }

        /// <summary>
        /// Writes all eight members on one line, with nulls printing as nothing. For example, an
        /// unset discount gives "Discount: ," between the net amount and the list price. Decimals
        /// are formatted with the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("NetAmount: {0}, Discount: {1}, ListPrice: {2}, BillingPeriod: {3}, Name: {4}, productRatePlanChargeId: {5}, productRatePlanChargeDiscountId: {6}, ProductRatePlanId: {7}", NetAmount, Discount, ListPrice, BillingPeriod, Name, productRatePlanChargeId, productRatePlanChargeDiscountId, ProductRatePlanId);
        }
    }
}
