namespace SolraDex.Norvovan.DDCManager.KnownSchemas
{
    using System;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Rende leggibili da XmlDocument/XmlSerializer i file XML dichiarati come versione 1.1
    /// (il framework accetta solo la versione 1.0 nella dichiarazione XML)
    /// </summary>
    public static class XmlVersionHelper
    {
        private static readonly Regex XmlDeclarationVersion = new Regex("^(\\s*<\\?xml[^>]*?version\\s*=\\s*[\"'])1\\.1([\"'])");

        /// <summary>
        /// Restituisce uno stream riposizionato all'inizio; se la dichiarazione XML indica la versione 1.1 la riporta a 1.0
        /// </summary>
        public static MemoryStream VersionSafeMemoryStream(MemoryStream ms)
        {
            if (ms == null)
                return null;

            byte[] data = ms.ToArray();
            int start = (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF) ? 3 : 0;
            int headLength = Math.Min(data.Length - start, 200);
            string head = Encoding.ASCII.GetString(data, start, headLength);

            Match match = XmlDeclarationVersion.Match(head);
            if (!match.Success)
            {
                ms.Seek(0, SeekOrigin.Begin);
                return ms;
            }

            // "1.1" e "1.0" hanno la stessa lunghezza: si sostituisce il solo byte della versione minore
            byte[] result = (byte[])data.Clone();
            result[start + match.Groups[1].Length + 2] = (byte)'0';
            return new MemoryStream(result);
        }
    }
}
