/*
 * Imports XML-to-CCT mapping entries from a file into the system configuration. The constructor
 * loads the system configuration. LoadConfigurationsFromFile must then be called with a path
 * before the check handlers or the import button are used, because they read ConfigFromFile, which
 * stays null until a file is loaded. File entries whose Id already exists in the system are shown
 * with a red background. On import, each flagged file entry replaces the system entry with the
 * same Id, or is appended if none exists, and the configuration is saved before the window closes.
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
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using System.Runtime.Serialization.Json;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToCCT
{
    /// <summary>
    /// Logica di interazione per XmlImportFromFile.xaml
    /// </summary>
    public partial class XmlImportFromFile : Window
    {
        FileXmlToCCTConfigurationBiz ibiz = new FileXmlToCCTConfigurationBiz();

        /// <summary>
        /// Holds the entries read from the file. It is null until a non-empty path has been loaded.
        /// </summary>
        CopyFromXMLToCCTMainConfiguration ConfigFromFile;
        /// <summary>
        /// Holds the same object as ibiz.CurrentConfiguration, so removals and additions made here
        /// change the biz object's configuration before SaveConfiguration runs.
        /// </summary>
        CopyFromXMLToCCTMainConfiguration ConfigFromSystem;


        public XmlImportFromFile()
        {
            InitializeComponent();
            ibiz.LoadConfiguration();
            ConfigFromSystem = ibiz.CurrentConfiguration;
        }

        public void LoadConfigurationsFromFile(String inputFileName)
        {
            // With a null or empty path nothing is read and the list keeps no binding.
            if (!String.IsNullOrEmpty(inputFileName))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CopyFromXMLToCCTMainConfiguration));
                using (XmlReader xmlReader = XmlReader.Create(inputFileName))
                {
                    // Passing true means the root element of the file must match the name
                    // DataContractSerializer expects for CopyFromXMLToCCTMainConfiguration.
                    ConfigFromFile = serializer.ReadObject(xmlReader, true) as CopyFromXMLToCCTMainConfiguration;
                }

                // Marks in red each file entry whose Id matches a system entry. These are the
                // entries that would overwrite existing ones on import.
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
            foreach (XMLToCCTMappingConfig config in ConfigFromFile.MappedXml)
            {
                config.IsToExport = true;
            }
        }

        private void Id_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (XMLToCCTMappingConfig config in ConfigFromFile.MappedXml)
            {
                config.IsToExport = false;
            }
        }
                
        private void btnImportFromFileXML_Click(object sender, RoutedEventArgs e)
        {
            // Matching system entries are collected first and removed afterwards, because removing
            // from MappedXml while the loop enumerates it would break the enumeration.
            List<XMLToCCTMappingConfig> MappedConfig = new List<XMLToCCTMappingConfig>();

            foreach (XMLToCCTMappingConfig configSys in ConfigFromSystem.MappedXml)
            {
                foreach (XMLToCCTMappingConfig configNew in ConfigFromFile.MappedXml)
                {
                    // Only flagged file entries cause a removal, so an unflagged file entry leaves
                    // its system counterpart untouched.
                    if (configNew.IsToExport && configSys.Id == configNew.Id)
                    {
                        MappedConfig.Add(configSys);
                        break;
                    }
                }
            }
            foreach (XMLToCCTMappingConfig item in MappedConfig)
            {
                ConfigFromSystem.MappedXml.Remove(item);
            }

            // Flagged entries are appended at the end. For example, with system Ids 1, 2, 3 and
            // flagged file Ids 2 and 4, the result is 1, 3, 2, 4.
            foreach (var config in ConfigFromFile.MappedXml)
            {
                if (config.IsToExport)
                {
                    ConfigFromSystem.MappedXml.Add(config);
                }
            }

            // Persisting happens only on this path. Closing the window any other way leaves the
            // system configuration unsaved.
            ibiz.SaveConfiguration();
            this.Close();
        }

    }
}
