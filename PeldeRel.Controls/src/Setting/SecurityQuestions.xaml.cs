/*
 * Shows the account's two chosen security questions and lets the user replace them through a modal
 * prompt. On construction, credentials are fetched and the selected questions loaded, and the
 * Change button is enabled only when that load succeeds. ChangeQuestions opens
 * SecretQuestionPromptDialog and, after a confirmed close, copies its two choices back into the
 * text blocks.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using PeldeRel.Controls.Dialogs;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Presentation.Business;
using PeldeRel.Source;
using log4net;

namespace PeldeRel.Controls.Setting
{
    /// <summary>
    /// Interaction logic for SecurityQuestions.xaml
    /// </summary>
    public partial class SecurityQuestions : UserControl
    {
        readonly ILog _log = LogManager.GetLogger(typeof(SecurityQuestions));

        public SecurityQuestions()
        {
            InitializeComponent();

            // Called directly with null arguments, since the handler never reads its sender or
            // event args.
            RefreshQuestions(null, null);
        }

        private void ChangeQuestions(object sender, RoutedEventArgs e)
        {
            List<SecretQuestionVM> currentSecretQuestions;
            List<SecretQuestionVM> selectedSecretQuestions;
            SecretQuestionVM.LoadSecretQuestions(out currentSecretQuestions, out selectedSecretQuestions);
            var newSecretQuestionPromptDialog = new SecretQuestionPromptDialog(currentSecretQuestions, selectedSecretQuestions){ShowInTaskbar = false} ;

            // Owner and centring are set only when a parent Window is found. Otherwise the dialog
            // opens at its default position.
            Window mainWindow = this.TryFindParent<Window>();
            if (null != mainWindow)
            {
                newSecretQuestionPromptDialog.Owner = mainWindow;
                newSecretQuestionPromptDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner; 
            }

            bool? result = newSecretQuestionPromptDialog.ShowDialog();
            // ShowDialog can return false or null, and only true updates the text, so cancelling
            // keeps the previous questions shown.
            if (result.HasValue && result.Value)
            {
                textBlockQuestion1.Text = newSecretQuestionPromptDialog.VM.SecretQuestion1.ToString();
                textBlockQuestion2.Text = newSecretQuestionPromptDialog.VM.SecretQuestion2.ToString();
            }
        }

        private void RefreshQuestions(object sender, RoutedEventArgs e)
        {
            Source.Model.Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            
            // Stays false when credentials are missing, which disables the Change button and
            // leaves the text blocks with their earlier text.
            bool enable = false;
            if (null != credentials)
            {
                string selectedQuestion1;
                string selectedQuestion2;
                enable = SecretQuestionVM.LoadSelectedQuestions(credentials.ID, credentials.Password, out selectedQuestion1, out selectedQuestion2);

                textBlockQuestion1.Text = selectedQuestion1;
                textBlockQuestion2.Text = selectedQuestion2;
            }
            else
            {
                _log.Warn("Can not load the selected questions because credentials are null.");
            }

            SetChangeQuestionEnable(enable);
        }

        private void SetChangeQuestionEnable(bool enable)
        {
            buttonChangeQuestions.IsEnabled = enable;
        }
    }
}
