using System;
using System.Windows;
using System.Windows.Controls;
using PeldeRel.Controls.Dialogs;
using PeldeRel.Presentation.Controls;
using PeldeRel.Source;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using log4net;

namespace PeldeRel.Controls.CredentialControls.View
{
    /// <summary>
    /// Asks the billing service to send the password-reset notice to the account's e-mail.
    /// </summary>
    public partial class ForgotPasswordWindow : LorronoWindow
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ForgotPasswordWindow));

        /// <summary>
        /// A known id fills in the e-mail and cannot be changed; with null the user types it.
        /// Owner may be null.
        /// </summary>
        public ForgotPasswordWindow(Window owner, string id)
        {
            InitializeComponent();
            if (owner != null)
            {
                Owner = owner;
                WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            if (id != null)
            {
                textBoxEmail.Text = id;
                textBoxEmail.IsReadOnly = true;
            }
        }

        private void TextBoxEmailTextChanged(object sender, TextChangedEventArgs e)
        {
            buttonSend.IsEnabled = !string.IsNullOrWhiteSpace(textBoxEmail.Text);
        }

        private void ButtonSendClick(object sender, RoutedEventArgs e)
        {
            try
            {
                ZuoraBillingService.GetInstance().ForgotPasswordNotifications(textBoxEmail.Text.Trim(),
                    ApplicationContext.Instance.CurrentCulture, HardwareIdentifier.ReadLocal().Id);
                DialogResult = true;
            }
            catch (Exception ex)
            {
                Log.Error("Failed to request the forgot-password notification", ex);
                MessageUtil.ShowError(this, PeldeRel.Resources.Resources.Error, PeldeRel.Resources.Resources.Error_Unhandled_Error);
            }
        }
    }
}
