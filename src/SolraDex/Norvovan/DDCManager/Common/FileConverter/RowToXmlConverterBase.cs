/*
 * Turns the rows a subclass reads into separate XML documents, one per GetNextXml call, with one
 * child element per cell. A subclass opens its source and then calls InitializeColumns, which
 * takes the first row as column names when a header is expected. GetNextXml returns null once
 * ReadNextRow does. Each element name comes from the header when the header has a non-blank entry
 * there; otherwise it is built from the 1-based position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace SolraDex.Norvovan.DDCManager.Common.FileConverter
{
    /// <summary>
    /// Base dei convertitori tabellari: ogni riga diventa un documento XML
    /// &lt;Row&gt;&lt;NomeColonna&gt;valore&lt;/NomeColonna&gt;...&lt;/Row&gt;; senza intestazione le colonne si chiamano Column1, Column2...
    /// </summary>
    public abstract class RowToXmlConverterBase : ISourceToXmlConverterEngine
    {
        public const string ROW_ELEMENT = "Row";

        private string[] columnNames;

        /// <summary>Prossima riga (valori delle celle) o null a fine sorgente.</summary>
        protected abstract string[] ReadNextRow();

        protected void InitializeColumns(bool hasHeader)
        {
            // The reset stops a reused converter from keeping names from its previous source. If a
            // header is expected but the source is empty, positional names are used.
            this.columnNames = null;
            if (hasHeader)
            {
                var header = ReadNextRow();
                if (header != null)
                    this.columnNames = header;
            }
        }

        public byte[] GetNextXml()
        {
            var row = ReadNextRow();
            if (row == null)
                return null;

            // UTF8Encoding(false) keeps a byte-order mark out of the returned bytes.
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var ms = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(ms, settings))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement(ROW_ELEMENT);
                    // Cells beyond the header's length get positional names, and header entries
                    // beyond the row's length are not used.
                    for (int i = 0; i < row.Length; i++)
                        writer.WriteElementString(GetColumnName(i), row[i] ?? string.Empty);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                // ToArray runs after the writer's using block has closed it, so every written
                // element has been flushed into the stream.
                return ms.ToArray();
            }
        }

        private string GetColumnName(int index)
        {
            string name = (columnNames != null && index < columnNames.Length) ? columnNames[index] : null;
            if (string.IsNullOrWhiteSpace(name))
                name = "Column" + (index + 1);
            // Encoding makes any header text a valid element name, e.g. "Due Date" becomes
            // Due_x0020_Date. Duplicate names are not made unique, so repeated elements can occur.
            return XmlConvert.EncodeLocalName(name.Trim());
        }

        public abstract void Dispose();
    }
}
