/*
 * Serializable subscription request with email, password hash, device id, auto-renew flag and plan
 * ids. Its charge id members start with a capital, so their wire names differ from the matching
 * members in SubscriptionPlan and UserPrice.
 */
using System.Runtime.Serialization;


namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class UserSubscription
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string PasswordHash { get; set; }

        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public bool AutoRenew { get; set; }

        [DataMember]
        public string SubscriptionPlanId { get; set; }

        [DataMember]
        public string ProductRatePlanChargeId { get; set; }

        [DataMember]
        public string ProductRatePlanChargeDiscountId { get; set; }

        [DataMember]
        public string ProductRatePlanId { get; set; }
    }
}
