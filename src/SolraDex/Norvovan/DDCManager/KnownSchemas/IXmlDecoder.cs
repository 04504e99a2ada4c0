/*
 * Picks, from a file name and its parsed XML, the type to deserialize into and the XSL resource
 * name.
 */
namespace SolraDex.Norvovan.DDCManager.KnownSchemas
{
    using System;
    using System.Xml;

    public interface IXmlDecoder
    {
        Type FindDeserializationType(String filename, XmlDocument xmlData);
        string FindXslVisualizationResourceName(String fileName, XmlDocument xmlData);
    }
}
