/*
 * A modal picker for export destinations. It loads the full destination list once from the
 * configuration business object. As the user types, it filters that list without regard to case,
 * matching on class name or description. The chosen item comes back through Result together with
 * DialogResult. The constructor loads the list and runs the first search before it sets
 * DataContext to the filtered collection. Every later search clears and refills that same
 * collection in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Logica di interazione per KnosAvailablePublicationClassWindow.xaml
    /// </summary>
    public partial class KnosAvailablePublicationClassWindow : Window
    {
        /// <summary>
        /// Unfiltered list. It stays null if loading throws, and Search then leaves the visible
        /// list empty.
        /// </summary>
        private List<ExportDestination> fullDestinationList;
        Biz.ImportXmlToDbConfigurationBiz ixtoDb = new Biz.ImportXmlToDbConfigurationBiz();
        /// <summary>
        /// The single collection used as DataContext for the window's lifetime, so refilling it
        /// updates the view without rebinding.
        /// </summary>
        ObservableCollection<ExportDestination> searchedList = new ObservableCollection<ExportDestination>();
        public KnosAvailablePublicationClassWindow()
        {
            InitializeComponent();
            LoadAvailableDestinations();
            this.DataContext = searchedList;
        }

        private void LoadAvailableDestinations()
        {
            try
            {
                fullDestinationList = ixtoDb.GetDestinationType();
            }
            catch (Exception ex)
            {
                // The failure is shown and swallowed, so the window still opens, only with nothing
                // to pick.
                System.Windows.Forms.MessageBox.Show(string.Format("Errore durante l'estrazione delle tipologie pubblicazione." + ex.Message));
            }
            Search();
        }

        private void Search()
        {
            searchedList.Clear();
            string toSearch = this.txtSearch.Text;
            if (toSearch == null)
                toSearch = "";
            else
                toSearch = toSearch.ToLowerInvariant();
            if (fullDestinationList != null)
            {
                foreach (var sour in fullDestinationList)
                {
                    // An empty search text matches every entry, because Contains("") is true. For
                    // example, typing "Art" becomes "art" and matches a ClassName of "Article".
                    if (sour.ClassName.ToLowerInvariant().Contains(toSearch) ||
                        sour.Description.ToLowerInvariant().Contains(toSearch))
                        searchedList.Add(sour);
                }
            }
        }

        public ExportDestination Result { get; set; }
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, only the message shows and the window stays open.
            if (DestinationSelector.SelectedValue == null)
            {
                System.Windows.MessageBox.Show(string.Format("Seleziona quale tipo pubblicazione desideri come destinazione"));
            }
            else
            {
                this.Result = DestinationSelector.SelectedItem as ExportDestination;
                // DialogResult is true only when the selection really is an ExportDestination. The
                // caller reads Result after ShowDialog returns.
                if (this.Result != null)
                    this.DialogResult = true;
                else
                    this.DialogResult = false;
                this.Hide();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Clearing Result means a cancelled dialog never hands back an earlier pick.
            this.Result = null;
            this.DialogResult = false;
            this.Hide();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Search();
        }
    }
}
