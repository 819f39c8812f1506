/*
 * Serializable user summary with name, email, an array of DeviceInfo records, and the two security
 * question strings, without their answers.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class UserDeviceInfo
    {    
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// A sender that leaves this out produces null, not an empty array.
        /// </summary>
        [DataMember]
        public DeviceInfo[] Devices { get; set; }

        [DataMember]
        public string SecurityQuestionOne { get; set; }
        
        [DataMember]
        public string SecurityQuestionTwo { get; set; }                
    }
}
