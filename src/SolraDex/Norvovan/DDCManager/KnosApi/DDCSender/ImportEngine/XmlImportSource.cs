/*
 * Import source held as XML bytes. SetNewSource picks a loader by file extension: CSV and XLSX
 * files are converted to XML, and anything else is read as XML. Each loader fills Description with
 * the file name only when Description is blank.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.FileConverter;
using SolraDex.Norvovan.DDCManager.Common;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public class XmlImportSource : ImportSource
    {
        /// <summary>
        /// Rappresenta l'xml sorgente che rappresenta il contenuto del file xml
        /// </summary>
        [DataMember]
        public byte[] XmlSource { get; set; }

        [DataMember]
        public bool IsStandardSource { get; set; }

        internal void SetNewSource(string fileName)
        {
            var ext = Path.GetExtension(fileName);
            // The extension match ignores case, so "DATA.CSV" counts as CSV. A file with no
            // extension falls through to the XML branch.
            if (Extensions.CSV.Equals(ext, StringComparison.InvariantCultureIgnoreCase))
                SetNewCSVSource(fileName);
            else if (Extensions.XLSX.Equals(ext, StringComparison.InvariantCultureIgnoreCase))
                SetNewXLSXSource(fileName);
            else SetNewXmlSource(fileName);
        }

        private void SetNewXLSXSource(string fileName)
        {
            var csvToRowParser = new XlsxToXMLConverter();
            csvToRowParser.SetXlsxSource(fileName, true);
            // GetNextXml is called once, so XmlSource holds the single XML it returns.
            XmlSource = csvToRowParser.GetNextXml();
            if (string.IsNullOrWhiteSpace(Description))
                Description = Path.GetFileName(fileName);
        }

        private void SetNewCSVSource(string fileName)
        {
            var csvToRowParser = new CsvRowToXMLConverter();
            // A semicolon is the column separator.
            csvToRowParser.SetCsvSource(fileName, true, ';');
            XmlSource = csvToRowParser.GetNextXml();
            if (string.IsNullOrWhiteSpace(Description))
                Description = Path.GetFileName(fileName);


        }

        internal void SetNewXmlSource(string fileName)
        {
            // Reads the whole file into memory. For example, "orders.xml" with an empty
            // Description also sets Description to "orders.xml".
            this.XmlSource = File.ReadAllBytes(fileName);
            if (string.IsNullOrWhiteSpace(Description))
                Description = Path.GetFileName(fileName);
        }
    }
}
