/*
 * Concrete subtype of XmlToIndexFieldConfiguration that adds no members, so all of its behaviour
 * comes from that base class.
 */
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT
{
    public class XmlPathToIndexFieldConfiguration : XmlToIndexFieldConfiguration
    {
    }
}
