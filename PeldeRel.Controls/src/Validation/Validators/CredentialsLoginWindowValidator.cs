/*
 * Rebuilds the validation failures for the credentials login view model and stores them in its
 * ValidationErrors. Validate runs exactly one check: the local password check by default, or, when
 * validateErrorFromService is true, a mapping from the service's device association status to a
 * message. Each failure is attached to the "Password" property, so all messages show against that
 * one field.
 */
using System.Collections.ObjectModel;
using PeldeRel.Resources;
using PeldeRel.Source;
using PeldeRel.Controls.CredentialControls.ViewModel;

namespace PeldeRel.Controls.Validation.Validators
{
    class CredentialsLoginWindowValidator
    {
        private readonly CredentialsLoginWindowViewModel _credentialsLoginWindowViewModel;

        /// <summary>
        /// A null view model is accepted, and each method then does nothing.
        /// </summary>
        public CredentialsLoginWindowValidator(CredentialsLoginWindowViewModel paymentInformationViewModel)
        {
            _credentialsLoginWindowViewModel = paymentInformationViewModel;
        }

        public void Validate(bool validateErrorFromService = false)
        {
            // A fresh collection on each call, so the assignment below replaces the previous
            // errors instead of adding to them.
            ObservableCollection<ValidationFailure> localValidationErrors = new ObservableCollection<ValidationFailure>();

            if (_credentialsLoginWindowViewModel != null)
            {
                if (!validateErrorFromService)
                {
                    ValidatePasswordInformation(localValidationErrors);
                }
                else
                {
                    ValidateCredentialsFromService(localValidationErrors);
                }

                // Assigned even when empty, which clears errors left by an earlier call.
                _credentialsLoginWindowViewModel.ValidationErrors = localValidationErrors;
            }
        }

        private void ValidatePasswordInformation(ObservableCollection<ValidationFailure> localValidationErrors)
        {
            // Adds a failure only when PasswordValid is false, using the empty-password message
            // whatever the cause.
            if (_credentialsLoginWindowViewModel != null &&
                !_credentialsLoginWindowViewModel.PasswordValid)
            {
                localValidationErrors.Add(new ValidationFailure("Password",
                                                               Resources.Resources.Error_PasswordEmpty));
            }
        }

        /// <summary>
        /// Public and only fills the given collection. A caller using it directly must assign the
        /// collection to the view model itself.
        /// </summary>
        public void ValidateCredentialsFromService(ObservableCollection<ValidationFailure> localValidationErrors)
        {
            if (_credentialsLoginWindowViewModel != null)
            {
                switch (_credentialsLoginWindowViewModel.UserDeviceAssociationStatus)
                {
                    // RegisteredByYou is the only status that adds no failure.
                    case Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.RegisteredByYou:
                        break;
                    case Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.RegisteredByAnotherUser:
                        localValidationErrors.Add(new ValidationFailure("Password", Resources.Resources.InvalidCredentialsForThisDeviceMessage));
                        break;
                    case Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.InvalidCredentials:
                        localValidationErrors.Add(new ValidationFailure("Password", Resources.Resources.InvalidCredentialsMessage));
                        break;
                    case Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.NotRegistered:
                        localValidationErrors.Add(new ValidationFailure("Password", Resources.Resources.Error_NotRegistered));
                        break;
                    case Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.AccountLocked:
                        localValidationErrors.Add(new ValidationFailure("Password", Resources.Resources.Error_AccountLocked));
                        break;
                    case Connected.ClusterAssignmentService.Datacontracts.DeviceStatus.ConnectionFailed:
                        localValidationErrors.Add(new ValidationFailure("Password", Resources.Resources.CouldNotConnectToServers));
                        break;
                    // Any unlisted status gets the same generic invalid-credentials message as
                    // InvalidCredentials.
                    default:
                        localValidationErrors.Add(new ValidationFailure("Password", Resources.Resources.InvalidCredentialsMessage));
                        break;
                }

            }
        }
    }
}
