using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.DMSToCCT
{
    /// <summary>
    /// Imports DMS to preservation mappings from a .map file (as CCTExportToFile writes it): the
    /// chosen ones replace those with the same Id and the rest are added, then the office saves them.
    /// </summary>
    public partial class CCTImportFromFile : Window
    {
        ExportKnosToCCTConfigurationBiz ibiz = new ExportKnosToCCTConfigurationBiz();

        CopyFromKnosToCCTMainConfiguration ConfigFromFile;
        CopyFromKnosToCCTMainConfiguration ConfigFromSystem;

        public CCTImportFromFile()
        {
            InitializeComponent();
            ibiz.LoadConfiguration();
            ConfigFromSystem = ibiz.CurrentConfiguration;
        }

        public void LoadConfigurationsFromFile(String inputFileName)
        {
            if (!String.IsNullOrEmpty(inputFileName))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(CopyFromKnosToCCTMainConfiguration));
                using (XmlReader xmlReader = XmlReader.Create(inputFileName))
                {
                    ConfigFromFile = serializer.ReadObject(xmlReader, true) as CopyFromKnosToCCTMainConfiguration;
                }
                CCTConfList.DataContext = ConfigFromFile.MappedPubbTypes;
            }
        }

        private void Id_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var config in ConfigFromFile.MappedPubbTypes)
            {
                config.IsToExport = true;
            }
        }

        private void Id_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var config in ConfigFromFile.MappedPubbTypes)
            {
                config.IsToExport = false;
            }
        }

        private void btnImportFromFileCCT_Click(object sender, RoutedEventArgs e)
        {
            List<ExportKnosToDbMappingConfig> replaced = new List<ExportKnosToDbMappingConfig>();
            foreach (var configSys in ConfigFromSystem.MappedPubbTypes)
            {
                foreach (var configNew in ConfigFromFile.MappedPubbTypes)
                {
                    if (configNew.IsToExport && configSys.Id == configNew.Id)
                    {
                        replaced.Add(configSys);
                        break;
                    }
                }
            }
            foreach (ExportKnosToDbMappingConfig item in replaced)
            {
                ConfigFromSystem.MappedPubbTypes.Remove(item);
            }
            foreach (var config in ConfigFromFile.MappedPubbTypes)
            {
                if (config.IsToExport)
                {
                    ConfigFromSystem.MappedPubbTypes.Add(config);
                }
            }
            ibiz.SaveConfiguration();
            this.Close();
        }
    }
}
