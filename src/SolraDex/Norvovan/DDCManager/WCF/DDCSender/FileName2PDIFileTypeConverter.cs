/*
 * Maps file names to two file-type enums by matching the lowercased, space-trimmed name against an
 * ordered table of extension suffixes, built once in the static constructor. Each table entry
 * pairs an extension with an upload type and an optional sync type. GetFileType returns the upload
 * type of the first matching entry. GetFileType4Sync returns the sync type, and throws when the
 * first match has none. Both throw with the full list of extensions when nothing matches, and a
 * separate helper rebuilds a prefix from the first two underscore-separated parts of a
 * notification file name.
 */
namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using SolraDex.Norvovan.DDCManager.Common.Helper;

    public static class FileName2PdIFileTypeConverter
    {
        // .pdf/ .pdf.p7m / .tiff / .tif / .tiff.p7m / .tif.p7m / .jpeg / .jpeg.p7m / .xml / .xml.p7m / .txt / .txt.p7m / .eml / eml.m7m
        // aggiunto .tiff.m7m e .tif.m7m
        private static List<Tuple<string, Tuple<CscUpload.FileTransfer.PdIFileType, FepaCscSyncro.FileTransfer.PdIFileType?>>> WellKnownType;
        /// <summary>
        /// Comma-separated list of every table extension, ending with a trailing ", ", used only in
        /// the exception messages.
        /// </summary>
        private static string validExtensions;

        static FileName2PdIFileTypeConverter()
        {
            // Starts empty so the loop at the end of the constructor can append to it.
            validExtensions = "";
            WellKnownType = new List<Tuple<string, Tuple<CscUpload.FileTransfer.PdIFileType, FepaCscSyncro.FileTransfer.PdIFileType?>>>();
            WellKnownType.Add(CreateWellKnownType(".pdf", CscUpload.FileTransfer.PdIFileType.pdf, FepaCscSyncro.FileTransfer.PdIFileType.pdf));
            WellKnownType.Add(CreateWellKnownType(".pdf.p7m", CscUpload.FileTransfer.PdIFileType.pdf_p7m, FepaCscSyncro.FileTransfer.PdIFileType.pdf_p7m));
            WellKnownType.Add(CreateWellKnownType(".pdf.m7m", CscUpload.FileTransfer.PdIFileType.pdf_m7m, FepaCscSyncro.FileTransfer.PdIFileType.pdf_m7m));
            WellKnownType.Add(CreateWellKnownType(".tiff", CscUpload.FileTransfer.PdIFileType.tiff, FepaCscSyncro.FileTransfer.PdIFileType.tiff));
            WellKnownType.Add(CreateWellKnownType(".tiff.p7m", CscUpload.FileTransfer.PdIFileType.tiff_p7m, FepaCscSyncro.FileTransfer.PdIFileType.tiff_p7m));
            WellKnownType.Add(CreateWellKnownType(".tiff.m7m", CscUpload.FileTransfer.PdIFileType.tiff_m7m, FepaCscSyncro.FileTransfer.PdIFileType.tiff_m7m));
            // ".tif" is an alias: it yields the same upload and sync types as ".tiff", and
            // likewise for its signed variants.
            WellKnownType.Add(CreateWellKnownType(".tif", CscUpload.FileTransfer.PdIFileType.tiff, FepaCscSyncro.FileTransfer.PdIFileType.tiff));
            WellKnownType.Add(CreateWellKnownType(".tif.p7m", CscUpload.FileTransfer.PdIFileType.tiff_p7m, FepaCscSyncro.FileTransfer.PdIFileType.tiff_p7m));
            WellKnownType.Add(CreateWellKnownType(".tif.m7m", CscUpload.FileTransfer.PdIFileType.tiff_m7m, FepaCscSyncro.FileTransfer.PdIFileType.tiff_m7m));
            WellKnownType.Add(CreateWellKnownType(".jpg", CscUpload.FileTransfer.PdIFileType.jpg, FepaCscSyncro.FileTransfer.PdIFileType.jpg));
            WellKnownType.Add(CreateWellKnownType(".jpg.p7m", CscUpload.FileTransfer.PdIFileType.jpg_p7m, FepaCscSyncro.FileTransfer.PdIFileType.jpg_p7m));
            WellKnownType.Add(CreateWellKnownType(".jpg.m7m", CscUpload.FileTransfer.PdIFileType.jpg_m7m, FepaCscSyncro.FileTransfer.PdIFileType.jpg_m7m));
            // ".jpeg" is an alias of ".jpg" for both enums.
            WellKnownType.Add(CreateWellKnownType(".jpeg", CscUpload.FileTransfer.PdIFileType.jpg, FepaCscSyncro.FileTransfer.PdIFileType.jpg));
            WellKnownType.Add(CreateWellKnownType(".jpeg.p7m", CscUpload.FileTransfer.PdIFileType.jpg_p7m, FepaCscSyncro.FileTransfer.PdIFileType.jpg_p7m));
            WellKnownType.Add(CreateWellKnownType(".jpeg.m7m", CscUpload.FileTransfer.PdIFileType.jpg_m7m, FepaCscSyncro.FileTransfer.PdIFileType.jpg_m7m));
            WellKnownType.Add(CreateWellKnownType(".xml", CscUpload.FileTransfer.PdIFileType.xml, FepaCscSyncro.FileTransfer.PdIFileType.xml));
            WellKnownType.Add(CreateWellKnownType(".xml.p7m", CscUpload.FileTransfer.PdIFileType.xml_p7m, FepaCscSyncro.FileTransfer.PdIFileType.xml_p7m));
            WellKnownType.Add(CreateWellKnownType(".xml.m7m", CscUpload.FileTransfer.PdIFileType.xml_m7m, FepaCscSyncro.FileTransfer.PdIFileType.xml_m7m));
            WellKnownType.Add(CreateWellKnownType(".txt", CscUpload.FileTransfer.PdIFileType.txt, FepaCscSyncro.FileTransfer.PdIFileType.txt));
            WellKnownType.Add(CreateWellKnownType(".txt.p7m", CscUpload.FileTransfer.PdIFileType.txt_p7m, FepaCscSyncro.FileTransfer.PdIFileType.txt_p7m));
            WellKnownType.Add(CreateWellKnownType(".txt.m7m", CscUpload.FileTransfer.PdIFileType.txt_m7m, FepaCscSyncro.FileTransfer.PdIFileType.txt_m7m));
            WellKnownType.Add(CreateWellKnownType(".eml", CscUpload.FileTransfer.PdIFileType.eml, FepaCscSyncro.FileTransfer.PdIFileType.eml));
            WellKnownType.Add(CreateWellKnownType(".eml.m7m", CscUpload.FileTransfer.PdIFileType.eml_m7m, FepaCscSyncro.FileTransfer.PdIFileType.eml_m7m));
            WellKnownType.Add(CreateWellKnownType(".eml.p7m", CscUpload.FileTransfer.PdIFileType.eml_p7m, FepaCscSyncro.FileTransfer.PdIFileType.eml_p7m));
            // From here on every entry has a null sync type, so GetFileType accepts these
            // extensions while GetFileType4Sync throws for them.
            WellKnownType.Add(CreateWellKnownType(".xbrl", CscUpload.FileTransfer.PdIFileType.xbrl, null));
            WellKnownType.Add(CreateWellKnownType(".xbrl.p7m", CscUpload.FileTransfer.PdIFileType.xbrl_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".xbrl.m7m", CscUpload.FileTransfer.PdIFileType.xbrl_m7m, null));
            WellKnownType.Add(CreateWellKnownType(".ccf", CscUpload.FileTransfer.PdIFileType.ccf, null));
            WellKnownType.Add(CreateWellKnownType(".ccf.p7m", CscUpload.FileTransfer.PdIFileType.ccf_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".ccf.m7m", CscUpload.FileTransfer.PdIFileType.ccf_m7m, null));
            WellKnownType.Add(CreateWellKnownType(".fcf", CscUpload.FileTransfer.PdIFileType.fcf, null));
            WellKnownType.Add(CreateWellKnownType(".fcf.p7m", CscUpload.FileTransfer.PdIFileType.fcf_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".fcf.m7m", CscUpload.FileTransfer.PdIFileType.fcf_m7m, null));
            WellKnownType.Add(CreateWellKnownType(".rcc", CscUpload.FileTransfer.PdIFileType.rcc, null));
            WellKnownType.Add(CreateWellKnownType(".rcc.p7m", CscUpload.FileTransfer.PdIFileType.rcc_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".rcc.m7m", CscUpload.FileTransfer.PdIFileType.rcc_m7m, null));
            WellKnownType.Add(CreateWellKnownType(".gif", CscUpload.FileTransfer.PdIFileType.gif, null));
            WellKnownType.Add(CreateWellKnownType(".gif.p7m", CscUpload.FileTransfer.PdIFileType.gif_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".gif.m7m", CscUpload.FileTransfer.PdIFileType.gif_m7m, null));
            WellKnownType.Add(CreateWellKnownType(".rel", CscUpload.FileTransfer.PdIFileType.rel, null));
            WellKnownType.Add(CreateWellKnownType(".rel.p7m", CscUpload.FileTransfer.PdIFileType.rel_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".rel.m7m", CscUpload.FileTransfer.PdIFileType.rel_m7m, null));
            WellKnownType.Add(CreateWellKnownType(".dcm", CscUpload.FileTransfer.PdIFileType.dcm, null));
            WellKnownType.Add(CreateWellKnownType(".dcm.p7m", CscUpload.FileTransfer.PdIFileType.dcm_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".dcm.m7m", CscUpload.FileTransfer.PdIFileType.dcm_m7m, null));
            // mp3, mp4 and enc have no ".m7m" entry, so a name like "a.mp3.m7m" matches nothing
            // and both lookups throw.
            WellKnownType.Add(CreateWellKnownType(".mp3", CscUpload.FileTransfer.PdIFileType.mp3, null));
            WellKnownType.Add(CreateWellKnownType(".mp3.p7m", CscUpload.FileTransfer.PdIFileType.mp3_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".mp4", CscUpload.FileTransfer.PdIFileType.mp4, null));
            WellKnownType.Add(CreateWellKnownType(".mp4.p7m", CscUpload.FileTransfer.PdIFileType.mp4_p7m, null));
            WellKnownType.Add(CreateWellKnownType(".enc", CscUpload.FileTransfer.PdIFileType.enc, null));
            WellKnownType.Add(CreateWellKnownType(".enc.p7m", CscUpload.FileTransfer.PdIFileType.enc_p7m, null));

            // Runs after every entry is added, so the message lists them all in table order, e.g.
            // ".pdf, .pdf.p7m, .pdf.m7m, ... .enc.p7m, ".
            foreach (var v in WellKnownType)
            {
                validExtensions += $"{v.Item1}, ";
            }
        }

        /// <summary>
        /// Wraps an extension and its two types in the nested tuple shape the table stores; type2
        /// may be null.
        /// </summary>
        private static Tuple<string, Tuple<CscUpload.FileTransfer.PdIFileType, FepaCscSyncro.FileTransfer.PdIFileType?>> CreateWellKnownType(string extension, CscUpload.FileTransfer.PdIFileType type1, FepaCscSyncro.FileTransfer.PdIFileType? type2)
        {
            return new Tuple<string, Tuple<CscUpload.FileTransfer.PdIFileType, FepaCscSyncro.FileTransfer.PdIFileType?>>(extension, new Tuple<CscUpload.FileTransfer.PdIFileType, FepaCscSyncro.FileTransfer.PdIFileType?>(type1, type2));
        }

        /// <summary>
        /// Returns the sync-side type for a file name; null input fails at the ToLowerInvariant
        /// call with a NullReferenceException.
        /// </summary>
        public static FepaCscSyncro.FileTransfer.PdIFileType GetFileType4Sync(string filename)
        {
            // Normalizes so matching ignores case and surrounding spaces; only the space character
            // is trimmed, so tabs or newlines stay and can stop a match.
            filename = filename.ToLowerInvariant().Trim(' ');

            foreach (var tuple in WellKnownType)
            {
                // The first entry whose extension ends the name decides; later entries are not
                // checked.
                if (filename.EndsWith(tuple.Item1))
                {
                    if (tuple.Item2.Item2.HasValue)
                    { 
                        return tuple.Item2.Item2.Value;
                    }

                    // A match without a sync type throws at once instead of trying further
                    // entries, e.g. "report.xbrl" fails here with the same message as an unknown
                    // extension.
                    throw new Exception($"Tipo file non riconosciuto FileName ={filename}. Le estensioni riconosciute come valide sono le seguenti: {validExtensions} ");
                }
            }

            // Reached only when no extension matches, e.g. "file.docx" or a name without an
            // extension.
            throw new Exception($"Tipo file non riconosciuto FileName ={filename}. Le estensioni riconosciute come valide sono le seguenti: {validExtensions} ");
        }

        /// <summary>
        /// Returns the upload-side type, which every table entry has, so only an unmatched name
        /// throws; e.g. "Fattura.PDF.P7M " becomes "fattura.pdf.p7m", which matches ".pdf.p7m" and
        /// gives pdf_p7m.
        /// </summary>
        public static CscUpload.FileTransfer.PdIFileType GetFileType(string filename)
        {
            // Same normalization as GetFileType4Sync, so both methods agree on which names match.
            filename = filename.ToLowerInvariant().Trim(' ');

            foreach (var tuple in WellKnownType)
            {
                if (filename.EndsWith(tuple.Item1))
                {
                    return tuple.Item2.Item1;
                }
            }

            throw new Exception($"Tipo file non riconosciuto FileName ={filename}. Le estensioni riconosciute come valide sono le seguenti: {validExtensions} ");
        }

        /// <summary>
        /// Builds the result from FileSystemHelper.GetFileNameWithoutExtension, split on '_',
        /// keeping at most the first two parts rejoined with '_'.
        /// </summary>
        public static string NotificationFileToNomeFileOriginaleDecode(string filename)
        {
            //sendid
            //Token univoco per identificare un invio verso lo sportello.  Parte del nome del file(sendid di cui descritto in precedenza) utilizzato per comporre il nome del file che vogliamo inviare(es. 6042446df28a47038d1cc32beff04adb_fatturaA.p7m_ack_sport.xml)
            //6042446df28a47038d1cc32beff04adb_6042446df28a470_fatturaA.p7m
            var elements = FileSystemHelper.GetFileNameWithoutExtension(filename).Split('_');
            // Collects the kept parts, each followed by an underscore that the final Trim removes.
            StringBuilder sb = new StringBuilder();
            // Caps the result at two parts; if the helper returns "abc_def_fattura", elements are
            // ["abc", "def", "fattura"] and the builder holds "abc_def_". A name with a single
            // part yields just that part.
            for (int i = 0; i < elements.Length && i < 2; i++)
            {
                sb.Append(elements[i]);
                sb.Append('_');
            }

            // Trim('_') strips the trailing separator and also any underscores at either end of
            // the result, e.g. parts ["", "abc", "def"] build "_abc_", which becomes "abc".
            return sb.ToString().Trim('_');
        }
    }
}
