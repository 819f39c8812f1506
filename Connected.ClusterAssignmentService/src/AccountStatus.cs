/*
 * Defines the DeviceStatus values and the AccountStatus data contract, which serializes both
 * parent and device states as plain strings rather than as DeviceStatus members.
 */
using System;
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
	/// <summary>
	/// Enum for DeviceStatus
	/// </summary>
	public enum DeviceStatus
	{
		RegisteredByAnotherUser,
		InvalidCredentials,
		NotRegistered,
		RegisteredByYou,
		AccountLocked,
		Unknown,
		Pending,
		Active,
		ConnectionFailed
	}

	[DataContract]
	public class AccountStatus
	{
		[DataMember]
		public string ParentAccountStatus { get; set; }

		[DataMember]
		public string DeviceAccountStatus { get; set; }
	}
}
