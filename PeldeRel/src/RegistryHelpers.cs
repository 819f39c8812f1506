/*
 * Reads and writes agent settings as strings under a fixed HKEY_LOCAL_MACHINE key, either on that
 * key itself or on its GlobalSettings child. Lookups try the 64-bit registry view first and then
 * the 32-bit one. A missing key is created only in the 64-bit view, so writes go to whichever view
 * already holds the key.
 */
using System;
using Microsoft.Win32;

namespace PeldeRel
{
    public static class RegistryHelpers
    {
        private const string RegKeyName = @"SOFTWARE\Connected\Agent";

        /// <summary>
        /// Returns null when the key is in neither view; otherwise the caller must dispose the
        /// returned key. The key has its own handle, so it stays usable after the base key is
        /// disposed.
        /// </summary>
        public static RegistryKey GetAgentKey(bool writable = false, string subKey = null)
        {
            RegistryKey key = null;
            var keyName = AgentKeyName(subKey);
            using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                key = baseKey.OpenSubKey(keyName, writable);
            }
            if (key == null)
            {
                using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    key = baseKey.OpenSubKey(keyName, writable);
                }
            }
            return key;
        }

        private static string AgentKeyName(string subKey = null)
        {
            // A null subKey gives the agent path with a trailing backslash, while "GlobalSettings"
            // gives the agent path, a backslash and that name.
            return subKey != null
                ? RegKeyName + @"\" + subKey
                : RegKeyName + @"\";
        }

        public static void SetAgentRegistryValue(string name, Object value)
        {
            using (var agentKey = GetAgentKey(writable: true) ?? CreateAgentKey())
            {
                // Every value is stored as its ToString text, so an int 5 is read back as the
                // string "5", and a null value throws here.
                agentKey.SetValue(name, value.ToString());
            }
        }

        /// <summary>
        /// Creates the agent key in the 64-bit view. The caller owns the returned key.
        /// </summary>
        private static RegistryKey CreateAgentKey()
        {
            using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                return baseKey.CreateSubKey(RegKeyName);
            }
        }

        public static Object GetAgentRegistryValue(string name, Object defaultValue = null)
        {
            using (var agentKey = GetAgentKey())
            {
                return agentKey != null ? agentKey.GetValue(name, defaultValue) : defaultValue;
            }
        }

        public static void SetGlobalSettingAgentRegistryValue(string name, Object value)
        {
            using (var parentKey = GetAgentKey(writable: true) ?? CreateAgentKey())
            using (var agentKey = parentKey.CreateSubKey("GlobalSettings"))
            {
                agentKey.SetValue(name, value.ToString());
            }
        }

        public static Object GetGlobalSettingAgentRegistryValue(string name, Object defaultValue = null)
        {
            using (var agentKey = GetAgentKey(subKey: "GlobalSettings"))
            {
                return agentKey != null ? agentKey.GetValue(name, defaultValue) : defaultValue;
            }
        }
    }
}
