/*
 * Holds the state of the simplified wizard and writes it to the office. A single shared instance,
 * created on first use of Current and replaced by Reset, carries the SimplifiedConfiguration that
 * the steps fill in. The Validate methods let each step check its part, and a service that is
 * turned off always passes. SaveConfiguration then loads the office's service, mail and folder
 * settings through their Biz objects, copies the collected values in, and saves each in turn,
 * stopping at the first failed save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.ConfigurationSimplified;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf
{
    /// <summary>
    /// The simplified wizard's state: the settings being collected, the checks each step asks
    /// for, and the save that writes them to the office through the configuration Biz objects.
    /// </summary>
    public class WizardFlowManager
    {
        private static WizardFlowManager current;

        public static WizardFlowManager Current
        {
            get
            {
                // Lazy creation lets Current work even if Reset was never called.
                if (current == null)
                    current = new WizardFlowManager();
                return current;
            }
        }

        public static void Reset()
        {
            // Replaces the instance, so any reference to the old one held elsewhere keeps the old
            // settings.
            current = new WizardFlowManager();
        }

        public WizardFlowManager()
        {
            CurrentConfiguration = new SimplifiedConfiguration();
        }

        public SimplifiedConfiguration CurrentConfiguration { get; private set; }

        /// <summary>
        /// A folder the wizard can use: a full path with no invalid characters.
        /// </summary>
        public static bool ValidateDirectory(string path, bool emitErrors)
        {
            // Example: "C:\Dati" passes, while "Dati" fails as not rooted. A blank string, or one
            // holding a character from GetInvalidPathChars, also fails. Path.IsPathRooted also
            // accepts "\Dati", which has no drive.
            bool valid = !string.IsNullOrWhiteSpace(path)
                && path.IndexOfAny(Path.GetInvalidPathChars()) < 0
                && Path.IsPathRooted(path);
            if (!valid && emitErrors)
            {
                // The message box appears only when the caller asks for errors, so the same check
                // can run silently.
                System.Windows.MessageBox.Show("Directory non valida: " + path);
            }
            return valid;
        }

        public bool ValidateCSCloudServiceConfig(bool emitErrors)
        {
            // A service turned off is valid without any check; only an enabled service runs its
            // own ValidateConfiguration.
            return !CurrentConfiguration.ConfigCloudService.IsEnabled || CurrentConfiguration.ConfigCloudService.ValidateConfiguration(emitErrors);
        }

        public bool ValidateActiveServiceConfig(bool emitErrors)
        {
            return !CurrentConfiguration.ConfigActiveService.IsEnabled || CurrentConfiguration.ConfigActiveService.ValidateConfiguration(emitErrors);
        }

        public bool ValidatePassiveServiceConfig(bool emitErrors)
        {
            return !CurrentConfiguration.ConfigPassiveService.IsEnabled || CurrentConfiguration.ConfigPassiveService.ValidateConfiguration(emitErrors);
        }

        public bool ValidateMailConfiguration(bool emitErrors)
        {
            return !CurrentConfiguration.MailConfig.IsEnabled || CurrentConfiguration.MailConfig.ValidateConfiguration(emitErrors);
        }

        public bool ValidateRootDirectory(bool emitErrors)
        {
            return ValidateDirectory(CurrentConfiguration.DirectoryConfig.DirectoryPath, emitErrors);
        }

        public void SetRootDiretory(string path, bool emitErrors)
        {
            // Null is stored as an empty string. The path is stored even if it fails the check,
            // and the result of the check is dropped here, so callers that need it call
            // ValidateRootDirectory.
            CurrentConfiguration.DirectoryConfig.DirectoryPath = path ?? "";
            ValidateRootDirectory(emitErrors);
        }

        /// <summary>
        /// Places the folders of the chosen services under the root.
        /// </summary>
        public void ApplyRootDirectory()
        {
            string root = CurrentConfiguration.DirectoryConfig.DirectoryPath;
            FepaCSCloudService cloud = CurrentConfiguration.ConfigCloudService;
            // The paths are set on the cloud settings whatever services are enabled. Example: root
            // "D:\Archivio" gives "D:\Archivio\CONSERVAZIONE", and an empty root gives just the
            // bare folder names.
            cloud.CommonDirectory.DirectoryPath = Path.Combine(root, "CONSERVAZIONE");
            cloud.FEPAActive.DirectoryPath = Path.Combine(root, "FEPA_CICLO_ATTIVO");
            cloud.FEPAPassive.DirectoryPath = Path.Combine(root, "FEPA_CICLO_PASSIVO");
        }

        /// <summary>
        /// Writes the collected settings to the office: services and credentials, mail, and the
        /// standard folders under the root (added to the folders already configured).
        /// </summary>
        public void SaveConfiguration()
        {
            SimplifiedConfiguration cfg = CurrentConfiguration;

            var serviceBiz = new KnosServiceConfigurationBiz();
            serviceBiz.LoadConfiguration();
            KnosServiceConfiguration service = serviceBiz.CurrentConfiguration;
            // Enabled flags are always written, so a service turned off in the wizard is turned
            // off in the office too.
            service.IsSubstorageServiceConfigEnabled = cfg.ConfigCloudService.IsEnabled;
            if (cfg.ConfigCloudService.IsEnabled)
            {
                // Credentials and subject data are copied only for enabled services, so for a
                // disabled one the office keeps its previous values. The wizard's
                // SoggettoProduttore fields go to the office's SoggettoConservazione fields.
                service.ServerCSUserName = cfg.ConfigCloudService.UserName;
                service.ServerCSPassword = cfg.ConfigCloudService.Password;
                service.SoggettoConservazione_IdPaese = cfg.ConfigCloudService.SoggettoProduttore_IdPaese;
                service.SoggettoConservazione_PartitaIva = cfg.ConfigCloudService.SoggettoProduttore_PartitaIva;
                service.SoggettoConservazione_CodiceFiscale = cfg.ConfigCloudService.SoggettoProduttore_CodiceFiscale;
                service.SoggettoConservazione_Denominazione = cfg.ConfigCloudService.SoggettoProduttore_Denominazione;
                service.SoggettoConservazione_Nome = cfg.ConfigCloudService.SoggettoProduttore_Nome;
                service.SoggettoConservazione_Cognome = cfg.ConfigCloudService.SoggettoProduttore_Cognome;
            }
            service.IsFEPA_CicloAttivo_ServiceConfigEnabled = cfg.ConfigActiveService.IsEnabled;
            if (cfg.ConfigActiveService.IsEnabled)
            {
                service.ServerFEPAAttivoUserName = cfg.ConfigActiveService.UserName;
                service.ServerFEPAAttivoPassword = cfg.ConfigActiveService.Password;
            }
            service.IsFEPA_CicloPassivo_ServiceConfigEnabled = cfg.ConfigPassiveService.IsEnabled;
            if (cfg.ConfigPassiveService.IsEnabled)
            {
                service.ServerFEPAPassivoUserName = cfg.ConfigPassiveService.UserName;
                service.ServerFEPAPassivoPassword = cfg.ConfigPassiveService.Password;
            }
            // Each failed save throws. Settings saved before it stay saved, and later ones are not
            // written.
            if (!serviceBiz.SaveConfiguration())
                throw new InvalidOperationException("Salvataggio configurazione servizi non riuscito");

            // With mail turned off, the office's mail settings are left as they are.
            if (cfg.MailConfig.IsEnabled)
            {
                var mailBiz = new NotificationConfigurationBiz();
                mailBiz.LoadConfiguration();
                // A missing mail configuration is replaced by a new one so the values can still be
                // copied.
                NotificationConfiguration mail = mailBiz.CurrentConfiguration ?? new NotificationConfiguration();
                mail.SmtpHost = cfg.MailConfig.SmtpHost;
                mail.Port = cfg.MailConfig.Port;
                mail.EnableSsl = cfg.MailConfig.EnableSsl;
                mail.UserName = cfg.MailConfig.UserName;
                mail.Password = cfg.MailConfig.Password;
                mail.FromUserName = cfg.MailConfig.FromUserName;
                mail.ErrorsRecipient = cfg.MailConfig.ErrorsRecipient;
                mailBiz.CurrentConfiguration = mail;
                if (!mailBiz.SaveConfiguration())
                    throw new InvalidOperationException("Salvataggio configurazione mail non riuscito");
            }

            var dirBiz = new DirectoryAnalizerConfigurationBiz();
            dirBiz.LoadConfiguration();
            // The root and the active, passive and cloud enabled flags are passed to
            // CreateStandardDirectoryConfig; the other flags are fixed to false and the list is
            // empty.
            dirBiz.CurrentConfiguration.CreateStandardDirectoryConfig(cfg.DirectoryConfig.DirectoryPath, false,
                cfg.ConfigActiveService.IsEnabled, false, cfg.ConfigPassiveService.IsEnabled, false,
                cfg.ConfigCloudService.IsEnabled, false, false, false, false, false, false, new List<string>());
            if (!dirBiz.SaveConfiguration())
                throw new InvalidOperationException("Salvataggio configurazione directory non riuscito");
        }
    }
}
