/*
 * Serializable email change request carrying the old and new addresses, the device id and a
 * password hash.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class ChangeEmail
    {
        [DataMember]
        public string OldEmail { get; set; }

        [DataMember]
        public string NewEmail { get; set; }

        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public string PasswordHash { get; set; }
    }
}
