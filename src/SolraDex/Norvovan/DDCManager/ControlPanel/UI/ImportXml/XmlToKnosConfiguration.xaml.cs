/*
 * A user control that hosts the XML-to-Knos mapping configuration view and exposes
 * AllowDeleteMapping for the markup to bind against. A DataContextChanged handler is attached in
 * the constructor, but its body is empty.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Logica di interazione per XmlToKnosConfiguration.xaml
    /// </summary>
    public partial class XmlToKnosConfiguration : UserControl
    {
        public XmlToKnosConfiguration()
        {
            InitializeComponent();
            this.DataContextChanged += XmlToKnosConfiguration_DataContextChanged;

        }

        private void XmlToKnosConfiguration_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Defaults to true, so deletion stays allowed unless a host sets it to false. It has no
        /// change callback and acts only through bindings.
        /// </summary>
        public static readonly DependencyProperty AllowDeleteMappingProperty =
            DependencyProperty.Register("AllowDeleteMapping", typeof(bool), typeof(XmlToKnosConfiguration), new PropertyMetadata(true));

        public bool AllowDeleteMapping
        {
            get { return (bool)GetValue(AllowDeleteMappingProperty); }
            set { SetValue(AllowDeleteMappingProperty, value); }
        }
    }
}
