using System;
using System.Collections.Generic;
using System.Windows;
using PeldeRel.Controls.Payment.ViewModel;
using PeldeRel.Presentation.Controls;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using log4net;

namespace PeldeRel.Controls.Dialogs
{
    /// <summary>
    /// Lets the user pick two security questions and answer them. DialogResult is true only once
    /// the billing service has taken the change.
    /// </summary>
    public partial class SecretQuestionPromptDialog : LorronoWindow
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SecretQuestionPromptDialog));

        public SecurityQuestionsVM VM { get; private set; }

        /// <summary>
        /// Both lists of choices hold every question; the user's current two, when known, start
        /// selected and the answers start empty.
        /// </summary>
        public SecretQuestionPromptDialog(List<SecretQuestionVM> currentSecretQuestions, List<SecretQuestionVM> selectedSecretQuestions)
        {
            InitializeComponent();
            VM = new SecurityQuestionsVM();
            comboBoxQuestion1.ItemsSource = currentSecretQuestions;
            comboBoxQuestion2.ItemsSource = currentSecretQuestions;
            if (selectedSecretQuestions != null && selectedSecretQuestions.Count >= 2)
            {
                VM.SecretQuestion1 = currentSecretQuestions.Find(q => q.Id == selectedSecretQuestions[0].Id);
                VM.SecretQuestion2 = currentSecretQuestions.Find(q => q.Id == selectedSecretQuestions[1].Id);
            }
            DataContext = VM;
        }

        private void ButtonOkClick(object sender, RoutedEventArgs e)
        {
            Credentials credentials = ApplicationContext.Instance.GetCredentials(true, null, null, true);
            if (credentials == null)
            {
                Log.Warn("Can not change the security questions because credentials are null.");
                return;
            }
            try
            {
                if (VM.ChangeSecurityQuestions(credentials.ID, credentials.Password))
                {
                    DialogResult = true;
                    return;
                }
                Log.Warn("The billing service refused to change the security questions.");
            }
            catch (Exception ex)
            {
                Log.Error("Failed to change the security questions", ex);
            }
            MessageUtil.ShowError(this, PeldeRel.Resources.Resources.Error, PeldeRel.Resources.Resources.Error_Unhandled_Error);
        }
    }
}
