/*
 * Saves a chosen subset of the Knos-to-CCT mapped publication types to a file. When the window
 * opens it loads the configuration through ExportKnosToCCTConfigurationBiz and binds
 * MappedPubbTypes to the list. The Id check and uncheck handlers set or clear IsToExport on every
 * entry. The export button first confirms that at least one entry is flagged and then asks for a
 * file name. It copies the flagged entries into a new CopyFromKnosToCCTMainConfiguration, writes
 * that as XML with DataContractSerializer, and closes the window only if the write succeeds.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using System.Runtime.Serialization.Json;
using System.Collections.ObjectModel;
using Microsoft.Win32;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.DMSToCCT
{
    /// <summary>
    /// Logica di interazione per CCTExportToFile.xaml
    /// </summary>
    public partial class CCTExportToFile : Window
    {       
        /// <summary>
        /// The configuration stays loaded for the window's lifetime, and every handler reads and
        /// changes ibiz.CurrentConfiguration directly.
        /// </summary>
        ExportKnosToCCTConfigurationBiz ibiz = new ExportKnosToCCTConfigurationBiz();
        public CCTExportToFile()
        {
            InitializeComponent();
            RefreshConfiguration();
        }

        /// <summary>
        /// Rebinds the list to whatever LoadConfiguration has just produced, so the view follows
        /// the biz object's current configuration.
        /// </summary>
        private void RefreshConfiguration()
        {
            ibiz.LoadConfiguration();
            CCTConfigurationList.DataContext = ibiz.CurrentConfiguration.MappedPubbTypes;
        }
        
        private void BtnExportToFileXML_Click(object sender, RoutedEventArgs e)
        {
            bool isToSave = false;

            // The loop stops at the first flagged entry, because it only needs to know whether any
            // entry is flagged.
            foreach (var pubbType in ibiz.CurrentConfiguration.MappedPubbTypes)
            {
                if (pubbType.IsToExport == true)
                {
                    isToSave = true;
                    break;
                }
            }

            // If nothing is flagged, including when the list is empty, no dialog opens and no file
            // is written. The list is reloaded and the user sees no message.
            if (!isToSave)
            {
                RefreshConfiguration();
                return;
            }           

            OpenFileDialog dlg = new OpenFileDialog();

            // Set filter for file extension
            dlg.Filter = "MAP Files (.map)|*.map|Text Files (.txt)|*.txt|All Files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;
            // The target is picked with an open dialog, so turning off CheckFileExists lets the
            // user type a name that does not exist yet.
            dlg.CheckFileExists = false;

            if (dlg.ShowDialog() == true)
            {
                String file = dlg.FileName;

                // The new container holds only the flagged entries, added as the same objects that
                // are in the loaded list.
                CopyFromKnosToCCTMainConfiguration configToExport = new CopyFromKnosToCCTMainConfiguration();
                configToExport.MappedPubbTypes = new ObservableCollection<SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportKnosToDbMappingConfig>();

                foreach (var pubbType in ibiz.CurrentConfiguration.MappedPubbTypes)
                {
                    if (pubbType.IsToExport == true)
                    {
                        configToExport.MappedPubbTypes.Add(pubbType);
                    }
                }

                // On failure the error has already been shown, and the window stays open so the
                // user can try again.
                if (ExportConfigsToFile(file, configToExport))
                    this.Close();
            }
        }


        /// <summary>
        /// Returns true once the file is fully written. Returns false after any exception, whose
        /// message is shown in a message box.
        /// </summary>
        private bool ExportConfigsToFile(String file, CopyFromKnosToCCTMainConfiguration configToExport)
        {
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CopyFromKnosToCCTMainConfiguration));

                // OpenOrCreate does not truncate, so deleting first stops leftover bytes from a
                // longer old file from trailing the new XML.
                if (File.Exists(file))
                    File.Delete(file);

                using (Stream stream = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                {
                    // The output is XML whatever extension was chosen in the dialog.
                    serializer.WriteObject(stream, configToExport);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Flags every entry for export at once. Id_Unchecked below clears all of them in the same
        /// way.
        /// </summary>
        private void Id_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var pubbType in ibiz.CurrentConfiguration.MappedPubbTypes)
            {
                pubbType.IsToExport = true;
            }
        }

        private void Id_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var pubbType in ibiz.CurrentConfiguration.MappedPubbTypes)
            {
                pubbType.IsToExport = false;
            }
        }
    }
}
