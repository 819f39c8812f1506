/*
 * Holds two chosen secret questions and their answers for binding, tracks whether each one is
 * valid, and sends them to the billing service to change a user's security questions. Each public
 * setter stores its value, recomputes that value's validity flag, updates
 * SecurityQuestionsReadyForChange from all four flags, and then raises change notifications.
 * Setting SecurityQuestionsReadyForChange to true raises SecurityQuestionsReadyEvent.
 * ChangeSecurityQuestions reads the stored fields directly and returns the service's result.
 */
using System;
using System.ComponentModel;
using System.Windows;
using PeldeRel.Source;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using log4net;

namespace PeldeRel.Controls.Payment.ViewModel
{
    public class SecurityQuestionsVM : INotifyPropertyChanged
    {

        #region Fields

        private static readonly ILog log = LogManager.GetLogger(typeof(SecurityQuestionsVM));

        protected SecretQuestionVM secretQuestion1;
        /// <summary>
        /// Each flag is updated only by its matching public setter; writing the protected field
        /// directly leaves the flag unchanged.
        /// </summary>
        protected bool isSecretQuestion1Valid;

        protected SecretQuestionVM secretQuestion2;
        protected bool isSecretQuestion2Valid;

        protected string secretAnswer1;
        protected bool isSecretAnswer1Valid;

        protected string secretAnswer2;
        protected bool isSecretAnswer2Valid;

        #endregion

        #region Public API

        /// <summary>
        /// Use this function to changing the Secret question.
        /// </summary>
        public bool ChangeSecurityQuestions(string emailId, string password)
        {
            // The questions are sent as their ToString() text, together with the local hardware id
            // and the current culture. A null question throws here, so both questions must be set,
            // as AreSecretQuestionsAndAnswersValid reports.
            var billingServiceApi = ZuoraBillingService.GetInstance();
            var culture = ApplicationContext.Instance.CurrentCulture;
            return billingServiceApi.ChangeSecurityQuestions(
                emailId, password, HardwareIdentifier.ReadLocal().Id, secretQuestion1.ToString(), secretAnswer1, secretQuestion2.ToString(), secretAnswer2, culture);
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Raised from the SecurityQuestionsReadyForChange setter, with null event args.
        /// </summary>
        public event EventHandler SecurityQuestionsReadyEvent;

        public bool AreSecretQuestionsAndAnswersValid
        {
            get
            {
                // True only when both questions are non-null and both answers are non-empty.
                return (IsSecretQuestion1Valid && IsSecretAnswer1Valid && IsSecretQuestion2Valid && IsSecretAnswer2Valid);
            }
        }

        bool _securityQuestionsReadyForChange = false;
        /// <summary>
        /// When set to true, raises SecurityQuestionsReadyEvent.
        /// </summary>
        public bool SecurityQuestionsReadyForChange
        {
            get
            {
                return _securityQuestionsReadyForChange;
            }
            set
            {
                _securityQuestionsReadyForChange = value;
                // The event fires on every assignment of true, not only on a change from false.
                // Every setter call made while all four entries are valid therefore raises it
                // again.
                if (_securityQuestionsReadyForChange)
                {
                    if (SecurityQuestionsReadyEvent != null)
                    {
                        SecurityQuestionsReadyEvent(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Secret Question one.
        /// </summary>
        public SecretQuestionVM SecretQuestion1
        {
            get
            {
                return this.secretQuestion1;
            }

            set
            {
                this.secretQuestion1 = value;
                // The flag is updated before readiness is recomputed, so readiness reflects the
                // new value. As a result, the ready event fires before the property-change
                // notifications below.
                this.isSecretQuestion1Valid = (value != null);
                SecurityQuestionsReadyForChange = AreSecretQuestionsAndAnswersValid;
                
                OnPropertyChanged("SecretQuestion1");
                OnPropertyChanged("IsSecretQuestion1Valid");
                OnPropertyChanged("AreSecretQuestionsAndAnswersValid");
                OnPropertyChanged("IsAllDataValid");
            }
        }

        public bool IsSecretQuestion1Valid
        {
            get
            {
                return this.isSecretQuestion1Valid;
            }
        }

        /// <summary>
        /// Secret Question two.
        /// </summary>
        public SecretQuestionVM SecretQuestion2
        {
            get
            {
                return this.secretQuestion2;
            }
            set
            {
                this.secretQuestion2 = value;
                this.isSecretQuestion2Valid = (value != null);
                SecurityQuestionsReadyForChange = AreSecretQuestionsAndAnswersValid;

                OnPropertyChanged("SecretQuestion2");
                OnPropertyChanged("IsSecretQuestion2Valid");
                OnPropertyChanged("AreSecretQuestionsAndAnswersValid");
                OnPropertyChanged("IsAllDataValid");
            }
        }

        public bool IsSecretQuestion2Valid
        {
            get
            {
                return this.isSecretQuestion2Valid;
            }
        }

        public string SecretAnswer1
        {
            get
            {
                return this.secretAnswer1;
            }

            set
            {
                this.secretAnswer1 = value;
                // An answer is valid when it has at least one character, so whitespace-only text
                // such as " " counts as valid.
                this.isSecretAnswer1Valid = !(value == null || value.Length == 0);
                SecurityQuestionsReadyForChange = AreSecretQuestionsAndAnswersValid;

                OnPropertyChanged("SecretAnswer1");
                OnPropertyChanged("IsSecretAnswer1Valid");
                OnPropertyChanged("AreSecretQuestionsAndAnswersValid");
                OnPropertyChanged("IsAllDataValid");
            }
        }

        public bool IsSecretAnswer1Valid
        {
            get
            {
                return isSecretAnswer1Valid;
            }
        }

        public string SecretAnswer2
        {
            get
            {
                return this.secretAnswer2;
            }

            set
            {
                this.secretAnswer2 = value;
                // Same rule as the first answer: an empty string or null makes it invalid and
                // clears readiness.
                this.isSecretAnswer2Valid = !(value == null || value.Length == 0);
                SecurityQuestionsReadyForChange = AreSecretQuestionsAndAnswersValid;

                OnPropertyChanged("SecretAnswer2");
                OnPropertyChanged("IsSecretAnswer2Valid");
                OnPropertyChanged("AreSecretQuestionsAndAnswersValid");
                OnPropertyChanged("IsAllDataValid");
            }
        }

        public bool IsSecretAnswer2Valid
        {
            get
            {
                return isSecretAnswer2Valid;
            }
        }

        #endregion

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// PropertyChanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(String property)
        {
            var changeHandler = PropertyChanged;
            if (changeHandler != null)
            {
                changeHandler(this, new PropertyChangedEventArgs(property));
            }
        }

        #endregion

    }
}
