/*
 * Answers the account and billing calls of IBillingServiceApi locally, with no network access.
 * Most methods return fixed data or report success whatever their arguments, and the asynchronous
 * variants hand their result to the given handler through the given Dispatcher. Only the payment
 * flow keeps state, in instance fields. One of the four card-saving methods must run before
 * Purchase can succeed; SubscribeUserToPaidPlan or UpgradeToPaidPlan picks the plan, and
 * GetUserSubscriptionPlan then reports what was bought. A new instance starts with no card and no
 * plan.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Threading;
using PeldeRel.Source.AsyncHelpers;
using PeldeRel.Source.Utils;
using Connected.ClusterAssignmentService.Datacontracts;

namespace PeldeRel.Source.Service
{
    /// <summary>
    /// This mock provides local agent UI with ClusterAssignmentServies infrastructure.
    /// </summary>
    public class MockBillingService : IBillingServiceApi
    {
        /// <summary>
        /// What this run did through the stand-in: a card saved, the plan subscribed to, and the
        /// plan bought (null until a purchase succeeds, so the user starts unpaid).
        /// </summary>
        private bool _cardSaved;
        /// <summary>
        /// Set by SubscribeUserToPaidPlan and UpgradeToPaidPlan. It is kept after a failed
        /// purchase, so a later successful Purchase still buys it.
        /// </summary>
        private UserSubscription _subscription;
        /// <summary>
        /// Purchase stores the same reference held in _subscription, so later changes the caller
        /// makes to that object show up in GetUserSubscriptionPlan.
        /// </summary>
        private UserSubscription _boughtPlan;

        /// <summary>
        /// Echoes the given email with a fixed first and last name, and the password is not
        /// checked.
        /// </summary>
        public ContactInfo GetContactInfo(string email, string password)
        {
            return new ContactInfo()
            {
                Email = email,
                FirstName = "Al",
                LastName = "Dente"
            };
        }

        /// <summary>
        /// Ignores the promotional code, culture and device, and builds two new plans on each call,
        /// so a caller may change the list freely. Their ids differ from those given by
        /// GetSubscriptionPlansAsync.
        /// </summary>
        public List<SubscriptionPlan> GetSubscriptionPlans(PromotionalCode promotionalCode, CultureInfo cultureInfo, string deviceId)
        {
            var plans = new List<SubscriptionPlan>();

            SubscriptionPlan plan = new SubscriptionPlan();
            plan.Description = "Unlimited storage monthly plan";
            plan.BillingPeriod = 1;
            plan.ListPrice = 19.99m;
            plan.productRatePlanChargeId = "ChargeId0";
            plan.ProductRatePlanId = "RateId0";
            plan.SubscriptionPlanId = "PlanId0";

            SubscriptionPlan plan2 = new SubscriptionPlan();
            plan2.Description = "Unlimited storage for three years";
            plan2.BillingPeriod = 36;
            plan2.ListPrice = 199.99m;
            plan2.productRatePlanChargeId = "ChargeId";
            plan2.ProductRatePlanId = "RateId";
            plan2.SubscriptionPlanId = "PlanId";


            plans.Add(plan);
            plans.Add(plan2);

            return plans;
        }
                                

        public void ForgotPasswordNotifications(String emailId, CultureInfo cultureInfo, string deviceId)
        {
            // Do nothing ...
        }

        /// <summary>
        /// The payment setters and changers below always report success, whatever they are given,
        /// and remember that a card was saved.
        /// </summary>
        public bool SetPaymentInfo(PaymentInfo info)
        {
            // The assignment itself yields true, so the flag is set and success is returned in one
            // step.
            return _cardSaved = true;
        }

        public bool SetPaymentInfoEncryptedCreditCard(PaymentInfo info, string deviceId)
        {
            return _cardSaved = true;
        }

        public bool ChangeBillingInfo(PaymentInfo info)
        {
            return _cardSaved = true;
        }

        /// <summary>
        /// Reports the change as done and the new address as unused, whatever the inputs.
        /// </summary>
        public ChangeEmailResult ChangeEmail(string oldEmail, string newEmail, string password, string deviceId)
        {
            return new ChangeEmailResult() { EmailChanged = true, EmailExists = false };
        }

        public bool ChangeBillingInfoEncryptedCreditCard(PaymentInfo info, string deviceId)
        {
            return _cardSaved = true;
        }

        /// <summary>
        /// Returns fixed card details that are tied to no saved card. Only the email comes from the
        /// arguments, and the password is placed in PasswordHash as given.
        /// </summary>
        public PaymentInfo GetPaymentInfo(string email, string password, string deviceId)
        {
            return new PaymentInfo()
            {
                Email = email,
                PasswordHash = password,
                CreditCardAddress1 = "PO Box 501",
                CreditCardAddress2 = "112 Oddia Way",
                CreditCardCity = "Gnome",
                CreditCardCountry = "USA",
                CreditCardExpirationMonth = 3,
                CreditCardExpirationYear = 2013,
                CreditCardHolderName = "Al Dente",
                CreditCardNumber = "378282246310005",
                CreditCardPostalCode = "01550",
                CreditCardSecurityCode = "555",
                CreditCardState = "Alaska",
                CreditCardType = "Visa",
                DeviceId = ""
            };
        }

        /// <summary>
        /// Purchase fails until a card has been saved through this stand-in; then it buys the plan
        /// subscribed to and succeeds with the same payment number, whatever account or device is
        /// passed.
        /// </summary>
        public PurchaseStatus Purchase(string email, string password, string deviceId)
        {
            if (!_cardSaved)
            {
                return new PurchaseStatus { Success = false };
            }
            // With no plan subscribed, an empty UserSubscription is stored.
            // GetUserSubscriptionPlan then still returns a plan, carrying whatever ids a new
            // UserSubscription holds.
            _boughtPlan = _subscription ?? new UserSubscription();
            return new PurchaseStatus
            {
                PaymentNumber = "12345-65432",
                Success = true
            };
        }

        /// <summary>
        /// The password change and the security-question and forgot-password calls below all report
        /// success without checking anything.
        /// </summary>
        public bool ChangePassword(string email, string password, string newPassword, string deviceId)
        {
            return true;
        }

        public bool ChangeSecurityQuestions(string emailId, string password, String deviceId,
            String changedQuestionOne, String answerOne, String changedQuestionTwo, String answerTwo, CultureInfo cultureInfo)
        {
            return true;
        }
        
        public bool ForgotPassword(string email, string newPassword, string confirmPassword,
            String securityQuestionOne, String securityAnswerOne,
            String securityQuestionTwo, String securityAnswerTwo)
        {
            return true;
        }

        /// <summary>
        /// Builds six questions with ids "0" to "5" fresh on each call. They differ from the lists
        /// of GetSecurityQuestionsAsync and GetUserSelectedQuestions, whose ids start at "1".
        /// </summary>
        public List<SecurityQuestion> GetSecurityQuestions(CultureInfo info)
        {
            var questions = new List<SecurityQuestion>();

            SecurityQuestion q1 = new SecurityQuestion()
            {
                Id = "0",
                Question = "What is your mother's maiden name?"
            };
            questions.Add(q1);

            SecurityQuestion q2 = new SecurityQuestion()
            {
                Id = "1",
                Question = "What high school did you graduate from?"
            };
            questions.Add(q2);

            SecurityQuestion q3 = new SecurityQuestion()
            {
                Id = "2",
                Question = "How many pillow pets do you own?"
            };
            questions.Add(q3);

            SecurityQuestion q4 = new SecurityQuestion()
            {
                Id = "3",
                Question = "What middle school did you graduate from?"
            };
            questions.Add(q4);

            SecurityQuestion q5 = new SecurityQuestion()
            {
                Id = "4",
                Question = "Do trials seek truth, or resolve conflict?"
            };
            questions.Add(q5);

            SecurityQuestion q6 = new SecurityQuestion()
            {
                Id = "5",
                Question = "Are lawn gnomes good or evil?"
            };
            questions.Add(q6);


            return questions;
        }

        /// <summary>
        /// Returns an empty list, so callers get no questions for any account.
        /// </summary>
        public List<SecurityQuestion> GetUserForgotPasswordQuestions(string emailId, CultureInfo cultureInfo)
        {
            var questions = new List<SecurityQuestion>();

            return questions;
        }

        /// <summary>
        /// This lookup and the next two return an empty list or a newly constructed object rather
        /// than null, and they carry no account data.
        /// </summary>
        public List<UserAccount> FindExistingAccounts(string email, string password)
        {
            var userAccounts = new List<UserAccount>();

            return userAccounts;
        }

        public UserAccountID GetUserAccountID(string email, string password)
        {
            var userAccountID = new UserAccountID();

            return userAccountID;
        }

        public UserAccount GetDeviceAccount(string email, string password, HardwareIdentifier deviceSerialNumber)
        {
            var userAccount = new UserAccount();

            return userAccount;
        }

        public AgentConfiguration AssignToCluster(PreregistrationInfo prInfo)
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Returns null, so callers receive no migration status.
        /// </summary>
        public ConnectedAccountNumStatus MigrateAccount(string oldMachineDeviceId, string newMachineDeviceId, string oldMachineZuoraAccountId, string primaryClusterServer, string secondaryClusterServer, string computerName)
        {
            return null;
        }
        
        /// <summary>
        /// This check and EmailExists answer false for any input.
        /// </summary>
        public bool UserExists(string emailId, string password)
        {
            return false;
        }

        public bool EmailExists(string emailId)
        {
            return false;
        }




        /// <summary>
        /// No paid plan (null) until one was bought through this stand-in; then name and price
        /// are fixed and the ids are those of the plan bought. The billing period and dates stay
        /// at their defaults.
        /// </summary>
        public SubscriptionPlan GetUserSubscriptionPlan(string email, string password, string deviceId)
        {
           if (_boughtPlan == null)
           {
               return null;
           }
           // AutoRenew is also taken from the bought plan. For example, after UpgradeToPaidPlan
           // with SubscriptionPlanId "PlanId", this returns "Value Plan" at 19.95 with
           // SubscriptionPlanId "PlanId".
           return new SubscriptionPlan()
                    {
                       ListPrice = 19.95m,
                       Name = "Value Plan",
                       productRatePlanChargeId = _boughtPlan.ProductRatePlanChargeId,
                       ProductRatePlanId = _boughtPlan.ProductRatePlanId,
                       SubscriptionPlanId = _boughtPlan.SubscriptionPlanId,
                       AutoRenew = _boughtPlan.AutoRenew
                    };

        }

        /// <summary>
        /// Succeeds without changing any state. GetUserSubscriptionPlan therefore still returns
        /// null, or the plan bought earlier.
        /// </summary>
        public bool SubscribeUserToFreePlan(string email, string password, string deviceId)
        {
            return true;
        }

        /// <summary>
        /// Only records the plan to buy, and a later call replaces the choice. Nothing counts as
        /// bought until Purchase succeeds.
        /// </summary>
        public bool SubscribeUserToPaidPlan(UserSubscription userSubscription)
        {
            _subscription = userSubscription;
            return true;
        }

        /// <summary>
        /// Accepts any arguments and stores nothing, so the new account cannot be looked up
        /// afterwards.
        /// </summary>
        public bool CreateAccount(string firstName, string lastName, string emailId, string password,
                                        string userDeviceName,
                                        string parentId, string deviceId, string securityQuestionOne,
                                        string securityAnswerOne, string securityQuestionTwo,
                                        string securityAnswerTwo,string primaryClusterServer,
                                        string secondaryClusterServer, string primaryServerPort, string secondaryServerPort, 
                                        int communityId, int configurationId, string productNumber, bool emailOptIn)
        {
            return true;
        }

        /// <summary>
        /// Returns two fixed questions with ids "1" and "2" for any account. They match the first
        /// two questions of GetSecurityQuestionsAsync.
        /// </summary>
        public List<SecurityQuestion> GetUserSelectedQuestions(string emailId, string password, string deviceId, CultureInfo cultureInfo)
        {
            return new List<SecurityQuestion>() {
                new SecurityQuestion() {Id = "1", Question = "MOCK: What is your favorite color?"},
                new SecurityQuestion() {Id = "2", Question = "MOCK: Where did you grow up?"}
            };
        }

        

        /// <summary>
        /// Any pair of answers is accepted.
        /// </summary>
        public bool CheckUserSecurityAnswers(string email, string password, string deviceId, string securityAnswerOne, string securityAnswerTwo)
        {
            return true;
        }

        /// <summary>
        /// The synchronous check answers NotRegistered for every input, a value that
        /// IsDeviceRegisteredAsync never gives.
        /// </summary>
        public DeviceStatus IsDeviceRegistered(string email, string password, string deviceId)
        {
            return DeviceStatus.NotRegistered;
        }

        /// <summary>
        /// Every device id is reported as available.
        /// </summary>
        public bool IsDeviceAvailable(string deviceId)
        {
            return true;
        }
        public bool DeleteAccount(string accountId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Dispatcher.Invoke runs the handler on the dispatcher's thread with a null sender and
        /// blocks until it returns, so the result is delivered before this method returns. The
        /// result is true for every password.
        /// </summary>
        public void UserExistsAsync(string emailId, string password, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<bool>> userExistsEventHandler)
        {

            var eventArgs = new AsyncEventArgsGeneric<bool>();
            // This is evil, but it's ugly, it's a mock service
            if (password == "1connected") // if they haven't registered yet
            {
                eventArgs.ResultData = true; // True if this device has been registered
            }
            else
            {
                eventArgs.ResultData = true;
            }
            eventDispatcher.Invoke(userExistsEventHandler, System.Windows.Threading.DispatcherPriority.Normal, null, eventArgs);
        }

        /// <summary>
        /// Builds six questions with ids "1" to "6" fresh on each call, and delivers them through
        /// the dispatcher in the same way as UserExistsAsync.
        /// </summary>
        public void GetSecurityQuestionsAsync(CultureInfo cultureInfo, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<SecurityQuestion>>> getSecurityQuestionsAsyncHandler)
        {

            var questions = new List<SecurityQuestion>();

            questions.Add(new SecurityQuestion()
            {
                Id = "1",
                Question = "MOCK: What is your favorite color?"
            });
            questions.Add(new SecurityQuestion()
            {
                Id = "2",
                Question = "MOCK: Where did you grow up?"
            });
            questions.Add(new SecurityQuestion()
            {
                Id = "3",
                Question = "MOCK: What was your first job?"
            });
            questions.Add(new SecurityQuestion()
            {
                Id = "4",
                Question = "MOCK: Where did you propose?"
            });
            questions.Add(new SecurityQuestion()
            {
                Id = "5",
                Question = "MOCK: Where was your first pets name?"
            });
            questions.Add(new SecurityQuestion()
            {
                Id = "6",
                Question = "MOCK: What is your favorite ice cream?"
            });
            var eventArgs = new AsyncEventArgsGeneric<List<SecurityQuestion>>();
            eventArgs.ResultData = questions;
            eventDispatcher.Invoke(getSecurityQuestionsAsyncHandler, System.Windows.Threading.DispatcherPriority.Normal, null, eventArgs);
        }



        /// <summary>
        /// The auto-renew flag is not stored, so GetUserSubscriptionPlan keeps reporting the
        /// AutoRenew value of the bought plan.
        /// </summary>
        public bool SetAutoRenew(string email, string password, string deviceId, string subscriptionPlanId, bool autoRenew)
        {
            return true;
        }

        /// <summary>
        /// The invoice call returns null, so callers must cope with a missing result.
        /// </summary>
        public InvoiceInfo GetInvoiceData(SubscriptionPreview subscriptionPreview, string deviceId)
        {
            return null;
        }

        /// <summary>
        /// An upgrade is a purchase of the plan given.
        /// </summary>
        public PurchaseStatus UpgradeToPaidPlan(UserSubscription userSubscription)
        {
            // The choice is kept even when Purchase fails because no card was saved. A null
            // argument clears any earlier choice here and then throws on the next line.
            _subscription = userSubscription;
            // Purchase ignores the account details passed in, so only the saved-card flag decides
            // the result.
            return Purchase(userSubscription.Email, userSubscription.PasswordHash, userSubscription.DeviceId);
        }

        /// <summary>
        /// Builds three plans with ids "1" to "3". Their names, list prices and billing periods
        /// match the entries of GetPriceByPromoCodeAsync. The dates are parsed with the current
        /// culture; with day and month both 01, their order does not matter.
        /// </summary>
        public void GetSubscriptionPlansAsync(PromotionalCode promotionalCode, CultureInfo cultureInfo, string deviceId, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<SubscriptionPlan>>> subscriptionPlanEventHandler)
        {
            var mockPlans = new List<SubscriptionPlan>();

            mockPlans.Add(new SubscriptionPlan
            {
                AutoRenew = false,
                BillingPeriod = 32,
                Description = "MOCK: Plan #1",
                ListPrice = 29.25m,
                Name = "Mock: Plan 1",
                productRatePlanChargeId = "1",
                ProductRatePlanId = "1",
                SubscriptionEndDate = DateTime.Parse("01/01/2015"),
                SubscriptionPlanId = "1",
                SubscriptionStartDate = DateTime.Parse("01/01/2012")
            });
            mockPlans.Add(new SubscriptionPlan
            {
                AutoRenew = false,
                BillingPeriod = 33,
                Description = "MOCK: Plan #2",
                ListPrice = 19.25m,
                Name = "Mock: Plan 2",
                productRatePlanChargeId = "2",
                ProductRatePlanId = "2",
                SubscriptionEndDate = DateTime.Parse("01/01/2014"),
                SubscriptionPlanId = "2",
                SubscriptionStartDate = DateTime.Parse("01/01/2013")
            });
            mockPlans.Add(new SubscriptionPlan
            {
                AutoRenew = false,
                BillingPeriod = 63,
                Description = "MOCK: Plan #3",
                ListPrice = 39.25m,
                Name = "Mock: Plan 3",
                productRatePlanChargeId = "3",
                ProductRatePlanId = "3",
                SubscriptionEndDate = DateTime.Parse("01/01/2024"),
                SubscriptionPlanId = "3",
                SubscriptionStartDate = DateTime.Parse("01/01/2011")
            });
            var eventArgs = new AsyncEventArgsGeneric<List<SubscriptionPlan>>();
            eventArgs.ResultData = mockPlans;
            eventDispatcher.Invoke(subscriptionPlanEventHandler, System.Windows.Threading.DispatcherPriority.Normal, null, eventArgs);
        }

        /// <summary>
        /// Reports success without clearing the bought plan, so GetUserSubscriptionPlan still
        /// returns it after the cancel.
        /// </summary>
        public bool CancelSubscription(string email, string password, string deviceId, String subscriptionID)
        {
            return true;
        }

        /// <summary>
        /// Returns null, while GetPriceByPromoCodeAsync delivers three prices.
        /// </summary>
        public List<UserPrice> GetPriceByPromoCode(PromotionalCode promotionalCode)
        {
            return null;
        }

        /// <summary>
        /// The promotional code is ignored. In each entry NetAmount equals ListPrice minus
        /// Discount: 29.25 less 0 gives 29.25, 19.25 less 10 gives 9.25, and 39.25 less 5 gives
        /// 34.25.
        /// </summary>
        public void GetPriceByPromoCodeAsync(PromotionalCode promotionalCode, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<UserPrice>>> userPriceEventHandler)
        {
            var mockUserPrice = new List<UserPrice>();

            mockUserPrice.Add(new UserPrice
            {
                BillingPeriod = 32,
                Discount = 0,
                ListPrice = 29.25m,
                Name = "Mock: Plan 1",
                NetAmount = 29.25m,
                ProductRatePlanId = "1",
                productRatePlanChargeId = "1"
            });

            mockUserPrice.Add(new UserPrice
            {

                BillingPeriod = 33,
                Discount = 10,
                ListPrice = 19.25m,
                Name = "Mock: Plan 2",
                NetAmount = 9.25m,
                ProductRatePlanId = "2",
                productRatePlanChargeId = "2"
            });

            mockUserPrice.Add(new UserPrice
            {
                BillingPeriod = 63,
                Discount = 5,
                ListPrice = 39.25m,
                Name = "Mock: Plan 3",
                NetAmount = 34.25m,
                ProductRatePlanId = "3",
                productRatePlanChargeId = "3"
            });

            var eventArgs = new AsyncEventArgsGeneric<List<UserPrice>>();
            eventArgs.ResultData = mockUserPrice;
            eventDispatcher.Invoke(userPriceEventHandler, System.Windows.Threading.DispatcherPriority.Normal, null, eventArgs);
        }

        /// <summary>
        /// The device id and email are ignored. Only the password decides between RegisteredByYou and
        /// RegisteredByAnotherUser, and NotRegistered is never produced here.
        /// </summary>
        public void IsDeviceRegisteredAsync(string emailId, string password, string deviceId, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> isDeviceRegisteredAsyncHandler)
        {
            var eventArgs = new AsyncEventArgsGeneric<DeviceStatus>();
            // This is evil, but it's ugly, it's a mock service
            if (password == "1connected") // if they haven't registered yet
            {
                eventArgs.ResultData = DeviceStatus.RegisteredByYou; // True if this device has been registered
            }
            else
            {
                eventArgs.ResultData = DeviceStatus.RegisteredByAnotherUser;
            }
            eventDispatcher.Invoke(isDeviceRegisteredAsyncHandler, System.Windows.Threading.DispatcherPriority.Normal, null, eventArgs);
        }


        /// <summary>
        /// Reports a successful lookup with status 'A' and no deletion eligibility, whatever device
        /// id is given.
        /// </summary>
        public ConnectedAccountStatus GetConnectedAccountStatus(string deviceId)
        {
            return new ConnectedAccountStatus()
            {
                IsDeletionEligible = false,
                Status = 'A',
                Success = true
            };
        }

        /// <summary>
        /// This call, CreateDCAccount and UpdateAccount report success and store nothing.
        /// </summary>
        public bool CancelDCAccount(string deviceId, string primaryClusterServer, string secondaryClusterServer)
        {
            return true;
        }

        public bool CreateDCAccount(string deviceId, string computerName, string emailId, string firstName, string lastName, int communityID, int configurationID, string primaryClusterServer, string secondaryClusterServer)
        {
            return true;
        }

        public bool UpdateAccount(string deviceId, int? communityId, int? configId, string subscritionExpired, string primaryClusterServer, string secondaryClusterServer)
        {
            return true;
        }
    }
}
