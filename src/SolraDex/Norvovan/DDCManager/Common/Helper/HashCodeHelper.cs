using System;
using System.Security.Cryptography;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    /// <summary>
    /// Impronte dei file inviati (Knos FileProp1, HashValue dei PdI).
    /// </summary>
    public static class HashCodeHelper
    {
        /// <summary>
        /// SHA-256 del contenuto come testo esadecimale maiuscolo (64 caratteri); null se il contenuto è null.
        /// </summary>
        public static string CalculateSHA256(byte[] content)
        {
            if (content == null)
                return null;

            using (SHA256 sha256 = SHA256.Create())
            {
                return BitConverter.ToString(sha256.ComputeHash(content)).Replace("-", "");
            }
        }

        /// <summary>
        /// SHA-1 del testo (UTF-8) come testo esadecimale maiuscolo (40 caratteri): digest dell'autenticazione ai servizi FEPA.
        /// </summary>
        public static string CalculateSHA1(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return BitConverter.ToString(sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        /// <summary>
        /// SHA-256 del testo (UTF-8) come testo esadecimale minuscolo (64 caratteri): digest dell'autenticazione ai servizi HUB (nonce/token).
        /// </summary>
        public static string Compute256HashPerB2B(string text)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                return BitConverter.ToString(sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
