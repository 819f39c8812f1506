using System;
using System.Security.Cryptography;
using System.Text;

namespace Connected.Shared.Security
{
    /// <summary>
    /// Password rules and the hashes under which passwords and security answers are sent to the
    /// account service, so that their plain text never leaves the computer.
    /// </summary>
    public static class PasswordUtil
    {
        /// <summary>
        /// Shortest password accepted.
        /// </summary>
        public const int MinimumPasswordLength = 8;

        /// <summary>
        /// A password is valid when it has at least MinimumPasswordLength characters, at least one
        /// letter and at least one digit, and does not begin or end with white space.
        /// </summary>
        public static bool IsValidPassword(string password)
        {
            if (string.IsNullOrEmpty(password) || password.Length < MinimumPasswordLength)
            {
                return false;
            }
            if (char.IsWhiteSpace(password[0]) || char.IsWhiteSpace(password[password.Length - 1]))
            {
                return false;
            }

            bool hasLetter = false;
            bool hasDigit = false;
            foreach (char c in password)
            {
                hasLetter |= char.IsLetter(c);
                hasDigit |= char.IsDigit(c);
            }
            return hasLetter && hasDigit;
        }

        /// <summary>
        /// Base64 of the SHA-256 hash of the password's UTF-8 bytes, taken exactly as typed.
        /// </summary>
        public static string GetBase64EncodedPasswordHash(string password)
        {
            return GetBase64EncodedHash(password, false, false);
        }

        /// <summary>
        /// Base64 of the SHA-256 hash of the text's UTF-8 bytes.
        /// </summary>
        /// <param name="text">Text to hash</param>
        /// <param name="trim">Drop leading and trailing white space first</param>
        /// <param name="ignoreCase">Hash the lower-case form (invariant culture), so "Rex" and "rex"
        /// give the same hash</param>
        public static string GetBase64EncodedHash(string text, bool trim, bool ignoreCase)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            if (trim)
            {
                text = text.Trim();
            }
            if (ignoreCase)
            {
                text = text.ToLowerInvariant();
            }

            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
    }
}
