using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// The panel's copy of the watched-folder settings (the service's is 012
    /// Common/Configuration/DirectoryAnalizerConfiguration.cs; same data contract), with the
    /// editing the configuration screens do on it.
    /// </summary>
    [DataContract]
    public class DirectoryAnalizerConfiguration : ConfigurationBaseClass
    {
        [DataMember]
        public ObservableCollection<DirectoryConfig> Directories { get; set; }

        [DataMember]
        public string DirectoryRootSelected { get; set; }

        /// <summary>
        /// Adds an empty directory configuration to the list and returns it.
        /// </summary>
        public DirectoryConfig CreateNewDirectoryConfig()
        {
            if (Directories == null)
                Directories = new ObservableCollection<DirectoryConfig>();
            var newConfig = new DirectoryConfig();
            Directories.Add(newConfig);
            IsConfigurationChanged = true;
            return newConfig;
        }
    }
}
