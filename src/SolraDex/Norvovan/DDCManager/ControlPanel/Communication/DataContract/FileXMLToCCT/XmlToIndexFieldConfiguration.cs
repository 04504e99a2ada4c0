/*
 * Abstract base for mappings from an XmlSourceDataConfiguration to an index field. It adds a
 * serializable switch saying whether a constant is used, together with the constant's text. Both
 * properties raise a change notification only when the new value actually differs.
 */
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT
{
    [DataContract]
    public abstract class XmlToIndexFieldConfiguration : ExportFieldMappingDefinition<XmlSourceDataConfiguration>
    {
        private bool isConstantValue = false;
        private string constantValue;
        [DataMember]
        public bool IsConstantValue
        {
            get
            {
                return isConstantValue;
            }
            set
            {
                if (this.isConstantValue != value)
                {
                    isConstantValue = value;
                    OnPropertyChanged("IsConstantValue");
                }
            }
        }
        [DataMember]
        public string ConstantValue
        {
            get
            {
                return constantValue;
            }
            set
            {
                // For strings, != compares contents ordinally, so assigning the same text again
                // raises no notification, while any difference in case or content does.
                if (this.constantValue!=value)
                {
                    constantValue = value;
                    OnPropertyChanged("ConstantValue");
                }
            }
        }
    }
}
