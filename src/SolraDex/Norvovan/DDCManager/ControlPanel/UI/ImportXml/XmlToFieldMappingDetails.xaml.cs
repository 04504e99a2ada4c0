/*
 * A user control that edits one XML-to-database field mapping, with a
 * CopyXmlToDbFieldConfiguration expected as DataContext. Its bindings are built in code: the
 * destination combo, the sub-object filter section and the decode check boxes. It lets the user
 * pick a publication class for the sub-object filter through KnosAvailablePublicationClassWindow.
 * It also removes the mapping and sets a date read pattern. RefreshBinding rebuilds every binding
 * whenever DataContext or CurrentDestination changes, but only once both are non-null.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI._Controls;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Logica di interazione per XmlToFieldMappingDetails.xaml
    /// </summary>
    public partial class XmlToFieldMappingDetails : UserControl
    {
        #region Properties

        /// <summary>
        /// The change callback rebuilds the bindings, so setting this property after DataContext
        /// also completes the binding.
        /// </summary>
        public static readonly DependencyProperty CurrentDestinationProperty =
            DependencyProperty.Register("CurrentDestination", typeof(ExportDestination), typeof(XmlToFieldMappingDetails),
            new PropertyMetadata(null, OnCurrentDestinationChanged));

        public ExportDestination CurrentDestination
        {
            get { return (ExportDestination)GetValue(CurrentDestinationProperty); }
            set { SetValue(CurrentDestinationProperty, value); }
        }

        #endregion Properties

        public XmlToFieldMappingDetails()
        {
            InitializeComponent();

            btnPubbTypeSelector.Click += BtnPubbTypeSelector_Click;

            this.DataContextChanged += XmlToFieldMappingDetails_DataContextChanged;
        }

        private void BtnPubbTypeSelector_Click(object sender, RoutedEventArgs e)
        {
            KnosAvailablePublicationClassWindow knosAvailablePublicationClasswindow = new KnosAvailablePublicationClassWindow();
            var apply = knosAvailablePublicationClasswindow.ShowDialog();
            // ShowDialog returns bool?, and only an explicit true applies the choice. The window
            // sets true only when Result is non-null.
            if (apply.HasValue && apply.Value)
            {
                var config = this.DataContext as CopyXmlToDbFieldConfiguration;
                if (config != null)
                {
                    var selectedType = knosAvailablePublicationClasswindow.Result;
                    config.Destination.SubObjectFilterSource = selectedType;

                    ImportXmlToDbConfigurationBiz biz = new ImportXmlToDbConfigurationBiz();
                    // After the class is stored, EnsureExportConfig is called for it.
                    // RefreshBinding then rebuilds the bindings that go through
                    // SubObjectFilterSource, such as ClassName and AvailableFields.
                    biz.EnsureExportConfig(config.Destination.SubObjectFilterSource);
                    RefreshBinding();
                }
            }
        }


        private void XmlToFieldMappingDetails_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            RefreshBinding();
        }

        private static void OnCurrentDestinationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as XmlToFieldMappingDetails;
            // The property is registered with this type as owner, so d is expected to be this
            // control.
            control.RefreshBinding();
        }

        private void RefreshBinding()
        {
            var copyConfig = this.DataContext as CopyXmlToDbFieldConfiguration;
            // Both values are required. copyConfig can still be null if DataContext is some other
            // type, and the path bindings then resolve against that object.
            if (DataContext != null && CurrentDestination != null)
            {
                BindingHelper.CreateBinding(selectedDest, ComboBox.SelectedItemProperty, DataContext, "Destination", System.Windows.Data.BindingMode.TwoWay);
                // Collapsed first. It becomes bound to IsSubObjectsFilterRequired only when a
                // Destination exists, and otherwise stays hidden.
                SubDetailsSourceInfo.Visibility = System.Windows.Visibility.Collapsed;

                if (copyConfig != null && copyConfig.Destination != null)
                {
                    BindingHelper.CreateBinding(SubDetailsSourceInfo, Grid.VisibilityProperty, DataContext, "Destination.IsSubObjectsFilterRequired",
                        System.Windows.Data.BindingMode.OneWay, BooleanToVisibilityConverter.Instace);
                }

                // These paths pass through SubObjectFilterSource. While that is null, the targets
                // get no value from the binding.
                BindingHelper.CreateBinding(subDocTypeSelected, TextBlock.TextProperty, DataContext, "Destination.SubObjectFilterSource.ClassName", System.Windows.Data.BindingMode.OneWay);

                BindingHelper.CreateBinding(selectedSubDetails, ComboBox.ItemsSourceProperty, DataContext, "Destination.SubObjectFilterSource.AvailableFields", System.Windows.Data.BindingMode.OneWay);
                BindingHelper.CreateBinding(selectedSubDetails, ComboBox.SelectedItemProperty, DataContext, "Destination.SubDestinationFilterConfiguration", System.Windows.Data.BindingMode.TwoWay);

                BindingHelper.CreateBinding(chbDecodeMandatory, CheckBox.IsCheckedProperty, DataContext, "Destination.IsSubObjectDecodeMandatory", System.Windows.Data.BindingMode.TwoWay);
                BindingHelper.CreateBinding(chbAllowMultipleDecode, CheckBox.IsCheckedProperty, DataContext, "Destination.IsSubObjectMultipleDecodeAllowed", System.Windows.Data.BindingMode.TwoWay);
            }
        }

        private void btnRemoveConfig_Click(object sender, RoutedEventArgs e)
        {
            var source = this.DataContext as CopyXmlToDbFieldConfiguration;
            if (source != null)
            {
                // A standard-value source keeps its mapping and only loses its destination. Any
                // other source removes itself from the configuration.
                if (source.Source.IsStandardValue)
                    source.Destination = null;
                else
                    ((CopyXmlToDbFieldConfiguration)this.DataContext).RemoveFromConfig();
            }
        }

        private void btnOpenPattern_Click(object sender, RoutedEventArgs e)
        {
            string pattern = DateTimeParserChoose.ShowPatternChoose();
            // An empty or whitespace result leaves ReadPattern untouched.
            if (!string.IsNullOrWhiteSpace(pattern))
            {
                // Any exception from the cast or from the ReadPattern setter is discarded.
                try
                {
                   ((CopyXmlToDbFieldConfiguration)this.DataContext).Source.ReadPattern = pattern;
                }
                catch
                {

                }
            }
        }
    }
}
