/*
 * Serializable device record with id, name and primary cluster server, plus a credit card number
 * and two address lines. UserDeviceInfo carries an array of these records.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class DeviceInfo
    {
        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public string DeviceName { get; set; }
        
        [DataMember]
        public string PrimaryClusterServer { get; set; }
    

        [DataMember]
        public string CreditCardNumber { get; set; }       

        [DataMember]
        public string CreditCardAddress1 { get; set; }

        [DataMember]
        public string CreditCardAddress2 { get; set; }
    }
}
