/*
 * Picks the class an XML document should be deserialized into by looking up the local name of its
 * root element in a fixed table of nine message types. No visualization stylesheet is returned for
 * any of them.
 */
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Individua la classe del messaggio dall'elemento radice del documento
    /// </summary>
    public class MessageTypesSchemaSelector : IXmlDecoder
    {
        /// <summary>
        /// Keys use the default case-sensitive ordinal comparison, so "ricevutaconsegna" finds
        /// nothing. Each key equals the XmlRoot element name of the class it maps to.
        /// </summary>
        private static readonly Dictionary<string, Type> MessageTypes = new Dictionary<string, Type>()
        {
            { "RicevutaConsegna", typeof(RicevutaConsegna_Type) },
            { "NotificaMancataConsegna", typeof(NotificaMancataConsegna_Type) },
            { "NotificaScarto", typeof(NotificaScarto_Type) },
            { "NotificaEsito", typeof(NotificaEsito_Type) },
            { "MetadatiInvioFile", typeof(MetadatiInvioFile_Type) },
            { "NotificaEsitoCommittente", typeof(NotificaEsitoCommittente_Type) },
            { "ScartoEsitoCommittente", typeof(ScartoEsitoCommittente_Type) },
            { "NotificaDecorrenzaTermini", typeof(NotificaDecorrenzaTermini_Type) },
            { "AttestazioneTrasmissioneFattura", typeof(AttestazioneTrasmissioneFattura_Type) },
        };

        public Type FindDeserializationType(string filename, XmlDocument xmlData)
        {
            Type found;
            // Only LocalName is compared, so the root's prefix and namespace are ignored. A
            // same-named root in another namespace still matches.
            if (xmlData != null && xmlData.DocumentElement != null
                && MessageTypes.TryGetValue(xmlData.DocumentElement.LocalName, out found))
                return found;
            // Reached for a null document, a document without a root element, or an unlisted root
            // name.
            return null;
        }

        public string FindXslVisualizationResourceName(string fileName, XmlDocument xmlData)
        {
            // nessun foglio di stile incorporato per i messaggi
            return null;
        }
    }
}
