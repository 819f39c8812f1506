/*
 * Serializable renewal preview request keyed by device id, with the auto-renew choice and a
 * product rate plan id.
 */
using System.Runtime.Serialization;


namespace Connected.ClusterAssignmentService.Datacontracts
{

 
    [DataContract]
    public class RenewalPreview
    {
        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public bool AutoRenew { get; set; }

        [DataMember]
        public string ProductRatePlanId{ get; set; }

    }
}
