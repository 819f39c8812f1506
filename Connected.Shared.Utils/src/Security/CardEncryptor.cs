using System;
using System.Security.Cryptography;
using System.Text;

namespace Connected.Shared.Security
{
    /// <summary>
    /// Encrypts card numbers (and other secrets) for the account service with a key tied to the
    /// device: AES-256 in CBC mode with PKCS7 padding, key = SHA-256 of the device id (UTF-8), a
    /// fresh random IV per call. The result is base64 of IV followed by the cipher text.
    /// </summary>
    public class CardEncryptor
    {
        private readonly byte[] _key;

        public CardEncryptor(string deviceId)
        {
            if (deviceId == null)
            {
                throw new ArgumentNullException("deviceId");
            }
            using (SHA256 sha = SHA256.Create())
            {
                _key = sha.ComputeHash(Encoding.UTF8.GetBytes(deviceId));
            }
        }

        public string Encrypt(string plainText)
        {
            if (plainText == null)
            {
                throw new ArgumentNullException("plainText");
            }

            using (Aes aes = Aes.Create())
            {
                aes.Key = _key;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.GenerateIV();

                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                    byte[] result = new byte[aes.IV.Length + cipherBytes.Length];
                    Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
                    Buffer.BlockCopy(cipherBytes, 0, result, aes.IV.Length, cipherBytes.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }
    }
}
