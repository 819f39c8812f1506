/*
 * Reads a promotional code from a registry value under the local machine hive and decodes it
 * character by character against a system board id. Read is the only way to get an instance, and
 * it never throws: a missing key or value, a non-string value or any other error leaves the
 * default code GENERIC. ToString returns the stored code.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using log4net;

namespace PeldeRel.Source.Utils
{
    /// <summary>
    /// Reads and keeps track of promotional code
    /// </summary>
    public class PromotionalCode
    {
        private const int MAXBUFFER = 200;
        private static readonly ILog log = log4net.LogManager.GetLogger(typeof(PromotionalCode));

        private String code;

        public static PromotionalCode Read()
        {
            // This default stays the result when the key is absent, when the promo value is
            // absent, or when an exception is caught below.
            String codeStr = "GENERIC";
            try
            {
                RegistryKey HPROOT = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MellaDor\System Properties");
                if (HPROOT != null)
                {
                    HPROOT.GetValueNames();
                    // A registry value that is not a string makes these casts throw
                    // InvalidCastException, and the catch turns that into the default code.
                    String promocode = (String)HPROOT.GetValue("promo");
                    String systemId = (String)HPROOT.GetValue("systemboardproductid");
                    if (systemId == null)
                    {
                        //If system board productid is not present, then
                        //assume the system is not an IXVEVO system
                        systemId = "System";
                    }
                    if (promocode != null)
                    {
                        int lpromocode = promocode.Length;
                        int copylen = 0;
                        char[] cpromocode = new char[MAXBUFFER];
                        // Each stored character is lowered by 49 and XORed with the system id
                        // character at the same index, or with 'A' once past the id's end.
                        // Decoding stops at the end of the input, at the first character that
                        // decodes to zero, or after 200 characters. The subtraction wraps around
                        // in the default unchecked context, so a stored character below 49 becomes
                        // a large value instead of failing.
                        for (int i = 0; i < MAXBUFFER; i++)
                        {
                            if (i >= lpromocode) break;
                            char refc = 'A';
                            char decoded;
                            char encoded = promocode[i];
                            encoded -= (char)1;
                            encoded -= (char)48;
                            if (i < systemId.Length) refc = systemId[i];
                            decoded = (char)(encoded ^ refc);
                            if (decoded == 0) break;
                            copylen++;
                            cpromocode[i] = decoded;
                        }
                        // copylen counts only the characters before the stop, so a zero in the
                        // first position gives an empty code rather than the default.
                        codeStr = new string(cpromocode, 0, copylen);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Unexpected error reading promotional code from the registry: " + e);
            }

            log.Debug("Promocode = " + codeStr);
            return new PromotionalCode(codeStr);
        }

        public override string ToString()
        {
            return code;
        }

        private PromotionalCode(String code)
        {
            this.code = code;
        }

    }
}
