/*
 * Produces a machine identifier string, either supplied by the caller or read from the local
 * Windows system. ReadLocal creates one shared instance on its first call and reuses it
 * afterwards. That instance's private constructor queries WMI for the product identifying number.
 * When that number is blank or shorter than five characters, it reads the MachineGuid registry
 * value instead, and Id exposes the result.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace PeldeRel.Source.Utils
{
    public class HardwareIdentifier
    {
        #region member variables

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(HardwareIdentifier));
        private const short MinimumDeviceSerialLength = 5;
        private string id;
        /// <summary>
        /// Cached result of ReadLocal, set on the first call and returned unchanged after that.
        /// </summary>
        private static HardwareIdentifier instance;

        #endregion

        #region properties

        public string Id
        {
            get
            {
                return id;
            }
        }

        #endregion

        #region methods

        public static HardwareIdentifier ReadLocal()
        {
            // Later calls return the same object without querying WMI or the registry again.
            if (instance == null)
            {
                instance = new HardwareIdentifier();
            }
            return instance;
        }

        /// <summary>
        /// Wraps an id the caller already knows and skips all system queries; instances built this
        /// way are not cached.
        /// </summary>
        public HardwareIdentifier(string KnownHardwareId)
        {
            id = KnownHardwareId;
        }

        /// <summary>
        /// Retrieves the product serial number reported by the operating system, falling back to
        /// the Machine Guid when the serial number is missing or too short.
        /// </summary>
        private HardwareIdentifier()
        {

            System.Management.ManagementScope s = new System.Management.ManagementScope(@"\\.\ROOT\cimv2");
            System.Management.ObjectQuery q = new System.Management.ObjectQuery("SELECT * FROM Win32_ComputerSystemProduct");
            System.Management.ManagementObjectSearcher _Searcher = new System.Management.ManagementObjectSearcher(s, q);
            System.Management.ManagementObjectCollection _Collection = _Searcher.Get();

            // If several rows come back, the last row's value wins; with no rows, id stays null.
            foreach (System.Management.ManagementObject _ServiceObj in _Collection)
            {
                id = Convert.ToString(_ServiceObj["IdentifyingNumber"]);
                log.Debug("Read hardware ID from OS: [" + id + "]");
            }

            // Example: an identifying number "1234" (4 characters) triggers the registry fallback,
            // while "12345" is kept.
            if (string.IsNullOrWhiteSpace(id) || id.Length < MinimumDeviceSerialLength)
            {
                log.Debug("Hardware ID from OS was null, empty, or whitespace or less than " + MinimumDeviceSerialLength + " characters");
                Microsoft.Win32.RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Cryptography");

                // If the key or value is missing, id keeps whatever WMI gave, which may be null or
                // short.
                if (RegKey != null && RegKey.GetValue("MachineGuid") != null)
                {
                    id = RegKey.GetValue("MachineGuid").ToString();
                    log.Debug("Read hardware ID from MachineGuid:" + id);
                }
                else
                {
                    log.Debug("Unable to obtain any hardware id");
                }

            }
  
        }

        #endregion
    }
}
