/*
 * Reads rows of an XLSX workbook through ExcelDataReader's OpenXml reader and returns each row as
 * strings for the base class to turn into XML. SetXlsxSource must run before any reading: it
 * releases earlier resources, opens the file, creates the reader and lets the base take the header
 * row.
 */
using System;
using System.IO;
using ExcelDataReader;

namespace SolraDex.Norvovan.DDCManager.Common.FileConverter
{
    /// <summary>
    /// Converte le righe del primo foglio di un file XLSX in documenti XML.
    /// </summary>
    public class XlsxToXMLConverter : RowToXmlConverterBase
    {
        private Stream stream;
        private IExcelDataReader reader;

        public static bool IsMatch(string fileName)
        {
            return Extensions.XLSX.Equals(Path.GetExtension(fileName), StringComparison.InvariantCultureIgnoreCase);
        }

        public void SetXlsxSource(string filePath, bool hasHeader)
        {
            Dispose();
            // FileShare.Read lets other processes read the file while it is open, but not write to
            // it.
            this.stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            this.reader = ExcelReaderFactory.CreateOpenXmlReader(this.stream);
            InitializeColumns(hasHeader);
        }

        protected override string[] ReadNextRow()
        {
            if (reader == null || !reader.Read())
                return null;
            // The array length follows the reader's FieldCount for the current row.
            var row = new string[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
                var value = reader.GetValue(i);
                // Empty cells stay null and the base writes them as empty elements. Numbers are
                // formatted with invariant culture, so 1.5 becomes "1.5", never "1,5".
                row[i] = value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            return row;
        }

        /// <summary>
        /// The reader is disposed before the stream it reads from. Both fields are cleared so
        /// Dispose can run again.
        /// </summary>
        public override void Dispose()
        {
            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }
            if (stream != null)
            {
                stream.Dispose();
                stream = null;
            }
        }
    }
}
