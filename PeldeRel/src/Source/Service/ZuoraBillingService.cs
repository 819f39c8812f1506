/*
 * Wraps a remote account and billing web service behind IBillingServiceApi. Each call copies its
 * arguments into a request object, usually a UserInfo, serializes it with
 * WebRequestHelper.ObjectSerializer and posts it to ConnectionString plus an endpoint name, with
 * one of three timeouts and two flags for authentication and retry. GetInstance lazily creates one
 * shared instance, and SetUnitTestMode can swap it for a MockBillingService. The synchronous calls
 * return the service's answer directly; if the post throws, they log the exception and return a
 * default such as false, null, an empty list or a new object, so callers learn of failure only
 * from that value. The Async variants pass the same kind of request, a Dispatcher and a completion
 * handler to the shared InvokeAsyncRequest helper. Passwords and security answers are hashed
 * before they leave the client, and card numbers are classified by type and then encrypted with a
 * CardEncryptor keyed by the device id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Threading;
using Connected.Agent.Core;
using Connected.Agent.Properties;
using PeldeRel.Source.AsyncHelpers;
using PeldeRel.Source.ConnectAccountProxy;
using PeldeRel.Source.Utils;
using PeldeRel.Source.Utils.SystemUtil;
using PeldeRel.Source.Utils.WebCommon;
using Connected.ClusterAssignmentService.Datacontracts;
using Connected.Shared.Security;
using log4net;
using System.Runtime.Caching;
using System.Text.RegularExpressions;


namespace PeldeRel.Source.Service
{
	/// <summary>
	/// Class provides interface to get API calls for the billing
	/// </summary>
    public class
        ZuoraBillingService : IBillingServiceApi
    {
		/// <summary>
		/// The constructor is private, so instances come only from GetInstance.
		/// </summary>
		private ZuoraBillingService()
		{
		}

		/// <summary>
		/// One logger shared by all instances and by the static members, including
		/// ReadConnectionString and InvokeAsyncRequest.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof(ZuoraBillingService));
        /// <summary>
        /// Static initialisers run in the order they are written, so Log is already set when
        /// ReadConnectionString uses it. If the setting is missing, the exception thrown here
        /// escapes the type initialiser, so the first use of this class fails with a
        /// TypeInitializationException.
        /// </summary>
        private static readonly string ConnectionString = ReadConnectionString();
		/// <summary>
		/// Guards creation and replacement of the shared instance in GetInstance and
		/// SetUnitTestMode. It is never reassigned, so both methods always lock the same object.
		/// </summary>
		private static volatile object _lockObject = new object();
		/// <summary>
		/// Holds either the real service or the mock. It is null only until the first GetInstance
		/// or SetUnitTestMode call.
		/// </summary>
		private static IBillingServiceApi _billingServiceInstance;
	    private const int ZuoraTimeoutSeconds = 100;
        /// <summary>
        /// Each longer timeout doubles the one before: 200 s, then 400 s, then 800 s.
        /// </summary>
        private static readonly TimeSpan TimeoutShort = TimeSpan.FromSeconds(200);
        private static readonly TimeSpan TimeoutMed = TimeSpan.FromSeconds(400);
        private static readonly TimeSpan TimeoutLong = TimeSpan.FromSeconds(800);

        /// <summary>
        /// Returns the shared instance and creates it the first time. Once SetUnitTestMode has
        /// stored a mock, that mock is returned instead, because the field is no longer null.
        /// </summary>
        public static IBillingServiceApi GetInstance()
        {
            // This first check runs without the lock, so once the instance exists later calls
            // return it without taking the lock.
            if (_billingServiceInstance == null)
            {
                // Two threads can both see null above. The lock lets only one of them create the
                // instance at a time.
                lock (_lockObject)
                {
                    // The second check, inside the lock, stops the thread that enters second from
                    // overwriting the instance the first thread just created.
                    if (_billingServiceInstance == null)
                        _billingServiceInstance = new ZuoraBillingService();
                }
            }
            // Callers receive the interface, so the same code works against the real service or
            // the mock.
            return _billingServiceInstance;
        }

        /// <summary>
        /// Replaces the shared instance with a MockBillingService for all later GetInstance
        /// callers.
        /// </summary>
        public static void SetUnitTestMode()
        {
            lock (_lockObject)
            {
                // Nothing shown here switches back to the real service, so the mock stays in place
                // for the rest of the process.
                _billingServiceInstance = new MockBillingService();
            }
        }

        /// <summary>
        /// Returns the service base URL that every endpoint path is appended to. It throws when the
        /// setting is null or empty.
        /// </summary>
        private static string ReadConnectionString()
        {
            // IsNullOrEmpty does not catch a value made only of spaces, so such a value passes
            // this check and becomes the base URL unchanged.
            if (!string.IsNullOrEmpty(CommonSettings.Default.AssignmentServiceMachineName))
            {
                string ret = Regex.Replace(CommonSettings.Default.AssignmentServiceMachineName, @"^\s*https?:\/\/", "https://");    // CAS servers use secure connections by default.
                return ret;
            }
            else
            {
                // The error is logged before the throw because the exception comes out wrapped in
                // a TypeInitializationException, and the log entry gives the plain reason.
                Log.Error("CAS url is missing or empty.");
                throw new Exception("CAS url is missing or empty.");
            }
        }
        
        /// <summary>
        /// Sends the plan query without authentication. On failure it logs the error and returns an
        /// empty list, not null. A null promotionalCode or cultureInfo throws
        /// NullReferenceException here, outside the try block.
        /// </summary>
        public List<SubscriptionPlan> GetSubscriptionPlans(PromotionalCode promotionalCode, CultureInfo cultureInfo, string deviceId)
        {
            Log.Info("GetSubscriptionPlans entered");
            List<SubscriptionPlan> planList = new List<SubscriptionPlan>();
            // CultureInfo.ToString returns the culture name, for example "en-US", and that text is
            // what the service receives.
            UserInfo userInfo = new UserInfo() { PromotionalCode = promotionalCode.ToString(), CultureInfo = cultureInfo.ToString(), DeviceId = deviceId };
            // Serialization happens before the try block, so an exception from ObjectSerializer
            // goes to the caller instead of being logged.
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // we don't need authentication for subscription plans
                    planList = WebRequestHelper.CreatePostWebRequest<List<SubscriptionPlan>>(ConnectionString + "/SubscriptionPlans", memoryStreamObject, TimeoutLong, false, true); 
                }
                catch (Exception exception)
                {
                    // After a failure, planList is still the empty list created above, so the loop
                    // below does nothing and the caller gets an empty list.
                    Log.Error("Failed to get subscription plans", exception);
                }
            }
            // Converts the CAS times to local time on each returned plan, in place.
            foreach (SubscriptionPlan subscriptionPlan in planList)
            {
                // This is needed because ConvertSubscriptionPlanTimes changes each plan object in
                // place.
                ConvertSubscriptionPlanTimes(subscriptionPlan);
            }
            Log.Info("GetSubscriptionPlans completed");
            return planList;
        }

        /// <summary>
        /// Changes the plan in place. A null plan or null dates are skipped, so a failed lookup can
        /// be passed in safely.
        /// </summary>
        private void ConvertSubscriptionPlanTimes(SubscriptionPlan subscriptionPlan)
        {
            // The null check lets GetUserSubscriptionPlan pass a null result straight through
            // without testing it first.
            if (subscriptionPlan != null)
            {
                // The dates are nullable, so a plan with no start date keeps null and nothing is
                // converted.
                if (subscriptionPlan.SubscriptionStartDate != null)
                {
                    // The cast is safe only because of the null check above. The converted value
                    // replaces the stored one, so converting the same plan twice would shift it
                    // twice.
                    subscriptionPlan.SubscriptionStartDate = DateTimeFormatter.ConvertCasTimeToLocal((DateTime) subscriptionPlan.SubscriptionStartDate);
                }

                if (subscriptionPlan.SubscriptionEndDate != null)
                {
                    // Same conversion as for the start date. Each date is handled on its own, so a
                    // plan can have one converted date and the other null.
                    subscriptionPlan.SubscriptionEndDate = DateTimeFormatter.ConvertCasTimeToLocal((DateTime) subscriptionPlan.SubscriptionEndDate);
                }
            }
        }

        /// <summary>
        /// Returns null when the request fails. Errors are only logged.
        /// </summary>
        public ContactInfo GetContactInfo(string email, string password)
        {
            // The log lines around the request bracket it, so a missing "completed" entry points
            // to an exception thrown before the try block.
            Log.Info("GetContactInfo entered");
            ContactInfo contactInfo = null;
            UserInfo userInfo = new UserInfo()
                                    {
                                        Email = email,
                                        PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                                    };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Unlike the plan lookups, this call passes true for the authentication flag
                    // and uses the 200 s timeout.
                    contactInfo = WebRequestHelper.CreatePostWebRequest<ContactInfo>(ConnectionString + "/GetContact", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Unable to Get Contact info for the user", exception);
                }
            }
            Log.Info("GetContactInfo completed");
            // The caller gets null both when the post throws and when the service returns null,
            // and cannot tell the two apart.
            return contactInfo;
        }

        /// <summary>
        /// Blocking version of GetPriceByPromoCodeAsync. It posts the same UserInfo to the same
        /// endpoint with the same 400 s timeout and flags. A null promotionalCode throws here
        /// before any request is made.
        /// </summary>
        public List<UserPrice> GetPriceByPromoCode(PromotionalCode promotionalCode)
        {
            List<UserPrice> userPrice = new List<UserPrice>();
            UserInfo userInfo = new UserInfo() { PromotionalCode = promotionalCode.ToString() };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // If the post throws, userPrice stays the empty list created above. If the
                    // service returns null, the caller gets null.
                    userPrice = WebRequestHelper.CreatePostWebRequest<List<UserPrice>>(ConnectionString + "/RetrievePriceByPromoCode", memoryStreamObject, TimeoutMed, false, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get user price", exception);
                }
            }
            return userPrice;
        }


        /// <summary>
        /// Builds the same request as GetPriceByPromoCode but does not return a result. The price
        /// list reaches userPriceEventHandler through InvokeAsyncRequest.
        /// </summary>
        public void GetPriceByPromoCodeAsync(PromotionalCode promotionalCode, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<UserPrice>>> userPriceEventHandler)
        {
            Log.Info("GetPriceByPromoCodeAsync entered");
            UserInfo userInfo = new UserInfo() { PromotionalCode = promotionalCode.ToString() };
            // The endpoint is passed without a leading slash because InvokeAsyncRequest adds the
            // "/" itself.
            InvokeAsyncRequest(userInfo, eventDispatcher, userPriceEventHandler, "RetrievePriceByPromoCode", TimeoutMed, false, true);
            Log.Info("GetPriceByPromoCodeAsync exited");
        }

		/// <summary>
		/// Builds the same request as GetSubscriptionPlans for the asynchronous path. The handler
		/// gets the plan list as the service returns it, without the time conversion that the
		/// blocking version applies.
		/// </summary>
		public void GetSubscriptionPlansAsync(PromotionalCode promotionalCode, CultureInfo cultureInfo, string deviceId, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<SubscriptionPlan>>> subscriptionPlanEventHandler)
		{
			Log.Info("GetSubscriptionPlansAsync entered");
			var userInfo = new UserInfo() { PromotionalCode = promotionalCode.ToString(), CultureInfo = cultureInfo.ToString(), DeviceId = deviceId };
			// Uses the same 800 s timeout, no authentication and the retry flag set, as in
			// GetSubscriptionPlans.
			InvokeAsyncRequest(userInfo, eventDispatcher, subscriptionPlanEventHandler, "SubscriptionPlans", TimeoutLong, false, true);
			Log.Info("GetSubscriptionPlansAsync exited");
		}

        /// <summary>
        /// Returns a plan whose dates have been converted to local time. The result is a new empty
        /// plan if the post throws, or null if the service returns null.
        /// </summary>
        public SubscriptionPlan GetUserSubscriptionPlan(string email, string password, string deviceId)
        {
			Log.Info("GetUserSubscriptionPlan entered");

            // This empty plan is what the caller gets when the request throws. If the service
            // returns null instead, the caller gets null.
            SubscriptionPlan subscriptionPlan = new SubscriptionPlan();
            // This call identifies the user by email, password hash and device id, and sends
            // authentication.
            UserInfo userInfo = new UserInfo() { Email = email, PasswordHash = PreRegistrationHelper.GetPasswordHash(password), DeviceId = deviceId };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // A null result is logged separately below, so the log shows whether the
                    // service answered with nothing or the call threw.
                    subscriptionPlan = WebRequestHelper.CreatePostWebRequest<SubscriptionPlan>(ConnectionString + "/RetrieveSubscriptionPlan", memoryStreamObject, TimeoutLong, true, true);
                    if (subscriptionPlan == null)
                    {
                        Log.Error("Failed to get user subscription plan, service call returned null or no content.");
                    }
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get user subscription plan", exception);
                }
            }
            // Runs even when the request failed. ConvertSubscriptionPlanTimes accepts the null or
            // empty plan that results.
            ConvertSubscriptionPlanTimes(subscriptionPlan);

            Log.Info("GetUserSubscriptionPlan completed");
            return subscriptionPlan;
        }

        /// <summary>
        /// Returns true only when the service reports success. Any exception from the post leaves
        /// the result false.
        /// </summary>
        public bool SubscribeUserToFreePlan(string email, string password, string deviceId)
		{
			Log.Info("SubscribeUserToFreePlan entered");
            bool userSubscribed = false;

            // Uses UserSubscription instead of UserInfo, with only the email, password hash and
            // device id filled in.
            UserSubscription userSubscription = new UserSubscription()
            {
                Email = email,
                PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                DeviceId = deviceId,
            };

            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userSubscription))
            {
                try
                {
                    // The 200 s timeout is used here, while SubscribeUserToPaidPlan uses 800 s.
                    userSubscribed = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/SubscribeUserToFreePlan", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Subscribe User to free plan", exception);
                }
            }
			Log.Info("SubscribeUserToFreePlan completed");
            return userSubscribed;
        }

        /// <summary>
        /// The caller's UserSubscription is serialized as given. Nothing here hashes, encrypts or
        /// checks its fields, so the caller must fill them.
        /// </summary>
        public bool SubscribeUserToPaidPlan(UserSubscription userSubscription)
        {
            Log.Info("SubscribeUserToPaidPlan entered");
            bool userSubscribed = false;
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userSubscription))
            {
                try
                {
                    // Sent with authentication, the retry flag set and the 800 s timeout.
                    userSubscribed = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/SubscribeUserToPaidPlan", memoryStreamObject, TimeoutLong, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Subscribe User to paid plan", exception);
                }
            }
            Log.Info("SubscribeUserToPaidPlan completed");
            return userSubscribed;
        }

        /// <summary>
        /// Sends the PaymentInfo as given. Unlike SetPaymentInfoEncryptedCreditCard, it does not
        /// set CreditCardType or encrypt CreditCardNumber.
        /// </summary>
        [Obsolete("SetPaymentInfo is obsolete.  Please use set payment info encrypted instead")]
        public bool SetPaymentInfo(PaymentInfo info)
        {
            Log.Info("SetPaymentInfo entered");
            bool setPaymentInfo = false;
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(info))
            {
                try
                {
                    // Posts to "/PaymentInfo", not to the endpoint the encrypted variant uses.
                    setPaymentInfo = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/PaymentInfo", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Set the payment info for an account", exception);
                }
            }
            Log.Info("SetPaymentInfo completed");
            return setPaymentInfo;
        }

        /// <summary>
        /// The card number must still be plain text when this is called, because
        /// GetCardTypeFromCardNumber reads it first and the encryptor runs second.
        /// </summary>
        public bool SetPaymentInfoEncryptedCreditCard(PaymentInfo info, string deviceId)
        {
            Log.Info("SetPaymentInfo entered");

            //Set the card type
            info.CreditCardType = GetCardTypeFromCardNumber(info.CreditCardNumber);

            // The card type is read from the plain card number first because once the number is
            // replaced by its encrypted form it can no longer be classified. This method also
            // changes the caller's PaymentInfo: on return, CreditCardNumber holds the encrypted
            // text, so a second call with the same object would encrypt it again.
            CardEncryptor cardEncryptor = new CardEncryptor(deviceId);
            info.CreditCardNumber = cardEncryptor.Encrypt(info.CreditCardNumber);

            bool setPaymentInfo = false;

            // The serialized body holds the card type and the encrypted number, both set above.
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(info))
            {
                try
                {
                    // Sent with authentication, the 200 s timeout and the retry flag set.
                    setPaymentInfo = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/PaymentInfoEncryptedCreditCard", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Set the payment info for an account", exception);
                }
            }
            Log.Info("SetPaymentInfo completed");
            return setPaymentInfo;
        }
        
        /// <summary>
        /// Returns null when the post throws or when the service returns nothing.
        /// </summary>
        public PaymentInfo GetPaymentInfo(string email, string password, string deviceId)
        {
            Log.Info("GetPaymentInfo entered");
            PaymentInfo paymentInfo = null;
            UserInfo userInfo = new UserInfo()
                                {
                                    Email = email,
                                    PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                                    DeviceId = deviceId,
                                };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent with authentication, the 200 s timeout and the retry flag set.
                    paymentInfo = WebRequestHelper.CreatePostWebRequest<PaymentInfo>(ConnectionString + "/RetrievePaymentInfo", memoryStreamObject, TimeoutShort, true, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Unable to Get Payment info for the user", exception);
                }
            }
            Log.Info("GetPaymentInfo completed");
            return paymentInfo;
        }

        /// <summary>
        /// Returns null on failure, so a null PurchaseStatus is how the caller learns the purchase
        /// call failed.
        /// </summary>
        public PurchaseStatus Purchase(string email, string password, string deviceId)
        {
            Log.Info("Purchase entered");
            PurchaseStatus purchaseStatus = null;
            UserInfo userInfo = new UserInfo() 
                                    {
                                        Email = email,
                                        PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                                        DeviceId = deviceId,
                                    };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // The retry flag is set here, while UpgradeToPaidPlan turns it off.
                    purchaseStatus = WebRequestHelper.CreatePostWebRequest<PurchaseStatus>(ConnectionString + "/Purchase", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Purchase the plan", exception);
                }
            }
            Log.Info("Purchase completed");
            return purchaseStatus;
        }

        /// <summary>
        /// The old password's hash goes in PasswordHash, as it does in other calls, and identifies
        /// the user. The new password goes in NewPasswordHash and, below, in EncryptedPassword.
        /// </summary>
        public bool ChangePassword(string email, string oldPassword, string newPassword, string deviceId)
        {
            Log.Info("ChangePassword entered");
            bool passwordChanged = false;
            var userInfo = new UserInfo()
                               {
                                   Email = email,
                                   PasswordHash = PreRegistrationHelper.GetPasswordHash(oldPassword),
                                   NewPasswordHash = PreRegistrationHelper.GetPasswordHash(newPassword),
                                   DeviceId = deviceId
                               };
            // The new password goes out both hashed and encrypted with the device-keyed encryptor.
            // The EncryptedPassword value depends on deviceId.
            CardEncryptor cardEncryptor = new CardEncryptor(userInfo.DeviceId);
            // The plain new password is encrypted, not its hash.
            userInfo.EncryptedPassword = cardEncryptor.Encrypt(newPassword);
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent with authentication and the 400 s timeout. The result is false if the
                    // post throws.
                    passwordChanged = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/ChangePassword", memoryStreamObject, TimeoutMed, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to change password", exception);
                }
            }
            Log.Info("ChangePassword completed");
            return passwordChanged;
        }

        /// <summary>
        /// Sends the PaymentInfo unchanged, without the card type or the encryption that
        /// ChangeBillingInfoEncryptedCreditCard adds.
        /// </summary>
        [Obsolete("ChangeBillingInfo is obsolete.  Please use ChangeBillingInfoEncrypted instead")]
        public bool ChangeBillingInfo(PaymentInfo info)
        {
            bool paymentInfoChanged = false;
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(info))
            {
                try
                {
                    // Uses the 800 s timeout, like the encrypted variant.
                    paymentInfoChanged = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/ChangeBillingInfo", memoryStreamObject, TimeoutLong, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Change Billing Info for an account", exception);
                }
            }
            return paymentInfoChanged;
        }

        /// <summary>
        /// The default result is a new ChangeEmailResult, not null, so callers should read its
        /// contents, not test for null, to find a failed call. The service can still return null
        /// itself.
        /// </summary>
        public ChangeEmailResult ChangeEmail(string oldEmail, string newEmail, string password, string deviceId)
        {
			Log.Info("ChangeEmail entered");
            ChangeEmailResult changeEmailResult = new ChangeEmailResult();
            // ChangeEmail carries both the old and the new address, so the service can find the
            // account by the old one.
            ChangeEmail changeEmail = new ChangeEmail()
                                          {
                                              OldEmail = oldEmail,
                                              NewEmail = newEmail,
                                              PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                                              DeviceId = deviceId,
                                          };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(changeEmail))
            {
                try
                {
                    // Sent with authentication, the 800 s timeout and the retry flag set.
                    changeEmailResult = WebRequestHelper.CreatePostWebRequest<ChangeEmailResult>(ConnectionString + "/ChangeEmail", memoryStreamObject, TimeoutLong, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to change email", exception);
                }
            }
			Log.Info("ChangeEmail completed");
            return changeEmailResult;
        }

        /// <summary>
        /// Runs the same classify-then-encrypt steps as SetPaymentInfoEncryptedCreditCard, then
        /// posts to its own endpoint.
        /// </summary>
        public bool ChangeBillingInfoEncryptedCreditCard(PaymentInfo info, string deviceId)
        {
			//Set the card type
			info.CreditCardType = GetCardTypeFromCardNumber(info.CreditCardNumber);

	        // The card type has to be taken from the plain number before it is encrypted here. The
	        // caller's PaymentInfo is changed in place and keeps the encrypted number after this
	        // returns.
	        CardEncryptor cardEncryptor = new CardEncryptor(deviceId);
            info.CreditCardNumber = cardEncryptor.Encrypt(info.CreditCardNumber);

			bool paymentInfoChanged = false;
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(info))
            {
                try
                {
					// Sent with authentication and the 800 s timeout. The result is false if the
					// post throws.
					paymentInfoChanged = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/ChangeBillingInfoEncryptedCreditCard", memoryStreamObject, TimeoutLong, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Change Billing Info for an account", exception);
                }
            }
            return paymentInfoChanged;
        }
        
        /// <summary>
        /// Returns null on failure, unlike GetSubscriptionPlans, which returns an empty list.
        /// Callers must check for null.
        /// </summary>
        public List<SecurityQuestion> GetSecurityQuestions(CultureInfo cultureInfo)
        {
            Log.Info("GetSecurityQuestions entered");
            List<SecurityQuestion> securityQuestionCollection = null;
            // Only the culture is sent, so the service can return the questions in that language.
            UserInfo userInfo = new UserInfo { CultureInfo = cultureInfo.ToString() };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // No authentication is sent. The list is fetched before any user is
                    // identified.
                    securityQuestionCollection = WebRequestHelper.CreatePostWebRequest<List<SecurityQuestion>>(ConnectionString + "/SecurityQuestions", memoryStreamObject, TimeoutShort, false, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get security questions", exception);
                }
            }
            Log.Info("GetSecurityQuestions completed");
            return securityQuestionCollection;
        }

        /// <summary>
        /// Asynchronous form of GetSecurityQuestions with the same endpoint, timeout and flags.
        /// </summary>
        public void GetSecurityQuestionsAsync(CultureInfo cultureInfo, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<SecurityQuestion>>> getSecurityQuestionsAsyncHandler)
		{
			Log.Info("GetSecurityQuestionsAsync entered");
			var userInfo = new UserInfo() { CultureInfo = cultureInfo.ToString() };
			InvokeAsyncRequest(userInfo, eventDispatcher, getSecurityQuestionsAsyncHandler, "SecurityQuestions", TimeoutShort, false, true);
			Log.Info("GetSecurityQuestionsAsync exited");
		}


        // Template method for making async calls
        public static void InvokeAsyncRequest<T, TU>(T dataPackage, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<TU>> asyncCompletedUIHandler, string endPointSegment, TimeSpan timeout, bool authRequired = true, bool safeToRetry = true) where TU : new()
        {
            // typeof(T) is the request type, so each log entry shows which request object was
            // sent, such as UserInfo.
            Log.InfoFormat("InvokeAsyncRequest for type({0}) entered", typeof(T));
            // The stream is disposed when this method returns. The request therefore keeps a byte
            // copy of its contents, not the stream.
            using (MemoryStream ms = WebRequestHelper.ObjectSerializer(dataPackage))
            {
                try
                {
                    // Collects everything the request needs: the full URL, built as
                    // ConnectionString plus "/" plus endpointSegment, the payload, the flags, the
                    // timeout, the dispatcher and the handler. The TU : new() constraint limits
                    // results to types with a parameterless constructor, and bool, DeviceStatus
                    // and the List types used here all have one.
                    WebClientAsyncRequest<AsyncEventArgsGeneric<TU>> asyncWebCallInfo = new WebClientAsyncRequest<AsyncEventArgsGeneric<TU>>
                    {
                        Url = ConnectionString + "/" + endPointSegment,
                        Payload = ms.ToArray(),
                        AuthRequired = authRequired,
                        EventDispatcher = eventDispatcher,
                        SafeToRetryAfterTimeout = safeToRetry,
                        Timeout = timeout,
                        AsyncCompletedUIEventHandler = asyncCompletedUIHandler
                    };
                    // authRequired is passed both inside the request info and as a separate
                    // argument.
                    WebRequestHelper.CreatePostWebRequestAsync<TU>(asyncWebCallInfo, authRequired);
                }
                catch (Exception exception)
                {
                    // This catch only sees exceptions thrown before CreatePostWebRequestAsync
                    // returns. Failures reported later are handled inside WebRequestHelper, which
                    // has the handler.
                    Log.Error(string.Format("Failed to invoke async request for type({0})", typeof(T)), exception);
                }
            }

            // Logged even when the catch above ran, so an "exited" entry does not mean the request
            // started.
            Log.InfoFormat("InvokeAsyncRequest for type({0}) exited", typeof(T));
        }
        
        /// <summary>
        /// Returns null on failure. The request carries the email and password hash, but the
        /// authentication flag is false.
        /// </summary>
        public List<UserAccount> FindExistingAccounts(string email, string password)
        {
            Log.Info("FindExistingAccounts entered");
            List<UserAccount> userAccount = null;
            UserInfo userInfo = new UserInfo
                                {
                                    Email = email,
                                    PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                                };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent with the 200 s timeout and the retry flag set.
                    userAccount = WebRequestHelper.CreatePostWebRequest<List<UserAccount>>(ConnectionString + "/Accounts", memoryStreamObject, TimeoutShort, false, true);  
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get existing user accounts", exception);
                }
            }
            Log.Info("FindExistingAccounts completed");
            return userAccount;
        }

        /// <summary>
        /// Returns null when the post throws.
        /// </summary>
        public UserAccountID GetUserAccountID(string email, string password)
        {
            UserAccountID userAccountId = null;
            UserInfo userInfo = new UserInfo() { Email = email, PasswordHash = PreRegistrationHelper.GetPasswordHash(password) };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Unlike FindExistingAccounts, which sends the same email and hash, this call
                    // passes true for the authentication flag.
                    userAccountId = WebRequestHelper.CreatePostWebRequest<UserAccountID>(ConnectionString + "/UserAccountID", memoryStreamObject, TimeoutShort, true, true);  
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get user account Id", exception);
                }
            }
            return userAccountId;
        }

        /// <summary>
        /// Returns the configuration the service assigns to this machine, or null if there is no
        /// answer or an error.
        /// </summary>
        public AgentConfiguration AssignToCluster(PreregistrationInfo prinfo)
        {
            Log.Info("AssignToCluster entered");
            AgentConfiguration agentConfiguration = null;

            // A new object is built here: only SubscriptionPlanType is taken from prinfo, and the
            // IP address and time zone come from this machine. A null prinfo requests the FreeTrial
            // plan.
            PreregistrationInfo preRegInfo = new PreregistrationInfo();
            // The address and time zone describe the machine running this code, whatever values
            // the caller's object holds.
            preRegInfo.IPaddress = PreRegistrationHelper.GetLocalIP();
            preRegInfo.TimeZone = PreRegistrationHelper.GetTimeZone();
            // When prinfo is null, the plan type defaults to FreeTrial.
            preRegInfo.SubscriptionPlanType = prinfo == null ? PlanType.FreeTrial : prinfo.SubscriptionPlanType;
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(preRegInfo))
            {
                try
                {
                    // No authentication is sent. The call happens before the machine has an
                    // account.
                    agentConfiguration = WebRequestHelper.CreatePostWebRequest<AgentConfiguration>(ConnectionString + "/ClusterInfo", memoryStreamObject, TimeoutShort, false, true);
                    if (agentConfiguration == null)
                    {
                        Log.Error("No cluster information has been returned");
                        // When no configuration comes back, this returns straight away, so the
                        // completion log line is skipped.
                        return null;
                    }
                }
                catch (Exception exception)
                {
                    // After an exception, agentConfiguration stays null, but unlike the
                    // empty-answer case above, the completion line below is still logged.
                    Log.Error("Failed to assign cluster", exception);
                }
            }
            Log.Info("AssignToCluster completed.");
            return agentConfiguration;
        }
        
        /// <summary>
        /// Builds the complete registration record in one request. userDeviceName fills both
        /// AccountName and DeviceName.
        /// </summary>
        public bool CreateAccount(string firstName, string lastName, string emailId, string password, string userDeviceName, string parentId, string deviceId, string securityQuestionOne, string securityAnswerOne, string securityQuestionTwo, string securityAnswerTwo, string primaryClusterServer, string secondaryClusterServer, string primaryServerPort, string secondaryServerPort, int communityID, int configurationID, string productNumber, bool emailOptIn)
        {
            Log.Info("CreateAccount entered");
            bool accountCreated = false;

            // The password is hashed and both security answers are encoded with
            // EncodeSecurityAnswer. CheckUserSecurityAnswers encodes answers the same way, so
            // later checks can match them.
            UserInfo userInfo = new UserInfo
                                {
                                    FirstName = firstName,
                                    LastName = lastName,
                                    Email = emailId,
                                    PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                                    AccountName = userDeviceName,
                                    DeviceId = deviceId,
                                    SecurityQuestionOne = securityQuestionOne,
                                    SecurityAnswerOne = EncodeSecurityAnswer(securityAnswerOne),
                                    SecurityQuestionTwo = securityQuestionTwo,
                                    SecurityAnswerTwo = EncodeSecurityAnswer(securityAnswerTwo),
                                    PrimaryClusterServer = primaryClusterServer,
                                    SecondaryClusterServer = secondaryClusterServer,
                                    PrimaryServerPort = primaryServerPort,
                                    SecondaryServerPort = secondaryServerPort,
                                    CommunityID = communityID,
                                    ConfigurationID = configurationID,
                                    ProductNumber = productNumber,
                                    OptIn = emailOptIn,
                                    DeviceName = userDeviceName,
                                    ParentAccountID = parentId,
                                };

            // The body holds the cluster servers and ports as given. Nothing here checks their
            // format.
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Since this is an outbound create account call to CAS, we do not pass auth credentials in header
                    accountCreated = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/CreateAccount", memoryStreamObject, TimeoutLong, false, false);
                }
                catch (Exception exception)
                {
                    // Any failure leaves accountCreated false. With no retry after a timeout, the
                    // account may still exist on the server when this returns false.
                    Log.Error("Failed to create account", exception);
                }
            }
            Log.Info("CreateAccount completed");
            return accountCreated;
        }

        /// <summary>
        /// Returns null on failure. This call sends the password hash, the device id and
        /// authentication, while GetUserForgotPasswordQuestions uses the same endpoint with the
        /// email and culture only.
        /// </summary>
        public List<SecurityQuestion> GetUserSelectedQuestions(string emailId, string password, string deviceId, CultureInfo cultureInfo)
        {
            Log.Info("GetUserSelectedQuestions entered");
            List<SecurityQuestion> userQuestions = null;
            UserInfo userInfo = new UserInfo
                                {
                                    Email = emailId,
                                    PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                                    DeviceId = deviceId,
                                    CultureInfo = cultureInfo.ToString(),
                                };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent with authentication, the 200 s timeout and the retry flag set.
                    userQuestions = WebRequestHelper.CreatePostWebRequest<List<SecurityQuestion>>(ConnectionString + "/UserSelectedQuestions", memoryStreamObject, TimeoutShort, true, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get user selected security questions", exception);
                }
            }
            Log.Info("GetUserSelectedQuestions completed");
            return userQuestions;
        }

        /// <summary>
        /// Validates every argument before any request is built, so bad input raises an exception
        /// on the caller's thread instead of reaching the handler.
        /// </summary>
        public void IsDeviceRegisteredAsync(string emailId, string password, string deviceId, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> isDeviceRegisteredAsyncHandler)
        {
            Log.Info("IsDeviceRegisteredAsync Async entered");

            // Here we do parameter validation, since this method needs to throw errors on same thread of caller
            if (eventDispatcher == null)
            {
                // A null dispatcher would leave the result with no thread to be delivered on, so
                // it is refused at once.
                throw new ArgumentNullException("eventDispatcher");
            }

            if (isDeviceRegisteredAsyncHandler == null)
            {
                throw new ArgumentNullException("isDeviceRegisteredAsyncHandler");
            }

            // IsNullOrWhiteSpace also rejects "" and "   ", but each case is still reported as
            // ArgumentNullException naming the parameter.
            if (string.IsNullOrWhiteSpace(emailId))
            {
                throw new ArgumentNullException("emailId");
            }

            if (string.IsNullOrWhiteSpace(password))
            {
                throw new ArgumentNullException("password");
            }

            if (string.IsNullOrWhiteSpace(deviceId))
            {
                throw new ArgumentNullException("deviceId");
            }

            var userInfo = new UserInfo
            {
                Email = emailId,
                PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                DeviceId = deviceId
            };
            
            // Uses the same endpoint, timeout and flags as the blocking IsDeviceRegistered.
            InvokeAsyncRequest(userInfo, eventDispatcher, isDeviceRegisteredAsyncHandler, "IsDeviceRegistered", TimeoutShort, false, true);
			Log.Info("Billing: IsDeviceRegisteredAsync exited");
		}

        /// <summary>
        /// Returns the service's DeviceStatus, or RegisteredByAnotherUser if the post throws. A
        /// caller cannot tell a failed call from a real "registered by another user" answer.
        /// </summary>
        public DeviceStatus IsDeviceRegistered(string emailId, string password, string deviceId)
        {
            // RegisteredByAnotherUser is what the caller gets when the request throws.
            var deviceStatus = DeviceStatus.RegisteredByAnotherUser;
            // There is no argument check here, unlike IsDeviceRegisteredAsync. Whatever values are
            // given are sent.
            UserInfo userInfo = new UserInfo { Email = emailId, PasswordHash = PreRegistrationHelper.GetPasswordHash(password), DeviceId = deviceId };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent without authentication, with the 200 s timeout and the retry flag set.
                    deviceStatus = WebRequestHelper.CreatePostWebRequest<DeviceStatus>(ConnectionString + "/IsDeviceRegistered", memoryStreamObject, TimeoutShort, false, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get the status of the device", exception);
                }
            }
            return deviceStatus;
        }

        public bool IsDeviceAvailable(string deviceId)
        {
            // False is returned when the request fails, so a failure reads the same as "not
            // available".
            bool available = false;
            // Only the device id is sent. No user details are needed for this check.
            UserInfo userInfo = new UserInfo { DeviceId = deviceId };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent without authentication and with the 200 s timeout.
                    available = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/IsDeviceAvailable", memoryStreamObject, TimeoutShort, false, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get if device is available", exception);
                }
            }
            return available;
        }

        /// <summary>
        /// The subscription plan id is sent in the SubscriptionID field along with the new
        /// AutoRenew value.
        /// </summary>
        public bool SetAutoRenew(string email, string password, string deviceId, string subscriptionPlanId, bool autoRenew)
        {
            bool autoRenewSet = false;

            UserInfo userInfo = new UserInfo
            {
                Email = email,
                PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                DeviceId = deviceId,
                SubscriptionID = subscriptionPlanId,
                AutoRenew = autoRenew
            };

            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
					// Sent with authentication and the 200 s timeout. The result is false if the
					// post throws.
					autoRenewSet = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/SetAutoRenew", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Set Auto Renew", exception);
                }
            }
            return autoRenewSet;
        }


        /// <summary>
        /// Returns null on failure. Because no password or device id is sent and no authentication
        /// is used, this lookup works for a user who cannot sign in.
        /// </summary>
        public List<SecurityQuestion> GetUserForgotPasswordQuestions(string emailId, CultureInfo cultureInfo)
        {
            // The log text matches GetUserSelectedQuestions, so log entries do not show which of
            // the two methods ran.
            Log.Info("GetUserSelectedQuestions entered");
            List<SecurityQuestion> userQuestions = null;

            UserInfo userInfo = new UserInfo()
            {
                Email = emailId,
                CultureInfo = cultureInfo.ToString(),
            };

            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Same endpoint as GetUserSelectedQuestions, but without authentication.
                    userQuestions = WebRequestHelper.CreatePostWebRequest<List<SecurityQuestion>>(ConnectionString + "/UserSelectedQuestions", memoryStreamObject, TimeoutShort, false, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get user selected security questions", exception);
                }
            }
            Log.Info("GetUserSelectedQuestions completed");
            return userQuestions;
        }

        /// <summary>
        /// Sends the email, device id and culture so the service can send the reset notice. The
        /// method returns nothing.
        /// </summary>
        public void ForgotPasswordNotifications(string emailId, CultureInfo cultureInfo, string deviceId)
        {
            UserInfo userInfo = new UserInfo()
            {
                Email = emailId,
                DeviceId = deviceId,
                CultureInfo = cultureInfo.ToString(),
            };

            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // The int result is discarded. Failures are only logged, and the caller gets
                    // no outcome.
                    WebRequestHelper.CreatePostWebRequest<int>(ConnectionString + "/ForgotPasswordNotifications", memoryStreamObject, TimeoutShort, false, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Forgot Password Notifications Failed", exception);
                }
            }
        }

        /// <summary>
        /// Returns true only when the service confirms both encoded answers. Any failure returns
        /// false, the same as wrong answers.
        /// </summary>
        public bool CheckUserSecurityAnswers(string email, string password, string deviceId, string securityAnswerOne, string securityAnswerTwo)
        {
            Log.Info("CheckUserSecurityAnswers entered");
            bool checkAnswers = false;

            // The password hash here comes from PasswordUtil, as in ChangeSecurityQuestions, not
            // from PreRegistrationHelper as in most other calls. Keep the hash form this endpoint
            // expects.
            UserInfo userInfo = new UserInfo
                                {
                                    Email = email,
                                    PasswordHash = PasswordUtil.GetBase64EncodedPasswordHash(password),
                                    DeviceId = deviceId,
                                    SecurityAnswerOne = EncodeSecurityAnswer(securityAnswerOne),
                                    SecurityAnswerTwo = EncodeSecurityAnswer(securityAnswerTwo)
                                };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent with authentication, the 200 s timeout and the retry flag set.
                    checkAnswers = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/CheckUserSecurityAnswers", memoryStreamObject, TimeoutShort, true, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Check User Security Answers", exception);
                }
            }
            Log.Info("CheckUserSecurityAnswers completed");
            return checkAnswers;
        }

        /// <summary>
        /// Identifies the subscription by SubscriptionID alongside the user's email, password hash
        /// and device id.
        /// </summary>
        public bool CancelSubscription(string email, string password, string deviceId, string subscriptionId)
        {
            Log.Info("CancelSubscription entered");

            bool subscriptionCancelled = false;

            UserInfo userInfo = new UserInfo
            {
                Email = email,
                PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                DeviceId = deviceId,
                SubscriptionID = subscriptionId
            };

            // The body is serialized before the try block, so a serializer error reaches the
            // caller instead of returning false.
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
					// Retry-after-timeout is false, so a timed-out cancellation is not resent
					// automatically.
					subscriptionCancelled = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/CancelSubscription", memoryStreamObject, TimeoutMed, true, false);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Cancel Subscription", exception);
                }
            }
            Log.Info("CancelSubscription completed");
            return subscriptionCancelled;
        }

        /// <summary>
        /// Copies both device ids, the old account id and the cluster servers into a MigrateAccount
        /// request. Returns null on failure.
        /// </summary>
        public ConnectedAccountNumStatus MigrateAccount(string oldMachineDeviceId, string newMachineDeviceId, string oldMachineZuoraAccountId, string primaryClusterServer, string secondaryClusterServer, string computerName)
        {
            Log.Info("User Migrate Account entered");
            ConnectedAccountNumStatus accountStatus = null;
            MigrateAccount migrateAccount = new MigrateAccount
                                                {
                                                    OldMachineDeviceId = oldMachineDeviceId,
                                                    NewMachineDeviceId = newMachineDeviceId,
                                                    OldMachineZuoraAccountId = oldMachineZuoraAccountId,
                                                    PrimaryClusterServer = primaryClusterServer,
                                                    SecondaryClusterServer = secondaryClusterServer,
                                                    ComputerName = computerName,
                                                };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(migrateAccount))
            {
                try
                {
                    // Sent with authentication and the 200 s timeout. The result is null if the
                    // post throws.
                    accountStatus = WebRequestHelper.CreatePostWebRequest<ConnectedAccountNumStatus>(ConnectionString + "/MigrateAccount", memoryStreamObject, TimeoutShort, true, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to migrate account", exception);
                }
            }
            return accountStatus;
        }

        /// <summary>
        /// Checks the email together with the password hash. The result variable is named
        /// checkAnswers but holds the existence flag.
        /// </summary>
        public bool UserExists(string emailId, string password)
        {
            Log.Info("User Exists entered");
            bool checkAnswers = false;
            UserInfo userInfo = new UserInfo
                                {
                                    Email = emailId,
                                    PasswordHash = PreRegistrationHelper.GetPasswordHash(password)
                                };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent without authentication and with the 200 s timeout.
                    checkAnswers = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/UserExists", memoryStreamObject, TimeoutShort, false, true);
                }
                catch (Exception exception)
                {
                    // Any failure leaves the result false, so it cannot be told apart from "user
                    // does not exist".
                    Log.Error("Failed to check if user exists", exception);
                }
            }
            return checkAnswers;
        }

        /// <summary>
        /// Validates its arguments on the caller's thread, like IsDeviceRegisteredAsync, but does
        /// not take a device id.
        /// </summary>
        public void UserExistsAsync(string emailId, string password, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<bool>> userExistsEventHandler)
        {
            Log.Info("User Exists Async entered");

            // Here we do parameter validation, since this method needs to throw errors on same thread of caller
            if (eventDispatcher == null)
            {
                // Each check throws before any request is built, so no handler call follows a
                // rejected argument.
                throw new ArgumentNullException("eventDispatcher");
            }

            if (userExistsEventHandler == null)
            {
                throw new ArgumentNullException("userExistsEventHandler");
            }
            
            if (string.IsNullOrWhiteSpace(emailId))
            {
                throw new ArgumentNullException("emailId");
            }

            if (string.IsNullOrWhiteSpace(password))
            {
                throw new ArgumentNullException("password");
            }
			// This second "entered" line is reached only after every argument check has passed.
			Log.Info("Billing: UserExistsAsync entered");

			var userInfo = new UserInfo
			{
				Email = emailId,
				PasswordHash = PreRegistrationHelper.GetPasswordHash(password)
			};
			
			// Same endpoint, timeout and flags as the blocking UserExists.
			InvokeAsyncRequest(userInfo, eventDispatcher, userExistsEventHandler, "UserExists", TimeoutShort, false, true);
			Log.Info("Billing: UserExistsAsync exited");
		}

        /// <summary>
        /// Sends only the email, so this checks whether an address is taken without any password.
        /// Returns false on failure.
        /// </summary>
        public bool EmailExists(string emailId)
		{
			Log.Info("email Exists entered");
			var checkAnswers = false;
			var userInfo = new UserInfo { Email = emailId };
			using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
			{
				try
				{
					// Sent without authentication and with the 200 s timeout.
					checkAnswers = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/EmailExists", memoryStreamObject, TimeoutShort, false, true);
				}
                catch (Exception exception)
				{
					Log.Error("Failed to check if email exists", exception);
				}
			}
			return checkAnswers;
		}

        /// <summary>
        /// Returns false when the request throws.
        /// </summary>
        public bool DeleteAccount(string zuoraAccountID)
        {
            Log.Info("User delete entered");
            bool isDeleted = false;
            // The account id goes in the ID field of a UserAccount, not in a UserInfo.
            UserAccount userAccount = new UserAccount { ID = zuoraAccountID };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userAccount))
            {
                try
                {
					// Sent with authentication, the 200 s timeout and the retry flag set.
					isDeleted = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/DeleteAccount", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to delete the account", exception);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Sends the new questions and the encoded answers. The password hash comes from
        /// PasswordUtil, the same form CheckUserSecurityAnswers uses.
        /// </summary>
        public bool ChangeSecurityQuestions(string emailId, string password, string deviceId, string changedQuestionOne, string answerOne, string changedQuestionTwo, string answerTwo, CultureInfo cultureInfo)
        {
            Log.Info("ChangeSecurityQuestions entered");
            bool isChangedSecurityQuestion = false;

            UserInfo userInfo = new UserInfo
            {
                Email = emailId,
                PasswordHash = PasswordUtil.GetBase64EncodedPasswordHash(password),
                DeviceId = deviceId,
                CultureInfo = cultureInfo.ToString(),
                SecurityQuestionOne = changedQuestionOne,
                SecurityAnswerOne = EncodeSecurityAnswer(answerOne),
                SecurityQuestionTwo = changedQuestionTwo,
                SecurityAnswerTwo = EncodeSecurityAnswer(answerTwo)
            };

            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
					// Sent with authentication and the 400 s timeout. The result is false if the
					// post throws.
					isChangedSecurityQuestion = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/ChangeSecurityQuestions", memoryStreamObject, TimeoutMed, true, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to change user questions", exception);
                }
            }
            Log.Info("ChangeSecurityQuestions completed");
            return isChangedSecurityQuestion;
        }

        /// <summary>
        /// Security answers are sent as base64 hashes, never as plain text. CreateAccount,
        /// CheckUserSecurityAnswers and ChangeSecurityQuestions all use this method, so stored
        /// answers and the answers being checked are encoded the same way.
        /// </summary>
        private static string EncodeSecurityAnswer(string answer)
        {
            // The same two flag values are used every time, so one answer always encodes to the
            // same text wherever it is sent.
            return PasswordUtil.GetBase64EncodedHash(answer, true, true);
        }

        /// <summary>
        /// Given a card number return the type of card it is
        /// If we do add more credit card types you will need to add these new types to the GetCardType method in the CreditCard.cs utility file
        /// </summary>
        private string GetCardTypeFromCardNumber(string cardNumber)
        {
            // An unrecognised card type is logged and mapped to an empty string. The request is
            // still sent with that empty type.
            CreditCard creditCardHelper = new CreditCard(cardNumber);
            // CreditCard classifies the number from its digits, so it must get the unencrypted
            // number.
            CreditCardType cardType = creditCardHelper.GetCardType();

            // Each recognised CreditCardType maps to the card type name this code sends to the
            // service.
            if (cardType == CreditCardType.AMEX)
            {
                return "AmericanExpress";
            }
            else if (cardType == CreditCardType.VISA)
            {
                return "Visa";
            }
            else if (cardType == CreditCardType.MASTER_CARD)
            {
                return "MasterCard";
            }
            else if (cardType == CreditCardType.DISCOVER)
            {
                return "Discover";
            }
            else
            {
                // The log entry shows the card type value that was not matched.
                Log.Error("Unrecognized card type:" + cardType);
                return "";
            }            
        }

        /// <summary>
        /// Returns null when the preview request fails.
        /// </summary>
        public InvoiceInfo GetInvoiceData(SubscriptionPreview subscriptionPreview, string deviceId)
        {
            // Returns null if the preview request fails.
            InvoiceInfo invoiceInfo = null;

            //Set the card type
            subscriptionPreview.CreditCardType = GetCardTypeFromCardNumber(subscriptionPreview.CreditCardNumber);

            // The card type is set from the plain number before this point, because the encrypted
            // value cannot be classified. The caller's subscriptionPreview keeps the encrypted
            // CreditCardNumber after return.
            CardEncryptor cardEncryptor = new CardEncryptor(deviceId);
            subscriptionPreview.CreditCardNumber = cardEncryptor.Encrypt(subscriptionPreview.CreditCardNumber);

            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(subscriptionPreview))
            {
                try
                {
                    // Sent with authentication, the 800 s timeout and the retry flag set.
                    invoiceInfo = WebRequestHelper.CreatePostWebRequest<InvoiceInfo>(ConnectionString + "/SubscriptionPreview", memoryStreamObject, TimeoutLong, true, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Get Invoice Data", exception);
                }
            }
            return invoiceInfo;
        }

        /// <summary>
        /// Serializes the caller's UserSubscription as given and returns null on failure.
        /// </summary>
        public PurchaseStatus UpgradeToPaidPlan(UserSubscription userSubscription)
        {
            PurchaseStatus purchaseStatus = null;
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userSubscription))
            {
                try
                {
                    // Retry-after-timeout is false, so a timed-out upgrade is not resent
                    // automatically.
                    purchaseStatus = WebRequestHelper.CreatePostWebRequest<PurchaseStatus>(ConnectionString + "/UpgradeToPaidPlan", memoryStreamObject, TimeoutLong, true, false); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Upgrade To Paid Plan", exception);
                }
            }
            return purchaseStatus;
        }

        /// <summary>
        /// Looks up the account state by device id alone and returns null on failure.
        /// </summary>
        public ConnectedAccountStatus GetConnectedAccountStatus(string deviceId)
        {
            Log.Info("Entering GetConnectedAccountStatus()");

            ConnectedAccountStatus accountStatus = null;
            UserInfo userInfo = new UserInfo() { DeviceId = deviceId };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
                    // Sent with authentication, the 200 s timeout and the retry flag set.
                    accountStatus = WebRequestHelper.CreatePostWebRequest<ConnectedAccountStatus>(ConnectionString + "/ConnectedStatus", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to get Connected Account Status", exception);
                }
            }

            Log.Info("GetConnectedAccountStatus() completed");
            return accountStatus;
        }

        /// <summary>
        /// Sends the device id together with both cluster servers. Returns false on failure.
        /// </summary>
        public bool CancelDCAccount(string deviceId, string primaryClusterServer, string secondaryClusterServer)
        {
            Log.Info("Entering CancelDCAccount()");
            bool accountCancelled = false;
            UserInfo userInfo = new UserInfo()
                                {
                                    DeviceId = deviceId, PrimaryClusterServer = primaryClusterServer, SecondaryClusterServer = secondaryClusterServer
                                };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
					// Sent with authentication, the 200 s timeout and the retry flag set.
					accountCancelled = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/CancelDCAccount", memoryStreamObject, TimeoutShort, true, true);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Cancel Connected Account", exception);
                }
            }

            Log.Info("CancelDCAccount() completed");
            return accountCancelled;
        }

        /// <summary>
        /// Builds the account from the device, user and cluster details. The computer name goes in
        /// DeviceName.
        /// </summary>
        public bool CreateDCAccount(string deviceId, string computerName, string emailId, string firstName, string lastName, int communityID, int configurationID, string primaryClusterServer, string secondaryClusterServer)
        {
            Log.Info("Entering CreateDCAccount()");
            bool accountCreated = false;
            UserInfo userInfo = new UserInfo
                                    {
                                        DeviceId = deviceId,
                                        DeviceName = computerName,
                                        Email = emailId,
                                        FirstName = firstName,
                                        LastName = lastName,
                                        CommunityID = communityID,
                                        ConfigurationID = configurationID,
                                        PrimaryClusterServer = primaryClusterServer,
                                        SecondaryClusterServer = secondaryClusterServer,
                                    };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(userInfo))
            {
                try
                {
					// Retry-after-timeout is false, so a timed-out account creation is not sent
					// again.
					accountCreated = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/CreateDCAccount", memoryStreamObject, TimeoutShort, true, false);
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Create Connected Account", exception);
                }
            }
            Log.Info("CreateDCAccount() completed");
            return accountCreated;
        }

        /// <summary>
        /// communityId and configId are nullable, so either may be sent as null.
        /// </summary>
        public bool UpdateAccount(string deviceId, int? communityId, int? configId, string subscritionExpired, string primaryClusterServer, string secondaryClusterServer)
        {
            // Passes its arguments into an UpdateAccount object. The subscritionExpired string
            // goes in SubscriptionExpired as given.
            Log.Info("Entering UpdateAccount()");
            bool accountUpdated = false;
            UpdateAccount updateAccount = new UpdateAccount()
                                              {
                                                  DeviceId = deviceId,
                                                  CommunityID = communityId,
                                                  ConfigurationID = configId,
                                                  PrimaryClusterServer = primaryClusterServer,
                                                  SecondaryClusterServer = secondaryClusterServer,
                                                  SubscriptionExpired = subscritionExpired,
                                              };
            using (MemoryStream memoryStreamObject = WebRequestHelper.ObjectSerializer(updateAccount))
            {
                try
                {
                    // Sent with authentication, the 200 s timeout and the retry flag set. The
                    // result is false if the post throws.
                    accountUpdated = WebRequestHelper.CreatePostWebRequest<bool>(ConnectionString + "/UpdateAccount", memoryStreamObject, TimeoutShort, true, true); 
                }
                catch (Exception exception)
                {
                    Log.Error("Failed to Update Account", exception);
                }
            }

            Log.Info("UpdateAccount() completed");
            return accountUpdated;
        }
    }
}
