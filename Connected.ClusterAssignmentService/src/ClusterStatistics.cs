/*
 * Serializable snapshot of one cluster server: primary and secondary DNS names, ports, server id,
 * counts of active accounts and sessions, storage capacity and storage used, and NodeAvailable as
 * an int.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class ClusterStatistics
    {
        [DataMember]
        public string ClusterPrimaryDNS { get; set; }

        [DataMember]
        public string ClusterSecondaryDNS { get; set; }

        [DataMember]
        public int[] Ports { get; set; }

        [DataMember]
        public int ServerId { get; set; }

        [DataMember]
        public int ActiveAccounts { get; set; }

        [DataMember]
        public int NumberSessions { get; set; }

        /// <summary>
        /// Storage values are long, so they can go past the int limit of about 2.1 billion. Their
        /// unit is set by the sender.
        /// </summary>
        [DataMember]
        public long StorageCapacity { get; set; }

        [DataMember]
        public long StorageUsed { get; set; }

        [DataMember]
        public int NodeAvailable { get; set; }
    }
}
