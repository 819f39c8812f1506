/*
 * Serializable result record giving the count of accounts processed, the count of failed
 * transactions, and the CASHostName that reported them.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class AccountReconsiliateStatus
    {
        [DataMember]
        public int AccountProcessed { get; set; }

        [DataMember]
        public int FailedTransactions { get; set; }

        [DataMember]
        public string CASHostName { get; set; }
    }
}
