/*
 * Serializable export request giving the export name, its type as a string, a query string, and
 * whether the output is compressed.
 */
using System.Runtime.Serialization;


namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class ExportQueryInfo
    {
        [DataMember]
        public string ExportName { get; set; }

        [DataMember]
        public string ExportType { get; set; }

        [DataMember]
        public string QueryString { get; set; }

        [DataMember]
        public bool IsCompressed { get; set; }
    }
}
