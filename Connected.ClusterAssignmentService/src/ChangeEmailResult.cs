/*
 * Serializable reply to an email change, with one flag for whether it changed and one for whether
 * the email exists.
 */
using System.Runtime.Serialization;
using System;


namespace Connected.ClusterAssignmentService.Datacontracts
{

    [DataContract]
    public class ChangeEmailResult
    { 
        [DataMember]
        public Boolean EmailChanged { get; set; }

        [DataMember]
        public Boolean EmailExists { get; set; }
    }
}
