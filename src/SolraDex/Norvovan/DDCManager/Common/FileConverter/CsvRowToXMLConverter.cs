/*
 * Reads a CSV file one record at a time and splits each record into field values. The base class
 * turns each record into one XML document. SetCsvSource must run before any reading: it releases
 * an earlier reader, stores the separator, opens the file and lets the base consume the header
 * when one is expected. Quoted fields may hold the separator, doubled quotes and line breaks, so
 * one record can span several physical lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SolraDex.Norvovan.DDCManager.Common.FileConverter
{
    /// <summary>
    /// Converte le righe di un file CSV (campi tra virgolette ammessi, "" per le virgolette) in documenti XML.
    /// </summary>
    public class CsvRowToXMLConverter : RowToXmlConverterBase
    {
        private TextReader reader;
        private char separator;

        public static bool IsMatch(string fileName)
        {
            return Extensions.CSV.Equals(Path.GetExtension(fileName), StringComparison.InvariantCultureIgnoreCase);
        }

        public void SetCsvSource(string filePath, bool hasHeader, char separator)
        {
            Dispose();
            this.separator = separator;
            // The true argument makes the reader honour a byte-order mark if the file has one;
            // otherwise the text is decoded as UTF-8.
            this.reader = new StreamReader(filePath, Encoding.UTF8, true);
            // InitializeColumns calls ReadNextRow, so the separator and reader must already be set
            // at this point.
            InitializeColumns(hasHeader);
        }

        protected override string[] ReadNextRow()
        {
            if (reader == null)
                return null;
            string line = reader.ReadLine();
            // Only truly empty lines are skipped; a line holding just spaces becomes a record with
            // one field.
            while (line != null && line.Length == 0)
                line = reader.ReadLine();
            if (line == null)
                return null;

            var fields = new List<string>();
            var current = new StringBuilder();
            bool inQuotes = false;
            while (true)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (inQuotes)
                    {
                        // Inside quotes a doubled quote yields one literal quote and skips its
                        // partner, so "a""b" gives a"b.
                        if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { current.Append('"'); i++; }
                        else if (c == '"') inQuotes = false;
                        else current.Append(c);
                    }
                    else if (c == '"') inQuotes = true;
                    else if (c == separator) { fields.Add(current.ToString()); current.Clear(); }
                    else current.Append(c);
                }
                // If quotes are still open at the end of a line, the field continues on the next
                // line, joined by '\n'. If the file ends first, the partial field is kept.
                if (!inQuotes)
                    break;
                // campo tra virgolette che prosegue sulla riga successiva
                line = reader.ReadLine();
                if (line == null)
                    break;
                current.Append('\n');
            }
            // The last field is added after the loop, so n separators give n+1 fields: a,,b gives
            // a, empty, b.
            fields.Add(current.ToString());
            return fields.ToArray();
        }

        public override void Dispose()
        {
            if (reader != null)
            {
                reader.Dispose();
                // Clearing the field lets Dispose run again without effect, and later ReadNextRow
                // calls return null.
                reader = null;
            }
        }
    }
}
