/*
 * Picks a signature standard from a file's extension. A .pdf file gets Pades and a .xml file gets
 * Xades, each only when its flag allows it. Every other case falls back to Cades.
 */
using System;
using System.IO;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    public static class DigitalSignerHelper
    {
        public static readonly string PDF_EXTENSION = ".pdf";
        public static readonly string XML_EXTENSION = ".xml";

        public static SignatureStandard GetSignatureMode(string filename, bool allowPades, bool allowXades)
        {
            try
            {
                // Compared ignoring case, so "a.PDF" with allowPades true gives Pades, while with
                // allowPades false it ends at Cades. A name with no extension yields an empty
                // string and also ends at Cades.
                var fileExtension = Path.GetExtension(filename);

                if (PDF_EXTENSION.Equals(fileExtension, StringComparison.InvariantCultureIgnoreCase) && allowPades)
                {
                    return SignatureStandard.Pades;
                }
                else if (XML_EXTENSION.Equals(fileExtension, StringComparison.InvariantCultureIgnoreCase) && allowXades)
                {
                    return SignatureStandard.Xades;
                }

                return SignatureStandard.Cades;
            }
            catch (Exception ex)
            {
                LogService.Current.Error(String.Format("Errore durante l'identificazione dello standard di firma utilizzabile per il file {0}", filename), ex);
                return SignatureStandard.Cades;
            }
        }
    }
}
