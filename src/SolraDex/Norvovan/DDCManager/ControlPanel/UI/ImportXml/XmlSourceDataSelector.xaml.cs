/*
 * A user control that lists the source fields found in the XML of the current import mapping
 * configuration. It filters them as the user types and exposes the chosen field through the
 * SelectedSourceData dependency property, so that markup can bind to it. Each DataContext change
 * extracts the field list again from the configuration's XML source. It also stores the document
 * root on the configuration and warns when a saved root differs. The list box is bound once to one
 * observable collection, which Search clears and refills.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Logica di interazione per XmlSourceDataSelector.xaml
    /// </summary>
    public partial class XmlSourceDataSelector : UserControl
    {
        #region Properties

        /// <summary>
        /// Defaults to null and has no change callback, so setting it only notifies bindings.
        /// </summary>
        public static readonly DependencyProperty SelectedSourceDataProperty =
           DependencyProperty.Register("SelectedSourceData", typeof(SourceFieldConfiguration),
           typeof(XmlSourceDataSelector), new PropertyMetadata(null));

        public SourceFieldConfiguration SelectedSourceData
        {
            get { return (SourceFieldConfiguration)GetValue(SelectedSourceDataProperty); }
            set { SetValue(SelectedSourceDataProperty, value); }
        }

        #endregion Properties

        #region Private Property
        /// <summary>
        /// Null until a configuration has been shown. Search treats null as an empty list.
        /// </summary>
        private List<SourceFieldConfiguration> fullAvailablesource;
        private ObservableCollection<SourceFieldConfiguration> searchData = new ObservableCollection<SourceFieldConfiguration>();
        #endregion Private Property

        public XmlSourceDataSelector()
        {
            InitializeComponent();
            DataContextChanged += XmlSourceDataSelector_DataContextChanged;
            // Assigned once. Later changes reach the list box through the collection's change
            // notifications.
            lsbAvailableDataSource.ItemsSource = searchData;
        }

        /// <summary>
        /// Null when DataContext is not an ImportXmlToDbMappingConfig. In that case
        /// ShowConfiguration keeps the previous field list and only filters it again.
        /// </summary>
        private ImportXmlToDbMappingConfig CurrentConfig => DataContext as ImportXmlToDbMappingConfig;

        private void XmlSourceDataSelector_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ShowConfiguration();
        }

        /// <summary>
        /// Public, so a caller can run extraction again after replacing the XML source without
        /// changing DataContext.
        /// </summary>
        public void ShowConfiguration()
        {
            if (CurrentConfig != null)
            {
                string extractedRoot;
                fullAvailablesource = XmlDocumentImporterHelper.ExtractAllAvailableSource(CurrentConfig.Source.XmlSource, out extractedRoot);
                // An empty or whitespace root leaves the saved XmlRoot as it was.
                if (!string.IsNullOrWhiteSpace(extractedRoot))
                {
                    // The warning appears only when a saved root exists and differs by an exact,
                    // case-sensitive comparison. For example, a saved "Orders" against an
                    // extracted "orders" still warns. The new root then overwrites the saved one
                    // either way.
                    if (!string.IsNullOrWhiteSpace(CurrentConfig.XmlRoot) && !CurrentConfig.XmlRoot.Equals(extractedRoot))
                    {
                        MessageBox.Show(string.Format("Attenzione, il ROOT XML della configurazione salvata era diverso dal file XML appena caricato.Verrà utilizzato il nuovo file come riferimento."));
                    }
                    CurrentConfig.XmlRoot = extractedRoot;
                }
            }
            Search();
        }

        private void Search()
        {
            string toSearch = this.txtSearch.Text;
            if (toSearch == null)
                toSearch = "";
            // Only lower-cased here. Which fields count as a match is decided by
            // SourceFieldConfiguration.IsMatch.
            toSearch = toSearch.ToLowerInvariant();
            searchData.Clear();
            if (fullAvailablesource != null)
            {
                foreach (var sour in fullAvailablesource)
                {
                    if (sour.IsMatch(toSearch))
                        searchData.Add(sour);
                }
            }
        }

        /// <summary>
        /// Both the Selected and SelectionChanged handlers set the same property. Clearing the
        /// selection sets it to null.
        /// </summary>
        private void lsbAvailableDataSource_Selected(object sender, RoutedEventArgs e)
        {
            this.SelectedSourceData = lsbAvailableDataSource.SelectedValue as SourceFieldConfiguration;
        }

        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            Search();
        }

        private void lsbAvailableDataSource_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.SelectedSourceData = lsbAvailableDataSource.SelectedValue as SourceFieldConfiguration;
        }
    }
}
