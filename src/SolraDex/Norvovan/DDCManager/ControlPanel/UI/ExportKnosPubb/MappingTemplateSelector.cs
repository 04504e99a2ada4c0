using System;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    /// <summary>
    /// Select the wued Ui acording to the data type
    /// </summary>
    public class MappingTemplateSelector:DataTemplateSelector
    {
        /// <summary>
        /// Template to show knosfields to ccplfield mappings
        /// </summary>
        DataTemplate knosToIndexTemplate;

        /// <summary>
        /// Template to show knosfields to ccplfield mappings
        /// </summary>
        public DataTemplate KnosToIndexTemplate
        {
            get { return knosToIndexTemplate; }
            set { knosToIndexTemplate = value; }
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is KnosToIndexFieldConfiguration)
                return KnosToIndexTemplate;
            throw new Exception("Nessun template disponibile per il tipo dato " + item.GetType());
        }
    }
}
