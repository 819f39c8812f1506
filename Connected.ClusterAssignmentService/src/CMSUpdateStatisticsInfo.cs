/*
 * Holds two three-state enums and a data contract that reports a health status and a
 * CMSUpdateStatisticsResult together.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    public enum HealthStatus
    {
        Unknown = 0,
        Success = 1,
        Failure = 2
    }

    public enum CMSUpdateStatisticsResult
    {
        Unknown = 0,
        Success = 1,
        Failure = 2
    }

    [DataContract]
    public class CMSUpdateStatisticsInfo
    {
        /// <summary>
        /// Sets both fields to Unknown. Unknown is 0, the enum default, so fields also read Unknown
        /// after deserialization, because DataContractSerializer skips constructors.
        /// </summary>
        public CMSUpdateStatisticsInfo()
        {
            this.ClusterManagerServiceHealthStatus = HealthStatus.Unknown;
            this.CMSUpdateStatisticsResultStatus = CMSUpdateStatisticsResult.Unknown;
        }

        [DataMember]
        public HealthStatus ClusterManagerServiceHealthStatus { get; set; }

        [DataMember]
        public CMSUpdateStatisticsResult CMSUpdateStatisticsResultStatus { get; set; }
    }
}
