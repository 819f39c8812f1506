/*
 * Builds a bindable view model of one subscription plan from a service SubscriptionPlan, with
 * prices, billing period, expiration and a caption, and raises PropertyChanged whenever a value is
 * set. The constructor hands the plan to GetSubscriptionPlanInfo, which copies and derives every
 * value in a fixed order. NetPrice comes from list price minus discount, and FreeTrial and
 * IsMonthly come from the plan's price and period. Total and NextExpirationDate are not stored:
 * they are computed on each read from other properties. A null plan leaves the values as they were
 * and only logs an error.
 */
using System;
using System.ComponentModel;
using log4net;
using Connected.ClusterAssignmentService.Datacontracts;
using R = PeldeRel.Resources;


namespace PeldeRel.Controls.Payment.ViewModel
{
    public class PaymentPlan : INotifyPropertyChanged
    {
        #region Structors

        /// <summary>
        /// All state comes from the plan; a null plan leaves every property at its default.
        /// </summary>
        public PaymentPlan(SubscriptionPlan plan)
        {
            GetSubscriptionPlanInfo(plan);
        }

        #endregion

        #region Private Members
        private static readonly ILog Log = LogManager.GetLogger(typeof(PaymentPlan));

        bool _isExisting;
        bool _isSelected;
        /// <summary>
        /// Length of the plan in months; IsMonthly, NextExpirationDate and the fallback expiration
        /// date all depend on it.
        /// </summary>
        long _billingPeriod;
        bool _isMonthly;
        string _productRatePlanId;
        string _subscriptionPlanId;
        string _productRatePlanChargeId;

        decimal _listPrice;
        decimal _discount;
        decimal _netPrice;
        decimal _tax;

        DateTime _expirationDate;
        bool _autoRenew;

        string _dataBindSubscriptionYearsInfo;
        #endregion


        #region Public Members

        /// <summary>
        /// Specify whether the subscription is currently being used by the customer.
        /// </summary>
        public bool IsExisting
        {
            get
            {
                return _isExisting;
            }
            set
            {
                _isExisting = value;
                OnPropertyChanged("IsExisting");
            }
        }

        /// <summary>
        /// Specify whether the subscription is chosen by the customer.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }


        /// <summary>
        /// The # of months that the subscription lasts.
        /// </summary>
        public long BillingPeriod
        {
            get
            {
                return _billingPeriod;
            }
            private set
            {
                _billingPeriod = value;
                OnPropertyChanged("BillingPeriod");
            }
        }

        /// <summary>
        /// Is this a monthly subscription?
        /// </summary>
        public bool IsMonthly
        {
            get
            {
                return _isMonthly;
            }
            private set
            {
                _isMonthly = value;
                OnPropertyChanged("IsMonthly");
            }
        }

        /// <summary>
        /// The product rate plan id.
        /// </summary>
        public string ProductRatePlanId
        {
            get
            {
                return this._productRatePlanId;
            }
            set
            {
                this._productRatePlanId = value;
                OnPropertyChanged("ProductRatePlanId");
            }
        }

        /// <summary>
        /// The subscription plan id.
        /// </summary>
        public string SubscriptionPlanId
        {
            get
            {
                return this._subscriptionPlanId;
            }
            set
            {
                this._subscriptionPlanId = value;
                OnPropertyChanged("SubscriptionPlanId");
            }
        }

        /// <summary>
        /// The product rate plan charge id.
        /// </summary>
        public string ProductRatePlanChargeId
        {
            get
            {
                return this._productRatePlanChargeId;
            }
            set
            {
                this._productRatePlanChargeId = value;
                OnPropertyChanged("ProductRatePlanChargeId");
            }
        }

        /// <summary>
        /// The list price of the subsciption plan.
        /// </summary>
        public decimal ListPrice
        {
            get
            {
                return this._listPrice;
            }
            set
            {
                this._listPrice = value;
                OnPropertyChanged("ListPrice");
            }
        }

        /// <summary>
        /// Discount of the subscription plan based on list price.
        /// </summary>
        public decimal Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                this._discount = value;
                OnPropertyChanged("Discount");
            }
        }

        /// <summary>
        /// The net price of the subsciption plan.
        /// </summary>
        public decimal NetPrice
        {
            get
            {
                return this._netPrice;
            }
            set
            {
                this._netPrice = value;
                OnPropertyChanged("NetPrice");
                // Total has no field and is computed from NetPrice and Tax, so bindings to it are
                // told to refresh whenever either of those setters runs.
                OnPropertyChanged("Total");
            }
        }

        /// <summary>
        /// Tax of the subscription plan.
        /// </summary>
        public decimal Tax
        {
            get
            {
                return this._tax;
            }
            set
            {
                this._tax = value;
                OnPropertyChanged("Tax");
                OnPropertyChanged("Total");
            }
        }

        /// <summary>
        /// Total price of the subscription price with tax (list price - discount + tax).
        /// </summary>
        public decimal Total { get { return this.NetPrice + this.Tax; } }

        /// <summary>
        /// Is this a free trial?
        /// </summary>
        public bool FreeTrial { get; set; }

        /// <summary>
        /// Expiration date of the subscription plan.
        /// </summary>
        public DateTime NextExpirationDate
        {
            get
            {
                // An unset expiration date (DateTime.MinValue) counts from today instead. The
                // value is computed on every read and raises no change notification of its own.
                DateTime dt = (ExpirationDate == DateTime.MinValue) ? DateTime.Today : ExpirationDate;
                // Periods under 12 are added as months. Longer ones are added as whole years by
                // integer division, so 18 becomes 1 year and 30 becomes 2, and the leftover months
                // are dropped. For example, from 1 March a period of 6 gives 1 September and a
                // period of 24 gives 1 March two years on; a period of 0 returns the base date
                // unchanged.
                if (BillingPeriod < 12)
                {
                    return dt.AddMonths((int)BillingPeriod);
                }
                return dt.AddYears((int)(BillingPeriod / 12));
            }
        }
        public DateTime ExpirationDate
        {
            get
            {
                return this._expirationDate;
            }
            set
            {
                this._expirationDate = value;
                OnPropertyChanged("ExpirationDate");
            }
        }

        /// <summary>
        /// Auto-renew selected.
        /// </summary>
        public bool AutoRenew
        {
            get
            {
                return this._autoRenew;
            }
            set
            {
                this._autoRenew = value;
                OnPropertyChanged("AutoRenew");
            }
        }

        public string DataBindSubscriptionYearsInfo
        {
            get
            {
                return this._dataBindSubscriptionYearsInfo;
            }
            set
            {
                this._dataBindSubscriptionYearsInfo = value;
                OnPropertyChanged("DataBindSubscriptionYearsInfo");
            }
        }

        #endregion

        public void GetSubscriptionPlanInfo(SubscriptionPlan selectedPlan)
        {
            // Cleared before the null check, so even a null plan resets the free-trial flag left
            // by an earlier call.
            FreeTrial = false;

            if (selectedPlan != null)
            {
                // Missing prices count as zero, and NetPrice is derived from them: a list price of
                // 100 with a discount of 20 gives 80. Tax is not touched here, so Total becomes 80
                // plus whatever Tax already held.
                ListPrice = selectedPlan.ListPrice ?? 0;
                Discount = selectedPlan.Discount ?? 0;
                NetPrice = ListPrice - Discount;
                AutoRenew = selectedPlan.AutoRenew ?? false;
                // Only an explicit zero list price marks a free trial. A missing list price also
                // becomes 0 above, but it does not set FreeTrial.
                if (selectedPlan.ListPrice != null && selectedPlan.ListPrice == 0)
                {
                    FreeTrial = true;
                }

                ProductRatePlanId = selectedPlan.ProductRatePlanId;
                SubscriptionPlanId = selectedPlan.SubscriptionPlanId;
                ProductRatePlanChargeId = selectedPlan.productRatePlanChargeId;

                long? canBeMonthly = selectedPlan.BillingPeriod;
                // Monthly only when the plan's period is exactly 1; a null period compares false.
                IsMonthly = (canBeMonthly == 1 && canBeMonthly != null);

                // BillingPeriod must be assigned before the next line, because the
                // NextExpirationDate fallback reads it along with the current ExpirationDate.
                BillingPeriod = selectedPlan.BillingPeriod ?? 0;
                // When the plan has no end date, a newly built object gets today plus the period,
                // so a period of 12 gives one year from today. An object being refilled counts
                // from its previous expiration date instead.
                ExpirationDate = selectedPlan.SubscriptionEndDate ?? NextExpirationDate;
               
                // The free-trial caption takes precedence over the monthly/yearly choice.
                if (FreeTrial)
                {
                    DataBindSubscriptionYearsInfo = R.Resources.PaymentFreeTrialSubscription_GroupBox_Capacity;
                }
                else
                {
                    DataBindSubscriptionYearsInfo = (IsMonthly) ? R.Resources.PaymentSubscription_GroupBox_MonthlyCapacity :
                                                                  R.Resources.PaymentSubscription_GroupBox_YearlyCapacity;
                }
            }
            else
            {
                // Nothing except FreeTrial is changed on this path.
                Log.Error("Something bad happened.  We are leaving empty plan info.");
            }

        }

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// PropertyChanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String propertyName)
        {
            // Copying the delegate keeps the null check and the invocation on the same handler
            // list, even if a subscriber detaches in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
