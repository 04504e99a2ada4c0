/*
 * Recognises signed-file extensions and holds the upper-case extension constants, including the
 * leading dot, that other code compares file extensions against.
 */
namespace SolraDex.Norvovan.DDCManager.Common
{
    using System;
    using System.IO;

    public static class Extensions
    {
        public static readonly string P7M = @".P7M";
        public static readonly string M7M = @".M7M";
        public static readonly string TIF = @".TIF";
        public static readonly string XML = @".XML";
        public static readonly string CSV = @".CSV";
        public static readonly string XLSX = @".XLSX";

        /// <summary>
        /// Path.GetExtension keeps the dot, so "deed.pdf.p7m" yields ".p7m", which matches P7M
        /// without regard to case and returns true; a name without an extension yields an empty
        /// string and returns false.
        /// </summary>
        public static bool IsDigitalSigned(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            return P7M.Equals(ext, StringComparison.InvariantCultureIgnoreCase) || M7M.Equals(ext, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
