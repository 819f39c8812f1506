using System;
using System.IO;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Where the agent keeps the files the UI shares with it: the log settings
    /// (UILogSettings.xml), the log texts (LogsBundle.properties) and the profile files
    /// (ConnectionInfo.xml, Setup.xml).
    /// </summary>
    public static class ApplicationInfo
    {
        /// <summary>
        /// Folder of the agent's data: "Connected\Agent" under the machine-wide application data
        /// folder, the same names as its registry key (SOFTWARE\Connected\Agent).
        /// </summary>
        public static string ApplicationDataPath
        {
            get
            {
                return Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "Connected",
                    "Agent");
            }
        }
    }
}
