/*
 * Serializable status for one account number, with a single-character status code and a success
 * flag.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class ConnectedAccountNumStatus
    {
        [DataMember]
        public int AccountNumber { get; set; }

        [DataMember]
        public char Status { get; set; }

        [DataMember]
        public bool Success { get; set; }

    }
}
