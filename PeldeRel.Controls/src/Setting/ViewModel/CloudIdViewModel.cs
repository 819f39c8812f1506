/*
 * Shows the email from the user profile as CloudId. The constructor starts a BackgroundWorker that
 * loads the profile through UserProfile.LoadFromSoap and passes the email back to the dispatcher
 * of the thread that built the view model. In design mode a sample value is set and nothing is
 * loaded.
 */
using System;
using System.ComponentModel;
using System.Windows;
using PeldeRel.Controls.Explorer.ViewModel;
using PeldeRel.Source.Profile;

namespace PeldeRel.Controls.Setting.ViewModel
{
    public class CloudIdViewModel : ViewModelBase
    {
        UserProfile userProfile;
        private string _cloudId;
        private System.Windows.Threading.Dispatcher _uiDispatcher;

        #region Properties

        /// <summary>
        /// Alerta:  This property should not include validation logic.  Use a datacontract property and annotate along
        /// with the class.
        /// </summary>
        public string CloudId
        {
            get
            {
                return _cloudId;
            }
            set
            {
                // Notices are raised only when the new value differs from the current one.
                if (!value.Equals(_cloudId))
                {
                    _cloudId = value;
                    OnPropertyChanged("CloudId");
                }
            }
        }

        public CloudIdViewModel()
        {
            InitializeViewModel();
        }

        private void InitializeViewModel()
        {
            bool isInDesignMode = (bool)System.ComponentModel.DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(System.Windows.DependencyObject)).DefaultValue;
            if (isInDesignMode)
            {
                this.CloudId = "john.doe@contoso.com";
                return;
            }

            // Captured before the worker starts, so the constructor has to run on the UI thread
            // for the update to reach that thread.
            _uiDispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerAsync();
        }


        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            userProfile = UserProfile.LoadFromSoap();
            // Invoke makes the worker wait until the UI thread has run the delegate. A null
            // profile leaves CloudId unchanged.
            _uiDispatcher.Invoke(new Action(
                    delegate
                    {
                        if (userProfile != null)
                        {
                            this.CloudId = userProfile.Email;
                        }
                    }
                ));

        }

        #endregion
    }
}
