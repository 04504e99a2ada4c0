/*
 * Detail panel that maps one XML path to an index field, with a combo box for picking the
 * destination. Three events call RefreshBinding: a DataContext change, a selection change in the
 * combo, and a change of the CurrentDestination dependency property. Each call binds the combo's
 * SelectedItem two-way to the Destination property of the current DataContext, so picking an item
 * writes Destination back to the mapping. The buttons work on the XmlPathToIndexFieldConfiguration
 * in the DataContext: one removes or clears the mapping, the other sets the source's read pattern.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI._Controls;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
    /// <summary>
    /// Interaction logic for FileXmlToFieldIndexMappingDetails.xaml
    /// </summary>
    public partial class FileXmlToFieldIndexMappingDetails : UserControl
    {
        /// <summary>
        /// The default is null, and OnCurrentDestinationChanged runs after each change of value,
        /// which rebinds the combo.
        /// </summary>
        public static readonly DependencyProperty CurrentDestinationProperty =
        DependencyProperty.Register(nameof(CurrentDestination), typeof(ExportDestination), typeof(FileXmlToFieldIndexMappingDetails),
        new PropertyMetadata(null, OnCurrentDestinationChanged));

        public FileXmlToFieldIndexMappingDetails()
        {
            InitializeComponent();
            this.DataContextChanged += XmlToFieldMappingDetails_DataContextChanged;
            // This handler is attached after InitializeComponent, since selectedDest only exists
            // once the XAML has been loaded.
            selectedDest.SelectionChanged += selectedDest_SelectionChanged;
        }
        void selectedDest_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RefreshBinding();
        }

        private void XmlToFieldMappingDetails_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            RefreshBinding();
        }
        private static void OnCurrentDestinationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as FileXmlToFieldIndexMappingDetails).RefreshBinding();
        }
        public ExportDestination CurrentDestination
        {
            get { return (ExportDestination)GetValue(CurrentDestinationProperty); }
            set { SetValue(CurrentDestinationProperty, value); }
        }

        private void RefreshBinding()
        {
            object dContext = this.DataContext;

            // The binding is made again on every call, so it always follows the latest
            // DataContext, whatever its type.
            BindingHelper.CreateBinding(selectedDest, ComboBox.SelectedItemProperty, this.DataContext, "Destination", BindingMode.TwoWay);
        }

        private void btnRemoveConfig_Click(object sender, RoutedEventArgs e)
        {
            XmlPathToIndexFieldConfiguration confg = this.DataContext as XmlPathToIndexFieldConfiguration;
            if (confg != null)
            {
                // For a standard-valued source, clearing Destination through the two-way binding
                // also clears the combo's selection, and the mapping entry itself stays.
                if (confg.Source.IsStandardValue)
                {
                    confg.Destination = null;
                }
                else
                {
                    (this.DataContext as XmlPathToIndexFieldConfiguration).RemoveFromConfig();
                }
            }
        }

        private void btnOpenPattern_Click(object sender, RoutedEventArgs e)
        {
            // The chooser dialog returns the chosen pattern string, and a null or blank result
            // means nothing was chosen.
            var pattern = SolraDex.Norvovan.DDCManager.ControlPanel.UI._Controls.DateTimeParserChoose.ShowPatternChoose();
            if (!string.IsNullOrWhiteSpace(pattern))
            {
                // Any exception from the assignment is swallowed, including the one raised when
                // the DataContext is not an XmlPathToIndexFieldConfiguration, so the chosen
                // pattern is then simply not applied.
                try
                {
                    (this.DataContext as XmlPathToIndexFieldConfiguration).Source.ReadPattern = pattern;
                }
                catch { }

            }
        }
    }
}
