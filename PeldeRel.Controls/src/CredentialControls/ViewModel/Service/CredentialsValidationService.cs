using System;
using System.Windows.Threading;
using PeldeRel.Source;
using PeldeRel.Source.AsyncHelpers;
using PeldeRel.Source.Service;
using PeldeRel.Source.Utils;
using Connected.ClusterAssignmentService.Datacontracts;
using log4net;

namespace PeldeRel.Controls.CredentialControls.ViewModel.Service
{
    /// <summary>
    /// Starts the remote check of a typed ID and password. The answer always comes back as a
    /// DeviceStatus, where RegisteredByYou means the credentials were accepted for this device.
    /// </summary>
    public static class CredentialsValidationService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(CredentialsValidationService));

        /// <summary>
        /// The handler is raised on the given dispatcher once the service answers.
        /// </summary>
        public static void AreCredentialsValidAsync(AuthenticationMode authenticationMode, string id, string password,
            Dispatcher eventDispatcher, EventHandler<AsyncEventArgsGeneric<DeviceStatus>> handler)
        {
            switch (authenticationMode)
            {
                case AuthenticationMode.Technician:
                    Log.Debug("Validating technician credentials with the agent service");
                    // The agent answers Active for an accepted technician and Pending otherwise.
                    SoapAgentServiceApi.GetInstance().ValidateTechIdAndPasswordAsync(id, password, eventDispatcher,
                        (sender, e) =>
                        {
                            if (e.Error == null && !e.Cancled)
                            {
                                e.ResultData = e.ResultData == DeviceStatus.Active
                                    ? DeviceStatus.RegisteredByYou
                                    : DeviceStatus.InvalidCredentials;
                            }
                            handler(sender, e);
                        });
                    break;
                default:
                    Log.Debug("Validating account credentials with the billing service");
                    ZuoraBillingService.GetInstance().IsDeviceRegisteredAsync(id, password,
                        HardwareIdentifier.ReadLocal().Id, eventDispatcher, handler);
                    break;
            }
        }
    }
}
