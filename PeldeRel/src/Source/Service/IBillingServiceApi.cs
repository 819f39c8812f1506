using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Threading;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Source.AsyncHelpers;
using PeldeRel.Source.Utils;

namespace PeldeRel.Source.Service
{
    /// <summary>
    /// Account and billing calls of the account service. ZuoraBillingService sends them to the
    /// service; MockBillingService answers them locally for mock mode.
    /// </summary>
    public interface IBillingServiceApi
    {
        List<SubscriptionPlan> GetSubscriptionPlans(PromotionalCode promotionalCode, CultureInfo cultureInfo, string deviceId);
        ContactInfo GetContactInfo(string email, string password);
        List<UserPrice> GetPriceByPromoCode(PromotionalCode promotionalCode);
        void GetPriceByPromoCodeAsync(PromotionalCode promotionalCode, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<UserPrice>>> userPriceEventHandler);
        void GetSubscriptionPlansAsync(PromotionalCode promotionalCode, CultureInfo cultureInfo, string deviceId, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<SubscriptionPlan>>> subscriptionPlanEventHandler);
        SubscriptionPlan GetUserSubscriptionPlan(string email, string password, string deviceId);
        bool SubscribeUserToFreePlan(string email, string password, string deviceId);
        bool SubscribeUserToPaidPlan(UserSubscription userSubscription);
        bool SetPaymentInfo(PaymentInfo info);
        bool SetPaymentInfoEncryptedCreditCard(PaymentInfo info, string deviceId);
        PaymentInfo GetPaymentInfo(string email, string password, string deviceId);
        PurchaseStatus Purchase(string email, string password, string deviceId);
        bool ChangePassword(string email, string oldPassword, string newPassword, string deviceId);
        bool ChangeBillingInfo(PaymentInfo info);
        ChangeEmailResult ChangeEmail(string oldEmail, string newEmail, string password, string deviceId);
        bool ChangeBillingInfoEncryptedCreditCard(PaymentInfo info, string deviceId);
        List<SecurityQuestion> GetSecurityQuestions(CultureInfo cultureInfo);
        void GetSecurityQuestionsAsync(CultureInfo cultureInfo, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<SecurityQuestion>>> getSecurityQuestionsAsyncHandler);
        List<UserAccount> FindExistingAccounts(string email, string password);
        UserAccountID GetUserAccountID(string email, string password);
        AgentConfiguration AssignToCluster(PreregistrationInfo prinfo);
        bool CreateAccount(string firstName, string lastName, string emailId, string password, string userDeviceName, string parentId, string deviceId, string securityQuestionOne, string securityAnswerOne, string securityQuestionTwo, string securityAnswerTwo, string primaryClusterServer, string secondaryClusterServer, string primaryServerPort, string secondaryServerPort, int communityID, int configurationID, string productNumber, bool emailOptIn);
        List<SecurityQuestion> GetUserSelectedQuestions(string emailId, string password, string deviceId, CultureInfo cultureInfo);
        void IsDeviceRegisteredAsync(string emailId, string password, string deviceId, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> isDeviceRegisteredAsyncHandler);
        DeviceStatus IsDeviceRegistered(string emailId, string password, string deviceId);
        bool IsDeviceAvailable(string deviceId);
        bool SetAutoRenew(string email, string password, string deviceId, string subscriptionPlanId, bool autoRenew);
        List<SecurityQuestion> GetUserForgotPasswordQuestions(string emailId, CultureInfo cultureInfo);
        void ForgotPasswordNotifications(string emailId, CultureInfo cultureInfo, string deviceId);
        bool CheckUserSecurityAnswers(string email, string password, string deviceId, string securityAnswerOne, string securityAnswerTwo);
        bool CancelSubscription(string email, string password, string deviceId, string subscriptionId);
        ConnectedAccountNumStatus MigrateAccount(string oldMachineDeviceId, string newMachineDeviceId, string oldMachineZuoraAccountId, string primaryClusterServer, string secondaryClusterServer, string computerName);
        bool UserExists(string emailId, string password);
        void UserExistsAsync(string emailId, string password, Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<bool>> userExistsEventHandler);
        bool EmailExists(string emailId);
        bool DeleteAccount(string zuoraAccountID);
        bool ChangeSecurityQuestions(string emailId, string password, string deviceId, string changedQuestionOne, string answerOne, string changedQuestionTwo, string answerTwo, CultureInfo cultureInfo);
        InvoiceInfo GetInvoiceData(SubscriptionPreview subscriptionPreview, string deviceId);
        PurchaseStatus UpgradeToPaidPlan(UserSubscription userSubscription);
        ConnectedAccountStatus GetConnectedAccountStatus(string deviceId);
        bool CancelDCAccount(string deviceId, string primaryClusterServer, string secondaryClusterServer);
        bool CreateDCAccount(string deviceId, string computerName, string emailId, string firstName, string lastName, int communityID, int configurationID, string primaryClusterServer, string secondaryClusterServer);
        bool UpdateAccount(string deviceId, int? communityId, int? configId, string subscritionExpired, string primaryClusterServer, string secondaryClusterServer);
    }
}
