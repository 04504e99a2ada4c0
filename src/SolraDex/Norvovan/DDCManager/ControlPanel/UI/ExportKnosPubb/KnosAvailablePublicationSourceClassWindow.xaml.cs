using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    /// <summary>
    /// Show and search for available list of export destination
    /// </summary>
    public partial class KnosAvailablePublicationSourceClassWindow : Window
    {
        /// <summary>
        /// Biz ta load list of export destination
        /// </summary>
        private readonly ExportKnosToCCTConfigurationBiz ixtoDb = new ExportKnosToCCTConfigurationBiz();
        /// <summary>
        /// Export destinatio nlist loaded from database
        /// </summary>
        List<ExportPubblicationSource> fullDestinationList;
        /// <summary>
        /// Export destination list showed to the user
        /// </summary>
        private ObservableCollection<ExportPubblicationSource> searchedList = new ObservableCollection<ExportPubblicationSource>();
        /// <summary>
        /// result of the user selection
        /// </summary>
        /// <value>null if none was selected or the selected destination if selected</value>
        public ExportPubblicationSource Result { get; set; }

        /// <summary>
        /// Default cosntructor
        /// </summary>
        public KnosAvailablePublicationSourceClassWindow()
        {
            InitializeComponent();
            LoadAvailableDestinations();
            this.DataContext = searchedList;
        }
        /// <summary>
        /// Reload from database the list of available destinations to be exported 
        /// </summary>
        private void LoadAvailableDestinations()
        {
            fullDestinationList = ixtoDb.GetAvailableExportSourceType();
            Search();
        }

        /// <summary>
        /// If enpty show all else search in class namse or the description for 
        /// the content of the textfield
        /// rsult in searchedList
        /// </summary>
        private void Search()
        {
            searchedList.Clear();
            string filter = txtSearch.Text ?? "";
            filter = filter.ToLowerInvariant();
            foreach (ExportPubblicationSource xsource in fullDestinationList)
            {
                if (xsource.ClassName.ToLowerInvariant().Contains(filter) ||
                        xsource.Description.ToLowerInvariant().Contains(filter))
                    searchedList.Add(xsource);
            }
        }

        /// <summary>
        /// User confim the selection
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">Event data</param>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            if (DestinationSelector.SelectedValue == null)
            {
                MessageBox.Show(String.Format("Seleziona quale tipo pubblicazione desideri come destinazione"));
                return;
            }
            Result = DestinationSelector.SelectedItem as KnosApi.DDCSender.ImportEngine.ExportPubblicationSource;
            this.DialogResult = Result != null;

            this.Hide();
        }
        /// <summary>
        /// User cancel
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">Event data</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Result = null;
            this.DialogResult = false;
            this.Hide();
        }

        /// <summary>
        /// User is serchin for something
        /// </summary>
        /// <param name="sender">textbox</param>
        /// <param name="e">event data</param>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Search();
        }
    }
}
