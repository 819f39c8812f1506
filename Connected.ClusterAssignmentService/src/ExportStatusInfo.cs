/*
 * Describes the state of one export for the data contract (its status, id, size and errors) and
 * renders them on one line, flattening the errors through GetErrorString.
 */
using System.Runtime.Serialization;
using System.Text;

namespace Connected.ClusterAssignmentService.Datacontracts
{
	public enum ExportStatus
	{
		Unknown = 0,
		Pending = 1,
		Processing = 2,
		Completed = 3,
		Canceled = 4,
		Failed = 5,
		TimeOut = 6
	}

	[DataContract]
	public class ExportStatusInfo
	{
		[DataMember]
		public ExportStatus ExportStatus { get; set; }

		[DataMember]
		public string ExportId { get; set; }

		[DataMember]
		public int Size { get; set; }

		/// <summary>
		/// A null error array is left out of the serialized output instead of being written as an
		/// empty element.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string[] ExportErrors { get; set; }

		public override string ToString()
		{
			return string.Format("ExportStatus: {0}, ExportId: {1}, Size: {2}, ExportErrors:{3}", ExportStatus, ExportId, Size, GetErrorString());
		}

		public string GetErrorString()
		{
			if(ExportErrors == null)
				return string.Empty;
			StringBuilder error = new StringBuilder();
			foreach(var err in ExportErrors)
			{
				// Each error gets a trailing semicolon, so {"a", "b"} becomes "a;b;", and an empty
				// array yields an empty string.
				error.Append(err + ";");
			}
			return error.ToString();
		}
	}
}
