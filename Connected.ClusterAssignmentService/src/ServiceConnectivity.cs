/*
 * Serializable record of connectivity from one named server to another, with a status string and
 * an MDate timestamp.
 */
using System.Runtime.Serialization;
using System;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public  class ServiceConnectivity
    {
        [DataMember]
        public string FromServerName { get; set; }

        [DataMember]
        public string ToServerName { get; set; }

        [DataMember]
        public string ConnectivityStatus { get; set; }

        [DataMember]
        public DateTime MDate { get; set; }
    }
}
