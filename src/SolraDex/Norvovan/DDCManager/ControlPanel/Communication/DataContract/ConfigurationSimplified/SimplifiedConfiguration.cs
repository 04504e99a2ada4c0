using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.ConfigurationSimplified
{
    /// <summary>
    /// What the simplified wizard collects: the services to use, their credentials, the mail
    /// settings and the root folder under which the standard folders are made.
    /// </summary>
    [DataContract]
    public class SimplifiedConfiguration : ConfigBase
    {
        public SimplifiedConfiguration()
        {
            ConfigCloudService = new FepaCSCloudService();
            ConfigActiveService = new ServiceConfigBase();
            ConfigPassiveService = new ServiceConfigBase();
            MailConfig = new MailServiceConfig();
            DirectoryConfig = new SingleDirectoryConfig { DirectoryTitle = "Directory radice", DirectoryPath = "" };
        }

        [DataMember]
        public FepaCSCloudService ConfigCloudService { get; set; }

        [DataMember]
        public ServiceConfigBase ConfigActiveService { get; set; }

        [DataMember]
        public ServiceConfigBase ConfigPassiveService { get; set; }

        [DataMember]
        public MailServiceConfig MailConfig { get; set; }

        [DataMember]
        public SingleDirectoryConfig DirectoryConfig { get; set; }

        /// <summary>
        /// With requireOneService, at least one of cloud preservation, active or passive cycle must be chosen.
        /// </summary>
        public bool ValidateConfiguration(bool emitMessages, bool requireOneService)
        {
            if (requireOneService && !ConfigCloudService.IsEnabled && !ConfigActiveService.IsEnabled && !ConfigPassiveService.IsEnabled)
            {
                if (emitMessages)
                {
                    System.Windows.MessageBox.Show("Selezionare almeno un servizio");
                }
                return false;
            }
            return ValidateConfiguration(emitMessages);
        }
    }
}
