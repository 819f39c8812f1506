/*
 * Holds a fixed set of authentication outcomes, each pairing a numeric code from a SOAP auth reply
 * with summary and detail text. Each static instance registers itself in a shared dictionary as it
 * is constructed, and CreateFromSoapInt looks codes up there, falling back to the undefined-error
 * instance. Failed is true for every outcome except the success code.
 */
using System.Collections.Generic;
using log4net;

namespace PeldeRel.Source.SOAP.Protocol
{
    public class AuthenticationResultType
    {
        /**
         * Mirroring substantially agent/adapter/AdapterSoapData.h
         * 
         * We use this class to control UI business rules regarding auth failures.
         */

        private enum SoapAuthResult
        {
            /// <summary>
            /// These numbers are the codes received over SOAP and are not sequential. Each must be
            /// unique, because the constructor adds every one to a dictionary keyed by code.
            /// </summary>
            NO_ERROR = 0,
            NAK_ERROR_UNDEFINED = 1,
            NAK_PASSWORD_LOCKED_OUT = 5,
            NAK_ACCOUNT_VERIFY_FAILED_OR_LOCKED = 25,
            NAK_ACCOUNT_VERIFY_FAILED = 6,
            NAK_PASSWORD_EXPIRED = 7,
            NAK_LDAP_UNREACHABLE = 24,
            NAK_INSUFFICIENT_TECH_PERMISSIONS = 26,
            NAK_ACCOUNT_CANCELED = 17,
            NAK_ACCOUNT_ON_HOLD = 18,
        };

        private static readonly ILog log = LogManager.GetLogger(typeof(AuthenticationResultType));

        /// <summary>
        /// Static field initializers run in text order, so this dictionary exists before the
        /// instances further down add themselves. If it were moved below them, their constructors
        /// would hit a null dictionary.
        /// </summary>
        private static Dictionary<uint, AuthenticationResultType> AuthResults = new Dictionary<uint, AuthenticationResultType>();
        

        /// <summary>
        /// The constructor is private, so only the static instances below exist. Adding a duplicate
        /// code throws an ArgumentException, which would make the type fail to initialize.
        /// </summary>
        private AuthenticationResultType(SoapAuthResult code, string errorText, string errorDetail)
        {
            result = code;
            errorSummary = errorText;
            this.errorDetail = errorDetail;
            AuthResults.Add((uint)code, this);
        }

        /// <summary>
        /// For example, 7 returns NAK_PASSWORD_EXPIRED. A code that is not listed, such as 3, logs
        /// an error and returns NAK_ERROR_UNDEFINED, the same instance that code 1 maps to.
        /// </summary>
        public static AuthenticationResultType CreateFromSoapInt(uint iSoapResult)
        {
            log.Info("Creating result code for auth: " + iSoapResult);

            if (AuthResults.ContainsKey(iSoapResult))
            {
                log.Info("AuthResults[iSoapResult] = " + AuthResults[iSoapResult]);
                return  AuthResults[iSoapResult];
            }
            log.Error("Unrecognized error result code: " + iSoapResult);
            return NAK_ERROR_UNDEFINED;
        }
        
        /// <summary>
        /// Also true for the undefined-error fallback, so an unrecognized code counts as a failure.
        /// </summary>
        public bool Failed()
        {
            return result != SoapAuthResult.NO_ERROR;
        }

        private SoapAuthResult result;

        public string ErrorDetail
        {
            get { return errorDetail; }
        }

        public string ErrorSummary
        {
            get { return errorSummary; }
        }
        private string errorSummary;
        private string errorDetail;

        /// <summary>
        /// These lines fill the dictionary as the class initializes, so each must stay below the
        /// dictionary's own initializer.
        /// </summary>
        public static readonly AuthenticationResultType NO_ERROR = new AuthenticationResultType(SoapAuthResult.NO_ERROR, "Passed", "Passed");
        public static readonly AuthenticationResultType NAK_ERROR_UNDEFINED = new AuthenticationResultType(SoapAuthResult.NAK_ERROR_UNDEFINED, "Unknown error", "No idea what went wrong");
        public static readonly AuthenticationResultType NAK_PASSWORD_LOCKED_OUT = new AuthenticationResultType(SoapAuthResult.NAK_PASSWORD_LOCKED_OUT,"Account Locked","Your account is locked out.  Too bad so sad...");
        public static readonly AuthenticationResultType NAK_ACCOUNT_VERIFY_FAILED_OR_LOCKED = new AuthenticationResultType(SoapAuthResult.NAK_ACCOUNT_VERIFY_FAILED_OR_LOCKED,"Failed or Locked","Either your account is locked or something else went wrong.");
        public static readonly AuthenticationResultType NAK_ACCOUNT_VERIFY_FAILED = new AuthenticationResultType(SoapAuthResult.NAK_ACCOUNT_VERIFY_FAILED,"Verify failed","Failed to verify account password.");
        public static readonly AuthenticationResultType NAK_PASSWORD_EXPIRED = new AuthenticationResultType(SoapAuthResult.NAK_PASSWORD_EXPIRED,"Password expired","Your password is expired.");
        public static readonly AuthenticationResultType NAK_LDAP_UNREACHABLE = new AuthenticationResultType(SoapAuthResult.NAK_LDAP_UNREACHABLE,"LDAP failure","Failed to contact LDAP server.");
        public static readonly AuthenticationResultType NAK_INSUFFICIENT_TECH_PERMISSIONS = new AuthenticationResultType(SoapAuthResult.NAK_INSUFFICIENT_TECH_PERMISSIONS,"Tech Permissions","Insufficient tech permissions");
	    public static readonly AuthenticationResultType NAK_ACCOUNT_CANCELED = new AuthenticationResultType(SoapAuthResult.NAK_ACCOUNT_CANCELED,"Cancelled","Dude, this account is like cancelled");
        public static readonly AuthenticationResultType NAK_ACCOUNT_ON_HOLD = new AuthenticationResultType(SoapAuthResult.NAK_ACCOUNT_ON_HOLD,"On Hold","Account on hold.  Please give us money.");
    }
}
