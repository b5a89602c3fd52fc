using System;
using System.Security.Cryptography;
using System.Text;

namespace Telmera.Coworking.API.Connector.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// Returns true for null or "", but false for whitespace such as " ".
        /// </summary>
        public static bool Missing(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text and formats the result as 32 lowercase hex
        /// characters. For example, "AB-CD-…" from BitConverter becomes "abcd…".
        /// </summary>
        public static string MD5(this string text)
        {
            var t = new UTF8Encoding().GetBytes(text);
            MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
            return BitConverter.ToString(x.ComputeHash(t)).Replace("-", "").ToLower();
        }
    }
}
