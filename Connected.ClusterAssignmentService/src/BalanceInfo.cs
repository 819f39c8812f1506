/*
 * Serializable pair of an invoice id and a device id, exchanged as a data contract.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class BalanceInfo
    {
        [DataMember]
        public string InvoiceId { get; set; }

        [DataMember]
        public string DeviceId { get; set; }          
    }
}
