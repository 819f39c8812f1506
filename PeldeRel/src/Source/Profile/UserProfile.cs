using System;
using log4net;

namespace PeldeRel.Source.Profile
{
    /// <summary>
    /// The account holder's profile as the local agent keeps it.
    /// </summary>
    public class UserProfile
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(UserProfile));

        /// <summary>
        /// The account's e-mail address, which is also its cloud ID.
        /// </summary>
        public string Email { get; private set; }

        /// <summary>
        /// Reads the profile from the agent. Returns null when the agent has none or cannot be
        /// asked; the failure is only logged.
        /// </summary>
        public static UserProfile LoadFromSoap()
        {
            try
            {
                IAgentServiceApi serviceApi = SoapAgentServiceApi.GetInstance();
                CNSUserProfile cnsUserProfile = serviceApi.GetUserProfile();
                if (cnsUserProfile == null)
                {
                    Log.Warn("The agent returned no user profile.");
                    return null;
                }
                return new UserProfile { Email = cnsUserProfile.email };
            }
            catch (Exception e)
            {
                Log.Error("Could not load the user profile from the agent. Error: " + e.Message);
                return null;
            }
        }
    }
}
