/*
 * Serializable account status holding a single-character code, a success flag, and a flag for
 * deletion eligibility.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class ConnectedAccountStatus
    {
        [DataMember]
        public char Status { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public bool IsDeletionEligible { get; set; }


    }
}
