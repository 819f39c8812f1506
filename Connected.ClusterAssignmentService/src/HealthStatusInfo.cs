/*
 * Serializable health report that uses the HealthStatus enum from CMSUpdateStatisticsInfo.cs for
 * three services. A value that is never set reads Unknown, which is 0.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class HealthStatusInfo
    {
        [DataMember]
        public HealthStatus BillingProvider
        {
            get;
            set;
        }
        [DataMember]
        public HealthStatus ClusterManagerService
        {
            get;
            set;
        }
        [DataMember]
        public HealthStatus NotificationService
        {
            get;
            set;
        }
    }
}
