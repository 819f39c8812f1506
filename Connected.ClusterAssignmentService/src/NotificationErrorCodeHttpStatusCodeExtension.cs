/*
 * Maps NotificationErrorCode values to HTTP status codes using a table that the static constructor
 * fills once. Both lookup methods read only that table. Token errors map to 401, bad input to 400,
 * a missing provider to 404, and failed sends and unexpected errors to 500. A code that is not in
 * the table also returns 500.
 */
namespace Connected.ClusterAssignmentService.Datacontracts
{
    using System.Collections.Generic;
    using System.Net;

    public static class NotificationErrorCodeHttpStatusCodeExtension
    {
        /// <summary>
        /// Written only in the static constructor and only read after that.
        /// </summary>
        private static readonly Dictionary<NotificationErrorCode, HttpStatusCode> StatusCodes;

        static NotificationErrorCodeHttpStatusCodeExtension()
        {
            StatusCodes = new Dictionary<NotificationErrorCode, HttpStatusCode>();

            StatusCodes[NotificationErrorCode.AuthenticationTokenExpired] = HttpStatusCode.Unauthorized;
            StatusCodes[NotificationErrorCode.AuthenticationTokenInvalid] = HttpStatusCode.Unauthorized;
            StatusCodes[NotificationErrorCode.FailedToSendNotification] = HttpStatusCode.InternalServerError;
            StatusCodes[NotificationErrorCode.UnexpectedError] = HttpStatusCode.InternalServerError;
            StatusCodes[NotificationErrorCode.InvalidDateFormat] = HttpStatusCode.BadRequest;
            StatusCodes[NotificationErrorCode.InvalidField] = HttpStatusCode.BadRequest;
            StatusCodes[NotificationErrorCode.NoSuchNotificationProvider] = HttpStatusCode.NotFound;
        }

        /// <summary>
        /// Extension form for an enum value. For example, InvalidField returns BadRequest, and any
        /// unlisted enum value returns InternalServerError.
        /// </summary>
        public static HttpStatusCode GetHttpStatusCode(this NotificationErrorCode errorCode)
        {
            if (!StatusCodes.ContainsKey(errorCode))
            {
                return HttpStatusCode.InternalServerError;
            }
            
            return StatusCodes[errorCode];
        }
        
        /// <summary>
        /// Name form. Enum.TryParse is case-sensitive, so "InvalidDateFormat" gives 400 but
        /// "invalidfield" fails to parse and becomes UnexpectedError, which gives 500. A numeric
        /// string parses to that number and maps only if the value is in the table; otherwise it
        /// gives 500.
        /// </summary>
        public static HttpStatusCode GetHttpStatusCode(string errorCodeName)
        {
            NotificationErrorCode errorCode;
            if (!NotificationErrorCode.TryParse(errorCodeName, out errorCode))
            {
                errorCode = NotificationErrorCode.UnexpectedError;
            }

            if (!StatusCodes.ContainsKey(errorCode))
            {
                return HttpStatusCode.InternalServerError;
            }

            return StatusCodes[errorCode];
        }
    }
}
