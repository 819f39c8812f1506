/*
 * Checks an email string against a pattern: a local part of letters, digits, underscore, hyphen or
 * dot, then an '@' and a dotted domain name or a bracketed numeric address.
 */
using System.Text.RegularExpressions;

namespace PeldeRel.Source.Utils
{
    public static class EmailValidator
    {
        public static readonly int MaximumEmailLength = 50;

        //A-Z = A to Z, case insensitive
        // 1-9 = numbers
        // _, -, ., @ are possible email characters
        public static bool IsValid(string inputEmail)
        {
            // Null, empty or whitespace-only input returns false before the pattern runs.
            if (string.IsNullOrWhiteSpace(inputEmail))
            {
                return false;
            }

            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                              @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" +
                              @"([a-zA-Z]{2,}|[0-9]{1,3})(\]?)$";
            var re = new Regex(strRegex);
            return (re.IsMatch(inputEmail));
        }
    }
}
