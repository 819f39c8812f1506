/*
 * Serializable purchase outcome with a success flag, a payment number, transaction status text,
 * and whether the device requires registration.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class PurchaseStatus
    {
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string PaymentNumber { get; set; }

        [DataMember]
        public string TransactionStatus { get; set; }

        [DataMember]
        public bool DeviceRequiresRegistration { get; set; }
    }
}
