/*
 * Reads a sample XML document and builds one import source field per distinct leaf-element path,
 * also returning the root element name. FillList walks the tree depth-first, and GetXmlElementPath
 * builds the slash path used as XmlPath and as the duplicate key.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.KnownSchemas;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public static class XmlDocumentImporterHelper
    {
        public static List<SourceFieldConfiguration> ExtractAllAvailableSource(byte[] sourceXmlData, out string xmlRoot)
        {
            xmlRoot = null;
            var list = new List<SourceFieldConfiguration>();
            // Null data yields an empty list and a null root rather than an error.
            if (sourceXmlData != null)
            {
                MemoryStream upgradeStream = new MemoryStream(sourceXmlData);
                upgradeStream = XmlVersionHelper.VersionSafeMemoryStream(upgradeStream);
                XmlDocument sourceXml = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the sample are not
                // fetched.
                sourceXml.XmlResolver = null;
                sourceXml.Load(upgradeStream);
                xmlRoot = sourceXml.DocumentElement.Name;

                FillList(sourceXml.DocumentElement, ref list);
            }
            return list;
        }

        private static void FillList(XmlNode xmlElement, ref List<SourceFieldConfiguration> resultList)
        {
            // A node is a leaf when it has no children, as in <c/>, or its first child is text;
            // attributes are not in ChildNodes and never become fields.
            if (!xmlElement.HasChildNodes || xmlElement.FirstChild.NodeType == XmlNodeType.Text)
            {
                var path = GetXmlElementPath(xmlElement);
                // Repeated elements give one entry: <a><b>1</b><b>2</b></a> adds /a/b once.
                if (!resultList.Any(r => ((XmlSourceDataConfiguration)r).XmlPath.Equals(path)))
                {
                    resultList.Add(new XmlSourceDataConfiguration { IsConstantValue = false, IsStandardValue = false, Label = xmlElement.Name, XmlPath = path });
                }
            }
            else
            {
                foreach (var node in xmlElement.ChildNodes)
                {
                    FillList((XmlNode)node, ref resultList);
                }
            }
        }

        private static string GetXmlElementPath(XmlNode xmlElement)
        {
            XmlNode tempXmlElement = xmlElement;
            string result = "";

            // For b under root a this gives b/, then a/b/; the leading slash makes /a/b/, trimmed
            // to /a/b.
            while (tempXmlElement.NodeType != XmlNodeType.Document)
            {
                result = string.Format("{0}/{1}", tempXmlElement.Name, result);
                tempXmlElement = tempXmlElement.ParentNode;
            }
            result = string.Format("/{0}", result);
            return result.TrimEnd(new char[] { '/' });
        }
    }
}
