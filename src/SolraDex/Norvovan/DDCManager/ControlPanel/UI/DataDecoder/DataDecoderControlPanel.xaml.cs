/*
 * Modal editor window for one data decoder group. ShowAndLoad builds the window, has
 * DataDecoderBiz load the group's configuration, and makes that configuration the DataContext
 * before showing the window as a dialog. The ddb instance holds the loaded configuration between
 * load and save, so each save writes back whatever the bound controls edited.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.DataDecoder
{
    /// <summary>
    /// Interaction logic for DataDecoderControlPanel.xaml
    /// </summary>
    public partial class DataDecoderControlPanel : Window
    {
        private DataDecoderBiz ddb = new DataDecoderBiz();
        public DataDecoderControlPanel()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(DataDecoderControlPanel_DataContextChanged);
        }

        void DataDecoderControlPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

        }
        private void LoadGroup(string groupId)
        {
            try
            {
                // The DataContext is only replaced after loading succeeds, so a failed load leaves
                // it unset and only shows the error text.
                ddb.LoadConfiguration(groupId);
                this.DataContext = ddb.CurrentConfiguration;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Si è verificato un errore durante caricamento del gruppo. Errore: " + ex.ToString());
            }
        }

        public static void ShowAndLoad(string groupToOpen)
        {
            DataDecoderControlPanel ddcp = new DataDecoderControlPanel();
            // Loading comes before ShowDialog because ShowDialog blocks until the window is hidden
            // or closed.
            ddcp.LoadGroup(groupToOpen);
            ddcp.ShowDialog();
        }

        private void SaveCurrentConfig(bool autoclose)
        {
            try
            {
                // When saving throws, autoclose is never reached, so the window stays open with
                // the edits intact.
                ddb.SaveConfiguration();
                if (autoclose)
                {
                    // With DialogResult true, a caller using ShowDialog can tell the user
                    // confirmed and saved.
                    this.DialogResult = true;
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Si è verificato un errore durante il tentativo di salvataggio. Errore: " + ex.ToString());
            }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            SaveCurrentConfig(true);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel does not save, so ddb keeps any unsaved edits while the window is hidden.
            this.DialogResult = null;
            this.Hide();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Saves but leaves the window open for further editing.
            SaveCurrentConfig(false);
        }

    }
}
