/*
 * Holds upper-case extension constants and a string extension that tells whether a file name ends
 * in .P7M or .M7M, compared case-insensitively.
 */
using System;
using System.IO;

namespace SolraDex.Norvovan.DDCManager.Common
{
    public static class Extensions
    {
        public static readonly string P7M = ".P7M";
        public static readonly string M7M = ".M7M";
        public static readonly string TIF = ".TIF";
        public static readonly string XML = ".XML";
        public static readonly string CSV = ".CSV";
        public static readonly string XLSX = ".XLSX";


        public static bool IsDigitalSigned(this String fileName)
        {
            // GetExtension keeps the leading dot, which matches the dotted constants; a name
            // without an extension matches neither.
            string ext = Path.GetExtension(fileName);
            return P7M.Equals(ext, StringComparison.InvariantCultureIgnoreCase) ||
                   M7M.Equals(ext, StringComparison.InvariantCultureIgnoreCase);
        }

    }
}
