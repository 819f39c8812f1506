using System;
using System.Collections.Generic;
using PeldeRel.Source;
using PeldeRel.Source.Model;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using Connected.ClusterAssignmentService.Datacontracts;
using log4net;

namespace PeldeRel.Controls.Payment.ViewModel
{
    /// <summary>
    /// One security question offered by the billing service. Its text is what is shown and what
    /// is sent back when the user's questions change.
    /// </summary>
    public class SecretQuestionVM
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SecretQuestionVM));

        private readonly SecurityQuestion _question;

        public SecretQuestionVM(SecurityQuestion question)
        {
            _question = question;
        }

        public string Id
        {
            get { return _question.Id; }
        }

        public string Question
        {
            get { return _question.Question; }
        }

        public override string ToString()
        {
            return Question;
        }

        /// <summary>
        /// Loads every question the user may choose from, and the two the logged-in user has
        /// chosen. The chosen list stays empty when no credentials are cached.
        /// </summary>
        public static void LoadSecretQuestions(out List<SecretQuestionVM> currentSecretQuestions, out List<SecretQuestionVM> selectedSecretQuestions)
        {
            var billingServiceApi = ZuoraBillingService.GetInstance();
            var culture = ApplicationContext.Instance.CurrentCulture;

            currentSecretQuestions = ToViewModels(billingServiceApi.GetSecurityQuestions(culture));
            selectedSecretQuestions = new List<SecretQuestionVM>();

            Credentials credentials = ApplicationContext.Instance.GetCredentials(false, null, null, true);
            if (credentials != null)
            {
                selectedSecretQuestions = ToViewModels(billingServiceApi.GetUserSelectedQuestions(
                    credentials.ID, credentials.Password, HardwareIdentifier.ReadLocal().Id, culture));
            }
        }

        /// <summary>
        /// Returns true only when the service gives both chosen questions; otherwise both texts are
        /// null.
        /// </summary>
        public static bool LoadSelectedQuestions(string emailId, string password, out string selectedQuestion1, out string selectedQuestion2)
        {
            selectedQuestion1 = null;
            selectedQuestion2 = null;
            try
            {
                var billingServiceApi = ZuoraBillingService.GetInstance();
                List<SecurityQuestion> questions = billingServiceApi.GetUserSelectedQuestions(
                    emailId, password, HardwareIdentifier.ReadLocal().Id, ApplicationContext.Instance.CurrentCulture);
                if (questions == null || questions.Count < 2)
                {
                    Log.Warn("The billing service did not return two selected security questions.");
                    return false;
                }
                selectedQuestion1 = questions[0].Question;
                selectedQuestion2 = questions[1].Question;
                return true;
            }
            catch (Exception ex)
            {
                Log.Error("Failed to load the selected security questions", ex);
                return false;
            }
        }

        private static List<SecretQuestionVM> ToViewModels(List<SecurityQuestion> questions)
        {
            var result = new List<SecretQuestionVM>();
            if (questions != null)
            {
                foreach (SecurityQuestion question in questions)
                {
                    result.Add(new SecretQuestionVM(question));
                }
            }
            return result;
        }
    }
}
