using PeldeRel.Source.Utils;
using Connected.ClusterAssignmentService.Datacontracts;

namespace PeldeRel.Source.Model
{
    /// <summary>
    /// The data model to store user credentials for
    /// backup operations.
    /// </summary>
    public class Credentials
    {
        /// <summary>
        /// Holds the user ID for the credentials.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Holds the password of the user.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Holds the device unique identifier.
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// Holds the status of the user and the device with respect to each other.
        /// </summary>
        public DeviceStatus UserDeviceAssociationStatus { get; set; }

        /// <summary>
        /// Instantiates the device id from the local hardware.
        /// </summary>
        public Credentials()
        {
            // Every new instance reads the hardware identifier, so creating one has a
            // hardware-lookup cost and fails if that lookup fails.
            this.DeviceId = HardwareIdentifier.ReadLocal().Id;
        }
    }
}
