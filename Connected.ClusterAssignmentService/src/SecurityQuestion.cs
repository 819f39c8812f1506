/*
 * Serializable security question made of a string id and the question text.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class SecurityQuestion
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Question { get; set; }
    }    
}
