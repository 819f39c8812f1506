/*
 * A serializable contact record holding first name, last name and email as strings, each null when
 * unset.
 */
using System;
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
	[DataContract]
	public class ContactInfo
	{
		[DataMember]
		public String FirstName { get; set; }

		[DataMember]
		public String LastName { get; set; }

		[DataMember]
		public String Email { get; set; }
	}
}
