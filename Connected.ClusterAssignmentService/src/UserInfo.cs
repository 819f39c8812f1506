/*
 * Serializable user record that combines profile, credential, device, subscription, security
 * question and cluster assignment fields in one contract. It holds the password as current, new
 * and confirmation hashes, plus an encrypted form. Value-typed members such as CommunityID,
 * ForgotPassword, OptIn and AssignedServerID read 0 or false when a sender omits them, so an
 * omitted value looks the same as an explicit zero or false.
 */
using System.Runtime.Serialization;

namespace Connected.ClusterAssignmentService.Datacontracts
{
    [DataContract]
    public class UserInfo
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string PasswordHash { get; set; }

        /// <summary>
        /// The new and confirmation hashes are separate members, and nothing in this type compares
        /// them.
        /// </summary>
        [DataMember]
        public string NewPasswordHash { get; set; }

        [DataMember]
        public string ConfirmNewPasswordHash { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceId { get; set; }    

        [DataMember]
        public string AccountMigrationID { get; set; }

        [DataMember]
        public string ParentAccountID { get; set; }

        [DataMember]
        public string SubscriptionID { get; set; }

        [DataMember]
        public bool ForgotPassword { get; set; }

        [DataMember]
        public string SecurityQuestionOne { get; set; }

        [DataMember]
        public string SecurityAnswerOne { get; set; }

        [DataMember]
        public string SecurityQuestionTwo { get; set; }

        [DataMember]
        public string SecurityAnswerTwo { get; set; }

        [DataMember]
        public string CultureInfo { get; set; }

        [DataMember]
        public string PromotionalCode { get; set; }

        /// <summary>
        /// Unlike the int? ids in UpdateAccount, these are plain ints, so there is no null to mark
        /// "not supplied".
        /// </summary>
        [DataMember]
        public int CommunityID { get; set; }

        [DataMember]
        public int ConfigurationID { get; set; }

        [DataMember]
        public string PrimaryClusterServer { get; set; }

        [DataMember]
        public string SecondaryClusterServer { get; set; }

        /// <summary>
        /// Ports are strings here, matching UserAccount.
        /// </summary>
        [DataMember]
        public string PrimaryServerPort { get; set; }

        [DataMember]
        public string SecondaryServerPort { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public bool OptIn { get; set; }

        [DataMember]
        public bool AutoRenew { get; set; }   

        [DataMember]
        public string EncryptedPassword { get; set; }

        /// <summary>
        /// An omitted value reads 0, which looks the same as a real server id of 0.
        /// </summary>
        [DataMember]
        public int AssignedServerID { get; set; }

    }
}
