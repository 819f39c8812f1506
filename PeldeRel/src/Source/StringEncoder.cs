using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PeldeRel.Source
{
    /// <summary>
    /// Extension methods for encoding presentation compatible strings to
    /// database compatible strings.
    /// </summary>
    public class StringEncoder
    {
        private static Encoding UTF16StringEncoding = Encoding.Unicode;
        private static Encoding UTF8StringEncoding = Encoding.UTF8;
        private static Encoding AsciiStringEncoding = Encoding.ASCII;

        /// <summary>
        /// A UTF16 .NET string, such as a file or folder name is encoded to a
        /// format that cannot be simply written on to a UTF-8 database string
        /// column.
        /// </summary>
        /// <remarks>.NET has a UTF-16 internal encoding.</remarks>
        /// <param name="path">A UTF16 path string.</param>
        /// <returns></returns>
        public static byte[] EncodeString(string path)
        {
            // The path is turned into UTF-16 bytes and then converted to UTF-8; the result is the
            // same as calling Encoding.UTF8.GetBytes(path) directly. A null path throws.
            byte[] encodedBytes = Encoding.Convert(
                StringEncoder.UTF16StringEncoding,
                StringEncoder.UTF8StringEncoding,
                StringEncoder.UTF16StringEncoding.GetBytes(path));

            return encodedBytes;
        }

        /// <summary>
        /// A UTF8 String is utilized to decode back into the .NET compatible
        /// UTF-16 encoded string.
        /// </summary>
        /// <param name="encodedPath">A UTF-8 encoded path</param>
        /// <returns>A UTF-16 encoded path for .NET \ presentation compatibility.</returns>
        public static string DecodeString(byte[] encodedPath)
        {
            // Null input gives an empty string, so callers cannot tell a missing value apart from
            // an empty one.
            if (encodedPath == null)
            {
                return string.Empty;
            }

            // Invalid UTF-8 sequences are replaced with U+FFFD and do not throw.
            byte[] decodedData = Encoding.Convert(
                Encoding.UTF8,
                Encoding.Unicode,
                encodedPath);

            string registrationFilePath =
                StringEncoder.UTF16StringEncoding.GetString(decodedData);

            return registrationFilePath;
        }

        /// <summary>
        /// Converts a string Gzip compressed string to an uncompressed Unicode C# string.
        /// </summary>
        /// <param name="compressedString">The gZip compressed string to convert.</param>
        /// <returns>A .NET UTF-16 encoded string.</returns>
        public static string GZipUncompressString(byte[] compressedString)
        {
            // The inflated bytes are treated as UTF-8 text, despite the "Unicode" wording in the
            // summary.
            byte[] uncompressedData = GZipUncompress(compressedString);

            // Any UTF-8 byte-order mark in the data is kept as a leading U+FEFF character.
            return StringEncoder.UTF8StringEncoding.GetString(uncompressedData);
        }

        /// <summary>
        /// Internal method to extract a compressed data structure from a byte stream example
        /// stored in a database.
        /// </summary>
        /// <remarks>Does not require the underlying GZipStream.</remarks>
        /// <param name="data">RFC-1951 compliant byte array.</param>
        /// <returns>An uncompressed c# Bytearray.</returns>
        private static byte[] GZipUncompress(byte[] data)
        {
            // Strip the two byte header and the four byte checksum off before inflating

            using (MemoryStream inStream = new MemoryStream(data, 2, data.Length - 6))
            using (DeflateStream decompress = new DeflateStream(inStream, System.IO.Compression.CompressionMode.Decompress))
            using (MemoryStream outStream = new MemoryStream())
            {
                // Assumes the input is a zlib stream: a 2-byte header, then raw deflate data, then
                // a 4-byte checksum. The checksum is never verified. Input shorter than 6 bytes
                // throws ArgumentOutOfRangeException; for example, 100 bytes of input give 94
                // bytes of deflate data starting at offset 2.
                decompress.CopyTo(outStream);

                return outStream.ToArray();
            }
        }
    }
}
