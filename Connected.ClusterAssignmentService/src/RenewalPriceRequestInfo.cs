/*
 * Serializable renewal price request naming a product id and the subscription renewal date.
 */
using System.Runtime.Serialization;
using System;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class RenewalPriceRequestInfo
    {

        [DataMember]
        public string ProductId { get; set; }

        [DataMember]
        public DateTime SubscriptionRenewDate { get; set; }

        /// <summary>
        /// The date is formatted with the current culture, so the same value can print differently
        /// on different machines.
        /// </summary>
        public override string ToString()
        {
            return string.Format("ProductId: {0}, SubscriptionRenewalDate: {1}", ProductId, SubscriptionRenewDate);
        }
    }
}
