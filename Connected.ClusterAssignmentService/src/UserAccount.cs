/*
 * Serializable account record with id, name, account number, parent account number, status, device
 * serial number, community and configuration ids, primary and secondary cluster servers with their
 * ports, and a certificate.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class UserAccount
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string ParentAccountNumber { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string DeviceSerialNumber { get; set; }

        [DataMember]
        public int CommunityID { get; set; }

        [DataMember]
        public int ConfigurationID { get; set; }

        [DataMember]
        public string PrimaryClusterServer { get; set; }

        [DataMember]
        public string SecondaryClusterServer { get; set; }

        /// <summary>
        /// Ports here are strings, not the int arrays used in AgentConfiguration, so any numeric
        /// check happens outside this type.
        /// </summary>
        [DataMember]
        public string PrimaryServerPort { get; set; }

        [DataMember]
        public string SecondaryServerPort { get; set; }

        [DataMember]
        public string Certificate { get; set; }

    }
}
