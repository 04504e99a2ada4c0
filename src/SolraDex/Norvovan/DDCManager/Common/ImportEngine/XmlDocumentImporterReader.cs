using System;
using System.Globalization;
using System.Xml;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.Common.ImportEngine
{
    /// <summary>
    /// Metadati di un XML generico riconosciuto da una mappatura: il documento letto e la mappatura che lo descrive
    /// </summary>
    public interface IXmlDocumentImporterReader : IMetadataDocument
    {
        XmlDocument XmlDocument { get; set; }
    }

    /// <summary>
    /// XML riconosciuto da una mappatura XML → database (modalità importazione)
    /// </summary>
    public class XmlDocumentImporterReader : IXmlDocumentImporterReader
    {
        public ImportXmlToDbMappingConfig Configuration { get; set; }
        public XmlDocument XmlDocument { get; set; }

        /// <summary>
        /// Testo del primo nodo indicato da XmlPath; false se il nodo manca o è vuoto
        /// </summary>
        public bool TryGetString(XmlSourceDataConfiguration source, out string value)
        {
            value = null;
            if (source == null || string.IsNullOrWhiteSpace(source.XmlPath) || XmlDocument == null)
                return false;

            XmlNode node = XmlDocument.SelectSingleNode(source.XmlPath);
            if (node == null || string.IsNullOrWhiteSpace(node.InnerText))
                return false;

            value = node.InnerText.Trim();
            return true;
        }

        /// <summary>
        /// Valore del nodo convertito nel tipo del campo di destinazione (int?, decimal?, DateTime? con ReadPattern se indicato,
        /// bool?, altrimenti string); false se il nodo manca o il valore non è convertibile
        /// </summary>
        public bool TryGetData(XmlSourceDataConfiguration source, DestinationFieldConfiguration destination, out object value)
        {
            value = null;
            string text;
            if (!TryGetString(source, out text))
                return false;

            switch (destination == null ? DestinationDataType.String : destination.FieldDataType)
            {
                case DestinationDataType.Int:
                    {
                        int number;
                        if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                            return false;
                        value = (int?)number;
                        return true;
                    }
                case DestinationDataType.Numeric:
                case DestinationDataType.Decimal:
                    {
                        decimal number;
                        if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                            return false;
                        value = (decimal?)number;
                        return true;
                    }
                case DestinationDataType.DateTime:
                    {
                        DateTime date;
                        bool parsed = string.IsNullOrWhiteSpace(source.ReadPattern)
                            ? DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                            : DateTime.TryParseExact(text, source.ReadPattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                        if (!parsed)
                            return false;
                        value = (DateTime?)date;
                        return true;
                    }
                case DestinationDataType.Boolean:
                    {
                        if (text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase))
                            value = (bool?)true;
                        else if (text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase))
                            value = (bool?)false;
                        else
                            return false;
                        return true;
                    }
                default:
                    value = text;
                    return true;
            }
        }
    }

    /// <summary>
    /// XML riconosciuto da una mappatura XML → CCT (modalità elaborazione)
    /// </summary>
    public class XmlToCCTReader : IXmlDocumentImporterReader
    {
        public XMLToCCTMappingConfig Configuration { get; set; }
        public XmlDocument XmlDocument { get; set; }
    }
}
