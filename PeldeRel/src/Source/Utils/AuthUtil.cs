using System;
using System.Net;
using System.Text;
using PeldeRel.Source.Model;
using log4net;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Adds the user's credentials to requests for the account service.
    /// </summary>
    public static class AuthUtil
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(AuthUtil));

        /// <summary>
        /// When the request needs authentication, adds a Basic authorization header with the
        /// cached user ID and the hash of the password (the password itself is never sent). It
        /// never prompts: without cached credentials no header is added and the service answers
        /// that the request is unauthorized.
        /// </summary>
        /// <param name="client">The web client of the request</param>
        /// <param name="url">Address of the request</param>
        /// <param name="authRequired">whether an authentication header is required</param>
        public static void AddAuthHeader(WebClient client, string url, bool authRequired)
        {
            if (!authRequired)
            {
                return;
            }

            Credentials credentials = ApplicationContext.Instance.GetCredentials(false);
            if (credentials == null || string.IsNullOrEmpty(credentials.ID) || string.IsNullOrEmpty(credentials.Password))
            {
                Log.Warn("No cached credentials to authenticate the request to " + url);
                return;
            }

            string token = credentials.ID + ":" + PreRegistrationHelper.GetPasswordHash(credentials.Password);
            client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(token));
        }
    }
}
