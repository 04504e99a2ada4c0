/*
 * Exports selected XML-to-CCT mapping entries to a file. The constructor loads the configuration
 * through FileXmlToCCTConfigurationBiz and binds its MappedXml list, and the Id handlers flag or
 * unflag every entry together. When the export button is clicked, the window checks for at least
 * one flagged XMLToCCTMappingConfig and prompts for a path. It then gathers the flagged entries
 * into a new CopyFromXMLToCCTMainConfiguration and serializes it as XML. The window closes only
 * after a successful write.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using System.Runtime.Serialization.Json;
using System.Collections.ObjectModel;
using Microsoft.Win32;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToCCT
{
    /// <summary>
    /// Logica di interazione per XmlExportToFile.xaml
    /// </summary>
    public partial class XmlExportToFile : Window
    {       
        /// <summary>
        /// Every handler works on ibiz.CurrentConfiguration, the configuration this object holds
        /// once it has loaded.
        /// </summary>
        FileXmlToCCTConfigurationBiz ibiz = new FileXmlToCCTConfigurationBiz();
        public XmlExportToFile()
        {
            InitializeComponent();
            RefreshConfiguration();
        }

        /// <summary>
        /// Called from the constructor, and again when an export is attempted with nothing flagged.
        /// </summary>
        private void RefreshConfiguration()
        {
            ibiz.LoadConfiguration();
            XmlConfigurationList.DataContext = ibiz.CurrentConfiguration.MappedXml;
        }
        
        private void BtnExportToFileXML_Click(object sender, RoutedEventArgs e)
        {
            bool isToSave = false;

            // Only the presence of a flagged entry matters, so the loop breaks at the first one.
            foreach (XMLToCCTMappingConfig config in ibiz.CurrentConfiguration.MappedXml)
            {
                if (config.IsToExport == true)
                {
                    isToSave = true;
                    break;
                }
            }

            // With no flagged entry, or an empty MappedXml, the click ends after reloading the
            // list. No file is created and no message appears.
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
            // A file name that does not exist yet is accepted, because the open dialog is being
            // used to choose where to save.
            dlg.CheckFileExists = false;

            if (dlg.ShowDialog() == true)
            {
                String file = dlg.FileName;

                // Unflagged entries are left out of the container that is written. For example, if
                // three entries are loaded and two are flagged, the file holds those two.
                CopyFromXMLToCCTMainConfiguration configToExport = new CopyFromXMLToCCTMainConfiguration();
                configToExport.MappedXml = new ObservableCollection<XMLToCCTMappingConfig>();

                foreach (XMLToCCTMappingConfig config in ibiz.CurrentConfiguration.MappedXml)
                {
                    if (config.IsToExport == true)
                    {
                        configToExport.MappedXml.Add(config);
                    }
                }

                // If ExportConfigsToFile returns false, its message box has already reported the
                // error, and the window remains open.
                if (ExportConfigsToFile(file, configToExport))
                    this.Close();
            }
        }


        /// <summary>
        /// Any exception from deleting, opening or serializing is caught here, shown to the user,
        /// and turned into a false result.
        /// </summary>
        private bool ExportConfigsToFile(String file, CopyFromXMLToCCTMainConfiguration configToExport)
        {
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CopyFromXMLToCCTMainConfiguration));

                // The old file is removed first because OpenOrCreate keeps the existing length,
                // which could leave stale bytes after shorter new content.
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
        /// Sets IsToExport on all loaded entries. The unchecked handler below does the reverse.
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
