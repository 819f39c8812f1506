/*
 * Serializable preregistration data: the IP address and time zone as raw byte arrays, the
 * subscription plan and culture identifier as ints, and a PlanType value.
 */
using System.Runtime.Serialization;
using System;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public  class PreregistrationInfo
    {
        [DataMember]
        public byte[] IPaddress { get; set; }

        [DataMember]
        public int SubscriptionPlan { get; set; }

        [DataMember]
        public int CultureIdentifier { get; set; }

        [DataMember]
        public byte[] TimeZone { get; set; }

        [DataMember]
        public PlanType SubscriptionPlanType { get; set; }
    }
}
