/*
 * Stand-in for the two Serenity string helpers the options dialog calls; no NuGet feed here
 * serves the library.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Serenity
{
    public static class StringHelper
    {
        /// <summary>
        /// The text between the first start and the next end after it, or "" when either is missing.
        /// </summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>
        /// Decrypts base64 cipher text with a private key in RSA XML form, giving UTF-8 text.
        /// </summary>
        public static string DecryptRSA(this string cipherText, string key)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(key);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(cipherText), false));
            }
        }
    }
}
