/*
 * Serializable account update with a device id, optional community and configuration ids, primary
 * and secondary cluster servers, and a SubscriptionExpired string.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class UpdateAccount
    {        
        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public int? CommunityID { get; set; }

        [DataMember]
        public int? ConfigurationID { get; set; }

        [DataMember]
        public string PrimaryClusterServer { get; set; }

        [DataMember]
        public string SecondaryClusterServer { get; set; }

        /// <summary>
        /// Holds text rather than a bool. The constants below give its three expected values.
        /// </summary>
        [DataMember]
        public string SubscriptionExpired { get; set; }

        /// <summary>
        /// String equality in C# is case-sensitive, so comparisons must match this exact casing;
        /// "true" does not equal "TRUE".
        /// </summary>
        public const string SubscritionExpired_True = "TRUE";
        public const string SubscritionExpired_False = "FALSE";
        public const string SubscritionExpired_ActivationFailed = "ActivationFailed";
    }     
}
