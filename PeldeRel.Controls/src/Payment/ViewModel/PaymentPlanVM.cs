using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source;
using Connected.ClusterAssignmentService.Datacontracts;
using log4net;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using PeldeRel.Source.Service;
using PeldeRel.Source.AsyncHelpers;
using PeldeRel.Source.Utils;


namespace PeldeRel.Controls.Payment.ViewModel
{
    /// <summary>
    /// Wraps the list of purchasable plans for the payment page. The plan list is cached statically
    /// and shared by every instance, so one fetch serves all pages opened within the cache window.
    /// </summary>
    public class PaymentPlanVM : ViewModelBase
    {
        private readonly static ILog Log = LogManager.GetLogger(typeof(PaymentPlanVM));

        // Plans cache duration in minutes
        private const int PLAN_CACHE_DURATION_MIN = 60;
        /// <summary>
        /// Set when the type loads, not when the first fetch happens. The first fetch is forced
        /// only because planList is still null.
        /// </summary>
        private static DateTime planFetchDate = DateTime.Now;
        /// <summary>
        /// Null means nothing is cached. ClearCache sets it back to null to force a refresh on the
        /// next fetch.
        /// </summary>
        private static List<SubscriptionPlan> planList;

        private ObservableCollection<PaymentPlan> _availablePlans = new ObservableCollection<PaymentPlan>();
        private bool _hasExistingSubscriptionInfo;
        private bool _bHasExpiredSubscriptionInfo;
        private bool _bShowCancelButton;
        private int _step = 1;
        private string _outcome;

        /// <summary>
        /// Returns the first plan flagged IsSelected, or null when none is. Callers such as
        /// SetNextExpirationDate must allow for null.
        /// </summary>
        public PaymentPlan SelectedPlan
        {
            get
            {
                PaymentPlan retVal = null;

                foreach(PaymentPlan plan in _availablePlans)
                {
                    if (plan.IsSelected)
                    {
                        retVal = plan;
                        break;
                    }
                }
                return retVal;
            }
        }

        public ObservableCollection<PaymentPlan> AvailablePlans
        {
            get
            {
                return _availablePlans;
            }

            set
            {
                _availablePlans = value;
            }
        }

        /// <summary>
        /// Builds the view model from the cached plans and marks the plan matching existingPlan as
        /// both selected and existing. A null existingPlan leaves the first plan selected.
        /// </summary>
        public static PaymentPlanVM FetchAvailablePlans(SubscriptionPlan existingPlan, bool showCancelButton, bool bHasExpiredSubscriptionInfo)
        {
            PaymentPlanVM retVal = FetchAvailablePlans(showCancelButton, bHasExpiredSubscriptionInfo);
            retVal._bHasExpiredSubscriptionInfo = bHasExpiredSubscriptionInfo;

            if(existingPlan != null)
            {
                PaymentPlan existingPaymentPlan = new PaymentPlan(existingPlan);

                foreach ( PaymentPlan plan in retVal.AvailablePlans )
                {
                    // Matching is by ProductRatePlanId only. If no plan matches, every plan ends
                    // up unselected and SelectedPlan returns null.
                    if ( plan.ProductRatePlanId.CompareTo(existingPaymentPlan.ProductRatePlanId) == 0)
                    {
                        plan.IsSelected = true;
                        plan.IsExisting = true;
                    }
                    else
                    {
                        plan.IsSelected = false;
                    }
                }
            }
            else
            {
                // If existing plan isn't defined automatically select a non-existing one
                if (retVal.AvailablePlans.Count > 0 && retVal.AvailablePlans[0] != null)
                {
                    retVal.AvailablePlans[0].IsSelected = true;
                }
            }

            return retVal;
        }

        public bool ShowCancelButton
        {
            get
            {
                return _bShowCancelButton;
            }
        }

        public bool HasExistingSubscriptionInfo
        {
            get
            {
                return _hasExistingSubscriptionInfo;
            }
            set
            {
                _hasExistingSubscriptionInfo = value;
            }
        }

        public bool HasExpiredSubscriptionInfo
        {
            get
            {
                return _bHasExpiredSubscriptionInfo;
            }
        }

        /// <summary>
        /// The step of the change-plan flow that the step indicator shows: 1 the plan, 2 the card,
        /// 3 the plan bought.
        /// </summary>
        public int Step
        {
            get { return _step; }
            set
            {
                _step = value;
                OnPropertyChanged("Step");
            }
        }

        /// <summary>
        /// What the last Purchase came to: the payment number, or the failure.
        /// </summary>
        public string Outcome
        {
            get { return _outcome; }
            set
            {
                _outcome = value;
                OnPropertyChanged("Outcome");
            }
        }

        /// <summary>
        /// Buys the selected plan: an existing subscription is upgraded to it, otherwise the user
        /// is subscribed to it and pays. Success moves the flow to its last step. The card must
        /// have been saved first.
        /// </summary>
        public bool Purchase(string email, string password, string deviceId)
        {
            IBillingServiceApi billingService = ZuoraBillingService.GetInstance();
            PaymentPlan plan = SelectedPlan;
            var subscription = new UserSubscription
            {
                Email = email,
                PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                DeviceId = deviceId,
                AutoRenew = plan.AutoRenew,
                SubscriptionPlanId = plan.SubscriptionPlanId,
                ProductRatePlanId = plan.ProductRatePlanId,
                ProductRatePlanChargeId = plan.ProductRatePlanChargeId
            };
            PurchaseStatus status = null;
            if (HasExistingSubscriptionInfo)
            {
                status = billingService.UpgradeToPaidPlan(subscription);
            }
            else if (billingService.SubscribeUserToPaidPlan(subscription))
            {
                status = billingService.Purchase(email, password, deviceId);
            }

            bool bought = status != null && status.Success;
            Outcome = bought ? "The plan has been bought. Payment number: " + status.PaymentNumber : "The plan could not be bought.";
            if (bought)
            {
                // From now on the user has a subscription: another plan bought is an upgrade.
                HasExistingSubscriptionInfo = true;
                Step = 3;
            }
            return bought;
        }

        /// <summary>
        /// Single-plan view model with no cancel button and no expired flag. The one wrapped plan
        /// is selected.
        /// </summary>
        public PaymentPlanVM(SubscriptionPlan plan)
        {
            _hasExistingSubscriptionInfo = false;

            if (_availablePlans != null)
            {
                _availablePlans.Add(new PaymentPlan(plan));
            }

            // Select the first one by default
            if (_availablePlans.Count > 0)
            {
               _availablePlans[0].IsSelected = true;
            }
        }

        public PaymentPlanVM(List<SubscriptionPlan> plans, bool showCancelButton, bool existingSubscriptionExpired)
        {
            _bHasExpiredSubscriptionInfo = existingSubscriptionExpired;
            _bShowCancelButton = showCancelButton;

            if(plans != null)
            {
                foreach (SubscriptionPlan plan in plans)
                {
                    // Keeps at most one plan: the first with ListPrice above zero. Zero-priced and
                    // later plans are skipped. A null or empty list gives an empty collection.
                    if (plan.ListPrice > 0 && _availablePlans.Count < 1)
                    {
                        _availablePlans.Add(new PaymentPlan(plan));
                    }
                }
            }

            // Select the first one by default
            if (_availablePlans.Count > 0)
            {
               _availablePlans[0].IsSelected = true;
            }
        }

        /// <summary>
        /// Forces the next synchronous or asynchronous fetch to call the billing service.
        /// </summary>
        public static void ClearCache()
        {
            planList = null;
        }

        /// <summary>
        /// Fetch All subscription plans available and create a new PaymentPlanVM object. This method will
        /// cache the payment plans retrived from the backend in order to avoid unneccesary calls and reduce
        /// the loading time. Plans will be cached for PLAN_CACHE_DURATION_MIN minutes, pass default value
        /// to FetchAvailablePlans.
        /// </summary>
        /// <param name="showCancelButton"></param>
        /// <returns></returns>
        private static PaymentPlanVM FetchAvailablePlans(bool showCancelButton, bool bHasExpiredSubscriptionInfo)
        {
            TimeSpan timeSinceLastFetch = DateTime.Now - planFetchDate;

            // Refetches at 60 minutes or more. Fetched at 10:00, a call at 10:59 reuses the cache,
            // while a call at 11:00 fetches again.
            if (planList == null || timeSinceLastFetch.TotalMinutes >= PLAN_CACHE_DURATION_MIN)
            {
                IBillingServiceApi billingService = ZuoraBillingService.GetInstance();
                // The result depends on the promotional code, culture and hardware id. The cache
                // ignores changes to these until it expires or is cleared.
                planList = billingService.GetSubscriptionPlans(PromotionalCode.Read(), ApplicationContext.Instance.CurrentCulture, HardwareIdentifier.ReadLocal().Id);
                // The timestamp is taken after the call returns, so the window starts when the
                // plans arrive.
                planFetchDate = DateTime.Now;
            }

            return new PaymentPlanVM(planList, showCancelButton, bHasExpiredSubscriptionInfo);
        }

        #region Async methods

        /// <summary>
        /// Fetch All subscription plans available asynchronously. This method will cache the payment plans
        /// retrived from the backend in order to avoid unneccesary calls and reduce the loading time. Plans
        /// will be cached for PLAN_CACHE_DURATION_MIN minutes, pass default value to FetchAvailablePlans.
        /// </summary>
        /// <param name="eventDispatcher"></param>
        /// <param name="fetchAvailablePlansEventHandler"></param>
        public static void FetchAvailablePlansAsync(Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<SubscriptionPlan>>> fetchAvailablePlansEventHandler)
        {
            // Same expiry rule as the synchronous fetch. When the cache is still fresh, no request
            // is made and the handler is not invoked.
            TimeSpan timeSinceLastFetch = DateTime.Now - planFetchDate;

            if (planList == null || timeSinceLastFetch.TotalMinutes >= PLAN_CACHE_DURATION_MIN)
            {
                IBillingServiceApi billingService = ZuoraBillingService.GetInstance();
                billingService.GetSubscriptionPlansAsync(PromotionalCode.Read(), ApplicationContext.Instance.CurrentCulture, HardwareIdentifier.ReadLocal().Id, eventDispatcher, fetchAvailablePlansEventHandler);
                // Stamped when the request is issued, not when its result arrives.
                planFetchDate = DateTime.Now;
            }
        }


        /// <summary>
        /// Fetch user price list asynchronously.
        /// </summary>
        /// <param name="eventDispatcher"></param>
        /// <param name="fetchUserPricesEventHandler"></param>
        public static void FetchUserPricesAsync(Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<List<UserPrice>>> fetchUserPricesEventHandler)
        {
                // Not cached; every call goes to the billing service.
                IBillingServiceApi billingService = ZuoraBillingService.GetInstance();
                billingService.GetPriceByPromoCodeAsync(PromotionalCode.Read(), eventDispatcher, fetchUserPricesEventHandler);                        
        }

        #endregion // Async methods




        /// <summary>
        /// Update the currently selected PaymentPlanVM with the values from the exisitng PaymentPlanVM
        /// </summary>
        /// <param name="paymentPlanVM"></param>
        public void Update(PaymentPlanVM paymentPlanVM)
        {
            // Copies only AutoRenew from the other view model's selected plan onto this one's.
            if (paymentPlanVM != null)
            {
                SelectedPlan.AutoRenew = paymentPlanVM.SelectedPlan.AutoRenew;
            }
        }

        public void SetNextExpirationDate()
        {
            // Moves the selected plan's expiration date to its next expiration date. Does nothing
            // when no plan is selected.
            if (SelectedPlan != null)
            {
                SelectedPlan.ExpirationDate = SelectedPlan.NextExpirationDate;
            }
        }
    }
}
