using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace PeldeRel.Source
{
  public static class PreRegistrationHelper
  {
    /// <summary>
    /// Gets the local IP address
    /// </summary>
    /// <returns></returns>
    public static byte[] GetLocalIP()
    {
      byte[] ipBytes = null;
      IPHostEntry localMachineInfo = Dns.GetHostEntry(Dns.GetHostName());
      foreach (IPAddress item in localMachineInfo.AddressList)
      {
        // Matches IPv4 addresses; when there are several, the last one listed wins, and null is
        // returned if there are none.
        if (item.AddressFamily.ToString() == "InterNetwork")
        {
          ipBytes = item.GetAddressBytes();

        }

      }

      return ipBytes;
    }

    /// <summary>
    /// Gets the local time zone
    /// </summary>
    /// <returns></returns>
    public static byte[] GetTimeZone()
    {
      TimeZone tz = TimeZone.CurrentTimeZone;
      // This holds the current UTC time in ticks, not an offset; the caller receives the 8 bytes
      // in machine byte order.
      return BitConverter.GetBytes(tz.ToUniversalTime(DateTime.Now).Ticks);
    }

    /// <summary>
    /// Hashes the password.  Used when creating an agent registration string.
    /// </summary>
    /// <param name="password"></param>
    /// <returns></returns>
    public static string GetPasswordHash(string password)
    {
      SHA1CryptoServiceProvider crypttransform = new SHA1CryptoServiceProvider();

      // UTF-16LE bytes are hashed, so the same password in UTF-8 gives a different hash.
      byte[] CryptBytes = Encoding.Unicode.GetBytes(password);
      CryptBytes = crypttransform.ComputeHash(CryptBytes);

      return Convert.ToBase64String(CryptBytes);
    }
  }
}
