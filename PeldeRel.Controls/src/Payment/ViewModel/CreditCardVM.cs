/*
 * Keeps the state of a payment card form for a bound view. The card number lives in a CreditCard
 * object that is rebuilt on each number change. Expiry month, two-digit year, security code and
 * holder name are plain strings that raise property-changed notices. The validity getters rerun
 * their checks on each read, and IsValid chains them so that the expiry date is only built from a
 * month and year already checked. GetCreditCardInfo fills the form from a stored PaymentInfo, and
 * SaveCard builds a PaymentInfo from the form and sends it to the billing service.
 */
using System;
using System.Windows;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Resources;
using Connected.ClusterAssignmentService.Datacontracts;
using PeldeRel.Source;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Payment.ViewModel
{
    public class CreditCardVM : ViewModelBase
    {
         #region Properties

        private const int MaxYearForCcExpirationYears = 25;       //A valid CC expiration year must be given between 0-25 years in the future.
        private const int NameOnCardMinLength = 3;

        /// <summary>
        /// Amex numbers group their digits 4-6-5 and other cards 4-4-4-4; SetCreditCardNumberMask
        /// picks between these two masks.
        /// </summary>
        private const string amexCardMask = "0000-000000-00000";
        private const string visaCardMask = "0000-0000-0000-0000";

        private CreditCard creditCard;
        /// <summary>
        /// Holds the short expiry year as typed or loaded, for example "27"; ExpirationDateYearInt
        /// adds the century when a full year is needed.
        /// </summary>
        private string expirationDateYear = "";
        private string expirationDateMonth = "";
        private string securityCode = "";
        private string nameOnCard = "";
        /// <summary>
        /// These flags are written by the matching Valid getters each time those are read, not by
        /// the setters, so they are only current right after a getter has run.
        /// </summary>
        private bool expirationDateYearValid = false;
        private bool expirationDateMonthValid = false;
        private bool nameOnCardValid = false;
        /// <summary>
        /// Set from outside through the write-only CheckCardAlways and cleared by the
        /// QuickCreditCardNumber setter.
        /// </summary>
        private bool checkCardAlways = false;

        //only used for passing in HeaderMask method.
        private string _creditCardLastFourDigitsInfo;

        //For partner location publish UI using, not for API.
        private string _localizedCardType;

        private string outcome;


        public CreditCardVM()
        {
            creditCard = new CreditCard(String.Empty);
        }

        /// <summary>
        /// This constructor is used for existing card.
        /// Currently there is no existing card selection on Publish Partner Location wizard CC page.
        /// </summary>
        /// <param name="info"></param>
        public CreditCardVM(PaymentInfo info)
        {
            if (info != null)
            {
                creditCard = new ExistingCreditCard(info.CreditCardNumber);
            }
            else
            {
                creditCard = new CreditCard(string.Empty);
            }
        }

        /// <summary>
        /// True while today is on or before the last day of the expiry month, so a card that
        /// expires this month still counts. Month and year must already be valid: a failed parse
        /// gives month 0 or year 0, and the DateTime constructor then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public bool IsCreditCardExpirationValid
        {
            get
            {
                var todayDate = DateTime.Today;
                var tempDate = new DateTime(ExpirationDateYearInt, ExpirationDateMonthInt, 1);
                // add the month then track back one day. That'll give the number of days in the credit card month.
                var daysInMonth = (tempDate.AddMonths(1).AddDays(-1)).Day;
                // For example, month 2 in a leap year: the 1st plus one month is 1 March, and one
                // day less gives Day 29, so the card runs through the 29th.
                var ccExpireDate = new DateTime(ExpirationDateYearInt, ExpirationDateMonthInt, daysInMonth);
                // Both dates are at midnight, so the difference is in whole days and 0 means the
                // card expires today.
                var result = (ccExpireDate - todayDate).Days;

                return result >= 0;
            }
        }

        public bool CreditCardNumberValid
        {
            get { return creditCard != null && creditCard.IsValid; }
        }

        public bool ExpirationDateYearValid
        {
            get
            {
                // The check writes expirationDateYearValid as a side effect, so the field is
                // refreshed on each read.
                ValidateCreditCardExpirationYear(this.CreditCardExpirationYear);

                return this.expirationDateYearValid;
            }
        }
        
        public bool ExpirationDateMonthValid
        {
            get
            {
                ValidateCreditCardExpirationMonth(this.CreditCardExpirationMonth);

                return this.expirationDateMonthValid;
            }
        }
        
        public bool NameOnCardValid
        {
            get
            {
                // A name of only whitespace fails. The length check counts spaces too, so " ab"
                // with a leading space passes at 3 characters.
                nameOnCardValid = !String.IsNullOrWhiteSpace(NameOnCreditCard);
                if (NameOnCreditCard != null)
                {
                    nameOnCardValid &= NameOnCreditCard.Length >= NameOnCardMinLength;
                }

                return nameOnCardValid;
            }
        }

        /// <summary>
        /// Every rule of the card at once; the expiry date is read only once its month and year
        /// are valid, as IsCreditCardExpirationValid requires.
        /// </summary>
        public bool IsValid
        {
            get { return CreditCardNumberValid && ExpirationDateMonthValid && ExpirationDateYearValid && IsCreditCardExpirationValid && NameOnCardValid; }
        }

        /// <summary>
        /// What the last SaveCard came to, for the view to show.
        /// </summary>
        public string Outcome
        {
            get { return outcome; }
            set
            {
                outcome = value;
                OnPropertyChanged("Outcome");
            }
        }

        public bool CheckCardAlways
        {
            // Write-only. Nothing in this class reads the flag except the QuickCreditCardNumber
            // setter, which clears it.
            set { this.checkCardAlways = value; }
        }

        public string QuickCreditCardNumber
        {
            get
            {
                return creditCard.DisplayString;
            }
            set
            {
                // Unlike CreditCardNumber, this setter raises no property-changed notice and
                // leaves LocalizedCardType and the last-four text as they were.
                creditCard = new CreditCard(value);

                //do not abort invalid card number as validation error shows will be impact.
                if (value.Length > 18 || checkCardAlways)
                {
                    // After any assignment through this setter the flag ends up false, because it
                    // is either cleared here or was already false.
                    this.checkCardAlways = false;
                }

            }
        }

        public string CreditCardNumber
        {
            get
            {
                return creditCard.DisplayString;
            }
            set
            {
                // Each assignment builds a new CreditCard and takes the localized type name and
                // the last four characters from it.
                creditCard = new CreditCard(value);

                //only used in Publish Partner Location flow
                this.LocalizedCardType = creditCard.GetCreditCardTypeResourceString();

                // With fewer than four display characters, the previous last-four text is kept.
                // For example, "1234-5678" gives "5678".
                if (!string.IsNullOrEmpty(creditCard.DisplayString) && creditCard.DisplayString.Length >= 4)
                {
                    this.CreditCardLastFourDigitsInfo = creditCard.DisplayString.Substring(creditCard.DisplayString.Length - 4);
                }

                OnPropertyChanged("CreditCardNumber");
            }
        }

        /// <summary>
        /// Writes the fields directly, so no change notices are raised; expiry, name, last-four
        /// text and type name stay as they were.
        /// </summary>
        public void ClearSensitiveData()
        {
            this.creditCard = new CreditCard(String.Empty);
            this.securityCode = String.Empty;
        }

        public string CreditCardLastFourDigitsInfo
        {
            get
            {
                return _creditCardLastFourDigitsInfo;
            }
            set
            {
                _creditCardLastFourDigitsInfo = value;
                OnPropertyChanged("CreditCardLastFourDigitsInfo");
            }
        }

        public string SecureCreditCard
        {
            get { return creditCard.GetSafeDisplayString(); }
        }

        /// <summary>
        /// This property is used across UPP and PublishPartnerLocation.
        /// </summary>
        public CreditCardType CardType
        {
            get
            {
                // A null card reports UNKNOWN instead of throwing.
                return creditCard == null ? CreditCardType.UNKNOWN : creditCard.GetCardType();
            }
        }

        public string LocalizedCardType
        {
            get
            {

                return _localizedCardType;
            }
            set
            {
                _localizedCardType = value;
                OnPropertyChanged("LocalizedCardType");
            }
        }

        public int ExpirationDateYearInt
        {
            get
            {
                // This is the century number of the current year, put in front of the stored short
                // year as text. With century 20 and "31", the string "2031" parses to 2031. Text
                // that does not parse gives 0.
                int addYear = DateTime.Now.Year / 100;    

                int value;
                int.TryParse(addYear + CreditCardExpirationYear, out value);

                return value;
            }
        }

        public string CreditCardExpirationYear
        {
            get
            {
                return expirationDateYear;
            }
            set
            {
                expirationDateYear = value;
                OnPropertyChanged("CreditCardExpirationYear");
            }
        }

        public int ExpirationDateMonthInt
        {
            get
            {
                int monthVal;
                // Empty or non-numeric month text gives 0, which IsCreditCardExpirationValid
                // cannot use.
                int.TryParse(CreditCardExpirationMonth, out monthVal);

                return monthVal;
            }
        }

        public string CreditCardExpirationMonth
        {
            get
            {
                return expirationDateMonth;
            }
            set
            {
                expirationDateMonth = value;
                OnPropertyChanged("CreditCardExpirationMonth");
            }
        }

        public string SecurityCode
        {
            get
            {
                return securityCode;
            }
            set
            {
                securityCode = value;
                OnPropertyChanged("SecurityCode");
            }
        }

        public string NameOnCreditCard
        {
            get
            {
                return nameOnCard;
            }
            set
            {
                nameOnCard = value;
                OnPropertyChanged("NameOnCreditCard");
            }
        }
        #endregion

        /// <summary>
        /// The number goes through its property setter, so notices fire and LocalizedCardType is
        /// set. Year, month and name are written to the fields directly and raise no notice. A null
        /// expiry field in paymentInfo leaves the current value in place, while the holder name is
        /// always copied.
        /// </summary>
        public void GetCreditCardInfo(PaymentInfo paymentInfo)
        {
            if (paymentInfo != null)
            {
                this.CreditCardNumber = paymentInfo.CreditCardNumber;                
                // When the local card object reports UNSUPPORTED, the type name that came with the
                // stored payment info sets the localized type instead.
                if (this.CardType == CreditCardType.UNSUPPORTED)
                {
                    GetCreditCardType(paymentInfo.CreditCardType);
                }

                // A four-digit year is cut down by % 1000, so 2027 gives 27.
                if (paymentInfo.CreditCardExpirationYear != null)
                {
                    // Card expiration dates come with 4 digit year for south american countries.  For us only the last two digits are displayed.
                    this.expirationDateYear = (paymentInfo.CreditCardExpirationYear % 1000).ToString();
                }
                if (paymentInfo.CreditCardExpirationMonth != null)
                {
                    this.expirationDateMonth = paymentInfo.CreditCardExpirationMonth.ToString();
                }

                this.nameOnCard = paymentInfo.CreditCardHolderName;
            }
        }

        /// <summary>
        /// Maps the four known type names, ignoring case, to resource strings. A non-empty unknown
        /// name leaves LocalizedCardType unchanged, and a null or empty name gives the unavailable
        /// text.
        /// </summary>
        private void GetCreditCardType(string cardType)
        {
            if(!String.IsNullOrEmpty(cardType))
            {
                if (cardType.Equals("Mastercard", StringComparison.InvariantCultureIgnoreCase))
                {
                    LocalizedCardType = PeldeRel.Resources.Resources.CreditCardTypeMastercard;
                }
                else if (cardType.Equals("Discover", StringComparison.InvariantCultureIgnoreCase))
                {
                    LocalizedCardType = PeldeRel.Resources.Resources.CreditCardDiscover;
                }
                else if (cardType.Equals("AmericanExpress", StringComparison.InvariantCultureIgnoreCase))
                {
                    LocalizedCardType = PeldeRel.Resources.Resources.CreditCardTypeAmex;
                }
                else if (cardType.Equals("Visa", StringComparison.InvariantCultureIgnoreCase))
                {
                    LocalizedCardType = PeldeRel.Resources.Resources.CreditCardTypeVisa;
                }
            }
            else
            {
                LocalizedCardType = PeldeRel.Resources.Resources.CreditCardTypeUnavailable;
            }
        }

        /// <summary>
        /// The month is valid only when its text parses to a number from 1 to 12. Empty, whitespace
        /// or non-numeric text is invalid.
        /// </summary>
        private void ValidateCreditCardExpirationMonth(string creditCardExpirationMonth)
        {
            this.expirationDateMonthValid = !string.IsNullOrWhiteSpace(creditCardExpirationMonth);

            int month;
            bool isMonthNumber = Int32.TryParse(creditCardExpirationMonth, out month);

            if (!isMonthNumber)
            {
                this.expirationDateMonthValid = false;
                return;
            }

            if (month > 12 || month < 1)
            {
                this.expirationDateMonthValid = false;
            }
        }

        /// <summary>
        /// Accepts 1-99, up to 25 years past the current short year (Year % 1000). For example, a
        /// short year of 24 allows up to 49. Years already past are not refused here;
        /// IsCreditCardExpirationValid catches them.
        /// </summary>
        private void ValidateCreditCardExpirationYear(string creditCardExpirationYear)
        {
            this.expirationDateYearValid = !string.IsNullOrWhiteSpace(creditCardExpirationYear);

            int year;
            bool isYearNumber = Int32.TryParse(creditCardExpirationYear, out year);
            if (!isYearNumber)
            {
                this.expirationDateYearValid = false;
                return;
            }
           
            if (year < 1 || year > 99)
            {
                this.expirationDateYearValid = false;
            }

            var shortYear = DateTime.Now.Year % 1000;
            if (year > shortYear + MaxYearForCcExpirationYears)
            {
                this.expirationDateYearValid = false;
            }
        }

        /// <summary>
        /// Saves this card with its billing address for the account: ChangeBillingInfoEncryptedCreditCard
        /// replaces the card on file, SetPaymentInfoEncryptedCreditCard gives the account its first.
        /// A card or address that their rules refuse is not sent.
        /// </summary>
        public bool SaveCard(BillingInfoVM billingInfo, string email, string password, string deviceId, bool changeCardOnFile)
        {
            // The card rules are checked first, then the billing address. Each failure sets
            // Outcome and returns false before the service is called.
            if (!IsValid)
            {
                Outcome = "Check the card number, the expiration date and the name on the card.";
                return false;
            }
            if (!billingInfo.IsValid)
            {
                Outcome = "Check the billing address: street, city, state, a five-digit zip code and country.";
                return false;
            }
            // The number is the display string with dashes removed, the year is the full value
            // from ExpirationDateYearInt, and the password is sent as a hash from
            // PreRegistrationHelper.
            var info = new PaymentInfo
            {
                Email = email,
                PasswordHash = PreRegistrationHelper.GetPasswordHash(password),
                DeviceId = deviceId,
                CreditCardNumber = CreditCardNumber.Replace("-", ""),
                CreditCardExpirationMonth = ExpirationDateMonthInt,
                CreditCardExpirationYear = ExpirationDateYearInt,
                CreditCardSecurityCode = SecurityCode,
                CreditCardHolderName = NameOnCreditCard,
                CreditCardAddress1 = billingInfo.BillingAddress1,
                CreditCardAddress2 = billingInfo.BillingAddress2,
                CreditCardCity = billingInfo.City,
                CreditCardState = billingInfo.State,
                CreditCardPostalCode = billingInfo.Zip,
                CreditCardCountry = billingInfo.Country
            };
            IBillingServiceApi billingService = ZuoraBillingService.GetInstance();
            // changeCardOnFile picks which call is made, and the returned bool sets both Outcome
            // and the result.
            bool saved = changeCardOnFile ? billingService.ChangeBillingInfoEncryptedCreditCard(info, deviceId)
                                          : billingService.SetPaymentInfoEncryptedCreditCard(info, deviceId);
            Outcome = saved ? "The card has been saved." : "The card could not be saved.";
            return saved;
        }

        /// <summary>
        /// Copies through the public setters so each field raises its notice. The number is rebuilt
        /// from the other card's display string, and the last-four text and type name follow from
        /// it.
        /// </summary>
        public void Update(CreditCardVM creditCardVM)
        {
            this.CreditCardExpirationMonth = creditCardVM.CreditCardExpirationMonth;
            this.CreditCardExpirationYear = creditCardVM.CreditCardExpirationYear;
            this.CreditCardNumber = creditCardVM.CreditCardNumber;
            this.NameOnCreditCard = creditCardVM.NameOnCreditCard;
            this.SecurityCode = creditCardVM.SecurityCode;
        }

        /// <summary>
        /// The Amex mask is returned only when a localized type name is set and the card reads as
        /// AMEX. Otherwise the 4-4-4-4 mask is returned, for example for a number set only through
        /// QuickCreditCardNumber before any type name exists.
        /// </summary>
        public string SetCreditCardNumberMask()
        {
            if (!string.IsNullOrEmpty(LocalizedCardType) && creditCard != null && CardType == CreditCardType.AMEX)
            {
                return amexCardMask;
            }

            return visaCardMask;
        }
    }
}
