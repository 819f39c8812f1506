/*
 * Serializable agent connection settings: a primary and a secondary IP address, each with its own
 * port array, plus community and configuration ids and a certificate string.
 */
using System.Runtime.Serialization;


namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class AgentConfiguration
    {

        [DataMember]
        public string PrimaryIPaddress { get; set; }

        /// <summary>
        /// A sender that leaves this member out leaves it null, not an empty array.
        /// </summary>
        [DataMember]
        public int[] PrimaryPorts { get; set; }

        [DataMember]
        public string SecondaryIPaddress { get; set; }

        [DataMember]
        public int[] SecondaryPorts { get; set; }

        [DataMember]
        public int CommunityID { get; set; }

        [DataMember]
        public int ConfigurationID { get; set; }

        [DataMember]
        public string Certificate { get; set; }
    }
}
