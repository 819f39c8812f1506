/*
 * Serializable wrapper holding a single account ID string.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class UserAccountID
    {
        [DataMember]
        public string ID { get; set; }        
    }
}
