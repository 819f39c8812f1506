/*
 * Serializable request to move an account from an old machine to a new one. It carries both device
 * ids, an account id for the old machine, the primary and secondary cluster servers, and the
 * computer name.
 */
using System.Runtime.Serialization;


namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class MigrateAccount
    { 
        [DataMember]
        public string OldMachineDeviceId { get; set; }

        [DataMember]
        public string NewMachineDeviceId { get; set; }

        [DataMember]
        public string OldMachineZuoraAccountId { get; set; }

        [DataMember]
        public string PrimaryClusterServer { get; set; }

        [DataMember]
        public string SecondaryClusterServer { get; set; }

        [DataMember]
        public string ComputerName { get; set; }

    }
}
