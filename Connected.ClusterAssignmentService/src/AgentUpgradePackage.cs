/*
 * Serializable upgrade description giving the agent version, the URL to download it from, and the
 * command-line arguments to pass.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class AgentUpgradePackage
    {
        [DataMember]
        public string AgentVersion { get; set; }

        [DataMember]
        public string DownloadURL { get; set; }

        [DataMember]
        public string CommandLineArguments { get; set; }
    }
}
