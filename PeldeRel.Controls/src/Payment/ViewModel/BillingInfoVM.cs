/*
 * Holds the billing address typed into the payment form and reports whether it is complete. Each
 * Valid getter recomputes its answer from the current text on every read and stores it in the
 * matching field, so validity always follows the latest values; IsValid combines the required
 * ones. Values arrive from the UI through the property setters, from a PaymentInfo at
 * construction, or from another instance through Update. Every text setter raises a change
 * notification for its own property.
 */
using System.Windows;
using Connected.ClusterAssignmentService.Datacontracts;
using System.Text.RegularExpressions;
using PeldeRel.Controls.Explorer.ViewModel;

namespace PeldeRel.Controls.Payment.ViewModel
{
    public class BillingInfoVM : ViewModelBase
    {
        private string billingAddress1 = "";
        private string billingAddress2 = "";
        private string city = "";
        private string state = "";
        private string zip = "";
        private string country = "";
        private bool billingAddress1Valid;
        private bool billingAddress2Valid = true;
        private bool cityValid;
        private bool stateValid;
        private bool zipValid;
        private bool countryValid;
        /// <summary>
        /// A new blank form starts with Country preset to United States and every other field
        /// empty, so IsValid is false until address, city, state and zip are filled.
        /// </summary>
        public BillingInfoVM()
        {
            Country = "United States";
        }
        /// <summary>
        /// Only non-empty values from info are copied, so missing ones stay empty. Country is not
        /// preset here, unlike in the parameterless constructor.
        /// </summary>
        public BillingInfoVM(PaymentInfo info)
        {
            RetrieveBillingInfo(info);
        }

        /// <summary>
        /// Every required field at once; the second address line may stay empty.
        /// </summary>
        public bool IsValid
        {
            get { return BillingAddress1Valid && CityValid && StateValid && ZipValid && CountryValid; }
        }

        public bool BillingAddress1Valid
        {
            get
            {
                billingAddress1Valid = !string.IsNullOrWhiteSpace(BillingAddress1);
                return billingAddress1Valid;
            }
        }

        public bool BillingAddress2Valid
        {
            get
            {
                billingAddress2Valid = !string.IsNullOrWhiteSpace(BillingAddress2);
                return billingAddress2Valid;
            }
        }

        public bool CityValid
        {
            get
            {
                cityValid = !string.IsNullOrWhiteSpace(City);
                return cityValid;
            }
            // The getter recomputes from City, so a value set here is replaced on the next read;
            // the State, Zip and Country setters behave the same way.
            set
            {
                cityValid = value;
            }
        }

        public bool StateValid
        {
            get
            {
                stateValid = !string.IsNullOrWhiteSpace(State);
                return stateValid;
            }
            set
            {
                stateValid = value;
            }
        }

        public bool ZipValid
        {
            get
            {
                // Accepts five digits with an optional dash and four more digits: 12345 and
                // 12345-6789 pass, while 1234 and 12345-67 fail.
                var re = new Regex("^\\d{5}(-\\d{4})?$");
                zipValid = !string.IsNullOrWhiteSpace(Zip) && re.IsMatch(Zip);
                return zipValid;
            }
            set
            {
                zipValid = value;
            }
        }

        public bool CountryValid
        {
            get
            {
                // Uses IsNullOrEmpty, so unlike the other fields a country made only of spaces
                // still counts as filled.
                countryValid = !string.IsNullOrEmpty(Country);
                return countryValid;
            }
            set
            {
                countryValid = value;
            }
        }

        public string BillingAddress1
        {
            get { return billingAddress1; }
            set
            {
                billingAddress1 = value;
                OnPropertyChanged("BillingAddress1");
                var dummy = billingAddress1Valid;
            }
        }

        public string BillingAddress2
        {
            get 
            {
                return billingAddress2; }
            set
            {
                billingAddress2 = value;
                OnPropertyChanged("BillingAddress2");
            }
        }

        public string City
        {
            get { return city; }
            set
            {
                city = value;
                OnPropertyChanged("City");
                var dummy = cityValid;
            }

        }

        public string State
        {
            get { return state; }
            set
            {
                state = value;
                OnPropertyChanged("State");
                var dummy = stateValid;
            }
        }

        public string Zip
        {
            get { return zip; }
            set
            {
                zip = value;
                OnPropertyChanged("Zip");
                var dummy = zipValid;
            }
        }

        public string Country
        {
            get { return country; }
            set
            {
                country = value;
                OnPropertyChanged("Country");
                var dummy = countryValid;
            }
        }

        private void RetrieveBillingInfo(PaymentInfo info)
        {
            if (info != null)
            {
                if (!string.IsNullOrEmpty(info.CreditCardAddress1))
                {
                    BillingAddress1 = info.CreditCardAddress1;
                }
                if (!string.IsNullOrEmpty(info.CreditCardAddress2))
                {
                    BillingAddress2 = info.CreditCardAddress2;
                }
                if (!string.IsNullOrEmpty(info.CreditCardCity))
                {
                    City = info.CreditCardCity;
                }
                if (!string.IsNullOrEmpty(info.CreditCardState))
                {
                    State = info.CreditCardState;
                }
                if (!string.IsNullOrEmpty(info.CreditCardPostalCode))
                {
                    Zip = info.CreditCardPostalCode;
                }
                if (!string.IsNullOrEmpty(info.CreditCardCountry))
                {
                    Country = info.CreditCardCountry;
                }
            }
        }

        /// <summary>
        /// Copies all six fields, empty or null ones included, each through its setter so that each
        /// field raises its change notification; a null source leaves this instance unchanged.
        /// </summary>
        public void Update(BillingInfoVM billingInfoVM)
        {
            if (billingInfoVM != null)
            {
                BillingAddress1 = billingInfoVM.BillingAddress1;
                BillingAddress2 = billingInfoVM.BillingAddress2;
                City = billingInfoVM.City;
                Country = billingInfoVM.Country;
                State = billingInfoVM.State;
                Zip = billingInfoVM.Zip;
            }
        }
    }
}
