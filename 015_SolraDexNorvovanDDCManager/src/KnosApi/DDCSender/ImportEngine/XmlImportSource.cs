/*
 * An import source that stores its content as XML bytes, loaded from a file picked by its
 * extension. CSV and XLSX files are converted to XML first, and any other file is read as raw
 * bytes.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System;

    using System.IO;
    using System.Runtime.Serialization;

    using SolraDex.Norvovan.DDCManager.Common;
    using SolraDex.Norvovan.DDCManager.Common.FileConverter;

    [DataContract]
    public class XmlImportSource: ImportSource
    {
        /// <summary>
        /// Contains either the file bytes or the first XML document a converter produced.
        /// </summary>
        [DataMember]
        public byte[] XmlSource { get; set; }

        [DataMember]
        public bool IsStandardSource { get; set; }

        /// <summary>
        /// The extension test ignores case, so "rows.Csv" takes the CSV branch. Files with ".xml",
        /// any other extension or none at all go to SetNewXmlSource.
        /// </summary>
        internal void SetNewSource(string fileName)
        {
            string ext = Path.GetExtension(fileName);

            if (Extensions.CSV.Equals(ext, StringComparison.InvariantCultureIgnoreCase))
            {
                SetNewCSVSource(fileName);
            }
            else if (Extensions.XLSX.Equals(ext, StringComparison.InvariantCultureIgnoreCase))
            {
                SetNewXLSXSource(fileName);
            }
            else
            {
                SetNewXmlSource(fileName);
            }
        }

        private void SetNewXLSXSource(string fileName)
        {
            XlsxToXMLConverter converter = new XlsxToXMLConverter();
            // Only the first result of GetNextXml is kept. Any further documents the converter
            // could produce are not read here.
            converter.SetXlsxSource(fileName, true);
            XmlSource = converter.GetNextXml();
            // The file name becomes the description only when none is set, so a description
            // entered earlier survives a source reload.
            if (string.IsNullOrWhiteSpace(Description))
            {
                Description = System.IO.Path.GetFileName(fileName);
            }
        }

        private void SetNewCSVSource(string fileName)
        {
            CsvRowToXMLConverter converter = new CsvRowToXMLConverter();
            // Rows are split on semicolons.
            converter.SetCsvSource(fileName, true, ';');
            XmlSource = converter.GetNextXml();
            if (string.IsNullOrWhiteSpace(Description))
            {
                Description = System.IO.Path.GetFileName(fileName);
            }
        }

        /// <summary>
        /// Stores the file bytes as they are. For "rows.xml" with no description set, Description
        /// becomes "rows.xml".
        /// </summary>
        internal void SetNewXmlSource(string fileName)
        {
            XmlSource = File.ReadAllBytes(fileName);
            if (string.IsNullOrWhiteSpace(Description))
            {
                Description = System.IO.Path.GetFileName(fileName);
            }
        }

    }
}
