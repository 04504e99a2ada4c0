/*
 * Writes selected XML-to-database import mappings to a file. The window loads its configuration
 * through ImportXmlToDbConfigurationBiz and binds MappedXml to the list. The Id handlers set or
 * clear IsToExport on every entry together. The export button makes sure at least one
 * ImportXmlToDbMappingConfig is flagged, asks for a target path, and copies the flagged entries
 * into a new CopyFromXmlToDbConfigurations. It serializes that with DataContractSerializer and
 * closes the window only if writing succeeds.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using System.Runtime.Serialization.Json;
using System.Collections.ObjectModel;
using Microsoft.Win32;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToDMS
{
    /// <summary>
    /// Logica di interazione per ExportToFile.xaml
    /// </summary>
    public partial class ExportToFile : Window
    {       
        /// <summary>
        /// Each handler reads or changes the configuration held by this object after
        /// LoadConfiguration.
        /// </summary>
        ImportXmlToDbConfigurationBiz ibiz = new ImportXmlToDbConfigurationBiz();
        public ExportToFile()
        {
            InitializeComponent();
            RefreshConfiguration();
        }

        /// <summary>
        /// Reloads and rebinds the list. It runs at startup and when an export finds nothing
        /// flagged.
        /// </summary>
        private void RefreshConfiguration()
        {
            ibiz.LoadConfiguration();
            IExmlConfigurationList.DataContext = ibiz.CurrentConfiguration.MappedXml;
        }
        
        private void BtnExportToFileXML_Click(object sender, RoutedEventArgs e)
        {
            bool isToSave = false;

            // Breaks at the first flagged entry, since one is enough to allow the export.
            foreach (var config in ibiz.CurrentConfiguration.MappedXml)
            {
                if (config.IsToExport == true)
                {
                    isToSave = true;
                    break;
                }
            }

            // An empty list or one with no flags ends the click here: the list is refreshed, no
            // dialog is shown, and no file is written.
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
            // Lets the user enter a new file name in this open dialog, since the chosen path is
            // where the file will be created.
            dlg.CheckFileExists = false;

            if (dlg.ShowDialog() == true)
            {
                String file = dlg.FileName;

                // Only the flagged entries go into the container that is serialized. The objects
                // are shared with the loaded list, not copied.
                CopyFromXmlToDbConfigurations configToExport = new CopyFromXmlToDbConfigurations();
                configToExport.MappedXml = new ObservableCollection<ImportXmlToDbMappingConfig>();

                foreach (var config in ibiz.CurrentConfiguration.MappedXml)
                {
                    if (config.IsToExport == true)
                    {
                        configToExport.MappedXml.Add(config);
                    }
                }

                // A failed write keeps the window open after its message has been shown.
                if (ExportConfigsToFile(file, configToExport))
                    this.Close();
            }
        }

        /// <summary>
        /// Returns false instead of throwing: every exception is reported through a message box.
        /// </summary>
        private bool ExportConfigsToFile(String file, CopyFromXmlToDbConfigurations configToExport)
        {
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CopyFromXmlToDbConfigurations));

                // The delete is needed because OpenOrCreate does not shorten an existing file, so
                // a larger previous file would leave trailing bytes.
                if (File.Exists(file))
                    File.Delete(file);

                using (Stream stream = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                {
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
        /// Flags all loaded entries. Id_Unchecked clears them all.
        /// </summary>
        private void Id_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var config in ibiz.CurrentConfiguration.MappedXml)
            {
                config.IsToExport = true;
            }
        }

        private void Id_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var config in ibiz.CurrentConfiguration.MappedXml)
            {
                config.IsToExport = false;
            }
        }
    }
}
