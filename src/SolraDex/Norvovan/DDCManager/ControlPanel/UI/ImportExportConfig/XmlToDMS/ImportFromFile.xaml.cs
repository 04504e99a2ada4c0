/*
 * Merges XML-to-database import mappings read from a file into the system configuration. The
 * constructor loads the current configuration. LoadConfigurationsFromFile must then be called with
 * a path, because the check handlers and the import button all use ConfigFromFile, which is null
 * before that. Entries whose Id is already in the system are painted red. On import, each flagged
 * file entry takes the place of the system entry with the same Id or is added at the end, and the
 * configuration is then saved and the window closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Runtime.Serialization;
using System.Xml;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using System.Runtime.Serialization.Json;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToDMS
{
    /// <summary>
    /// Logica di interazione per ImportFromFile.xaml
    /// </summary>
    public partial class ImportFromFile : Window
    {
        ImportXmlToDbConfigurationBiz ibiz = new ImportXmlToDbConfigurationBiz();

        /// <summary>
        /// Stays null until LoadConfigurationsFromFile reads a non-empty path.
        /// </summary>
        CopyFromXmlToDbConfigurations ConfigFromFile;
        /// <summary>
        /// Refers to ibiz.CurrentConfiguration itself, so the merge edits the object that the biz
        /// layer saves.
        /// </summary>
        CopyFromXmlToDbConfigurations ConfigFromSystem;


        public ImportFromFile()
        {
            InitializeComponent();
            ibiz.LoadConfiguration();
            ConfigFromSystem = ibiz.CurrentConfiguration;
        }

        public void LoadConfigurationsFromFile(String inputFileName)
        {
            // A null or empty name skips reading, highlighting and binding altogether.
            if (!String.IsNullOrEmpty(inputFileName))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CopyFromXmlToDbConfigurations));
                using (XmlReader xmlReader = XmlReader.Create(inputFileName))
                {
                    // The true argument requires the root element to match
                    // CopyFromXmlToDbConfigurations' data contract name.
                    ConfigFromFile = serializer.ReadObject(xmlReader, true) as CopyFromXmlToDbConfigurations;
                }

                // The red background marks Id collisions. Only file entries are changed, and the
                // break ends the inner search at the first match.
                foreach (var configSys in ConfigFromSystem.MappedXml)
                {
                    foreach (var configNew in ConfigFromFile.MappedXml)
                    {
                        if (configSys.Id == configNew.Id)
                        {
                            configNew.ItemViewBackColor = new SolidColorBrush(Colors.Red);
                            break;
                        }
                    }
                }
                IExmlConfList.DataContext = ConfigFromFile.MappedXml;
            }
        }

        private void Id_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var config in ConfigFromFile.MappedXml)
            {
                config.IsToExport = true;
            }
        }

        private void Id_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var config in ConfigFromFile.MappedXml)
            {
                config.IsToExport = false;
            }
        }
                
        private void btnImportFromFileXML_Click(object sender, RoutedEventArgs e)
        {
            // System entries to replace are gathered first, because MappedXml cannot be changed
            // while the loop enumerates it.
            List<ImportXmlToDbMappingConfig> MappedConfig = new List<ImportXmlToDbMappingConfig>();

            foreach (var configSys in ConfigFromSystem.MappedXml)
            {
                foreach (var configNew in ConfigFromFile.MappedXml)
                {
                    // A system entry is replaced only if a flagged file entry carries its Id.
                    if (configNew.IsToExport && configSys.Id == configNew.Id)
                    {
                        MappedConfig.Add(configSys);
                        break;
                    }
                }
            }
            foreach (ImportXmlToDbMappingConfig item in MappedConfig)
            {
                ConfigFromSystem.MappedXml.Remove(item);
            }

            // New and replacing entries are appended. For example, system Ids 5, 6 with flagged
            // file Ids 6 and 7 become 5, 6, 7, where the 6 now comes from the file.
            foreach (var config in ConfigFromFile.MappedXml)
            {
                if (config.IsToExport)
                {
                    ConfigFromSystem.MappedXml.Add(config);
                }
            }

            // Saving happens only here. Closing the window without importing discards the loaded
            // file.
            ibiz.SaveConfiguration();
            this.Close();
        }

    }
}
