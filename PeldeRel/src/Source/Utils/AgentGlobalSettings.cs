/*
 * Static properties read and write agent settings through RegistryHelpers, each under its own name
 * constant. Every getter reads the store again, passing a fallback to the helper. Non-string
 * getters then turn the result into text and parse it back with TryParse. When parsing fails, they
 * return default(DateTime), which is DateTime.MinValue, or false, whatever fallback was passed.
 * Setters hand the value to the helper as given.
 */
using System;
using System.Resources;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Caches some of the Agent's persisted global settings for enhanced access.
    /// </summary>
    public static class AgentGlobalSettings
    {
        #region Constants

        /// <summary>
        /// These strings are the stored value names, so renaming one makes the getter and setter
        /// use a different entry from values already saved.
        /// </summary>
        private const string TrialStartDateRegName = "TrialStartDate";
        private const string TrialEndDateRegName = "TrialEndDate";
        private const string ShowOfferHeaderRegName = "ShowOfferHeader";
        private const string RemoveOfferHeaderBecauseSubscriptionActiveRegName = "RemoveOfferHeaderBecauseSubscriptionActive";
        private const string LastTrialCheckRegName = "LastTrialCheck";
        private const string IsAccountMigratedAwayRegName = "IsAccountMigratedAway";
        private const string FirstTimeLoadingUIRegName = "FirstTimeLoadingUI";
        private const string MigrationStatusDisplayedRegName = "MigrationStatusDisplayed";
        private const string IsSubscriptionInformationRetrievedRegName = "IsSubscriptionInformationRetrieved";
        private const string AccountMigratedNewMachineNameRegName = "AccountMigratedNewMachineName";
        private const string IsRegistrationCompleteRegName = "IsRegistrationComplete";

        #endregion // Constants

        public static DateTime TrialStartDate {
            get {
                DateTime ret;
                // The value makes a round trip through ToString and TryParse under the current
                // culture. If that fails, ret stays DateTime.MinValue, which is the same as the
                // fallback.
                DateTime.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(TrialStartDateRegName, DateTime.MinValue).ToString(), out ret);
                return ret;
            }

            set {
                // The round trip depends on the getter being able to parse what the helper stores.
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(TrialStartDateRegName, value);
            }
        }

        public static DateTime TrialEndDate {
            get {
                DateTime ret;
                DateTime.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(TrialEndDateRegName, DateTime.MinValue).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(TrialEndDateRegName, value);
            }
        }

        public static bool ShowOfferHeader {
            get {
                bool ret;
                // The fallback is true, but stored text that is neither "True" nor "False"
                // (case-insensitive) parses as false, not true.
                bool.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(ShowOfferHeaderRegName, true).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(ShowOfferHeaderRegName, value);
            }
        }

        public static bool RemoveOfferHeaderBecauseSubscriptionActive {
            get {
                bool ret;
                // The false fallback matches the result of a failed parse, so a missing or
                // unreadable entry reads as false either way.
                bool.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(RemoveOfferHeaderBecauseSubscriptionActiveRegName, false).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(RemoveOfferHeaderBecauseSubscriptionActiveRegName, value);
            }
        }

        public static DateTime LastTrialCheck {
            get {
                DateTime ret;
                DateTime.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(LastTrialCheckRegName, DateTime.MinValue).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(LastTrialCheckRegName, value);
            }
        }

        public static bool FirstTimeLoadingUI {
            get {
                bool ret;
                // As with ShowOfferHeader, true only comes back if the stored text parses as true,
                // so an unreadable entry gives false.
                bool.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(FirstTimeLoadingUIRegName, true).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(FirstTimeLoadingUIRegName, value);
            }
        }

        public static bool MigrationStatusDisplayed {
            get {
                bool ret;
                bool.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(MigrationStatusDisplayedRegName, false).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(MigrationStatusDisplayedRegName, value);
            }
        }

        public static bool IsAccountMigratedAway {
            get {
                bool ret;
                bool.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(IsAccountMigratedAwayRegName, false).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(IsAccountMigratedAwayRegName, value);
            }
        }

        public static bool IsSubscriptionInformationRetrieved {
            get {
                bool ret;
                bool.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(IsSubscriptionInformationRetrievedRegName, false).ToString(), out ret);
                return ret;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(IsSubscriptionInformationRetrievedRegName, value);
            }
        }

        public static string AccountMigratedNewMachineName {
            get {
                // The "as string" cast returns null if the stored object is not a string, so
                // callers may see null as well as the empty fallback.
                string value = RegistryHelpers.GetGlobalSettingAgentRegistryValue(AccountMigratedNewMachineNameRegName, string.Empty) as string;
                return value;
            }

            set {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(AccountMigratedNewMachineNameRegName, value);
            }
        }

        public static bool IsRegistrationComplete
        {
            get
            {
                bool ret;
                // Same pattern as the other flags: anything that does not parse reads as false.
                bool.TryParse(RegistryHelpers.GetGlobalSettingAgentRegistryValue(IsRegistrationCompleteRegName, false).ToString(), out ret);
                return ret;
            }

            set
            {
                RegistryHelpers.SetGlobalSettingAgentRegistryValue(IsRegistrationCompleteRegName, value);
            }
        }
    }
}
