/*
 * Declares a contract that maps a file name plus parsed XML to a deserialization type and an XSL
 * resource name.
 */
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1._1
{
    using System;
    using System.Xml;

    public interface IXmlDecoder
    {
        /// <summary>
        /// Callers parse the XML before calling, since both methods take an XmlDocument rather than
        /// raw text.
        /// </summary>
        Type FindDeserializationType(string filename, XmlDocument xmlData);

        string FindXslVisualizationResourceName(string fileName, XmlDocument xmlData);
    }
}
