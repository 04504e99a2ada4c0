/*
 * Edits the configuration that copies data read from XML files into CCT destinations. It loads the
 * main configuration from the remote import-engine service and keeps it as a change-notifying
 * current value. Callers add or remove entries in its MappedXml collection, and each entry is
 * tested by the server before the whole configuration is sent back. PreValidateConfig is a local
 * check of a single entry, with no server call: it enforces that the copy rules lead to at most
 * one attachment per publication. LoadConfiguration must run before the other instance members,
 * because they read CurrentConfiguration and its collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

using DDCM_Common = SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.KnownSchemas.IndicePdI_0100;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class FileXmlToCCTConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        #region Fields

        /// <summary>
        /// Shared labels passed as the first argument of the two-argument AddField calls in
        /// MandatoryInfoByType, each given to several alternative fields.
        /// </summary>
        private static string Soggetto_IdFiscale = "(Codice fiscale o Partita Iva)";
        private static string Soggetto_Persona = "(Nome + Cognome o / denominazione)";
        ImportEngineConfigurationServiceProxy configurationServiceProxy;
        private CopyFromXMLToCCTMainConfiguration currentConfiguration;

        #endregion

        #region Constructors
        public FileXmlToCCTConfigurationBiz()
        {
            configurationServiceProxy = new ImportEngineConfigurationServiceProxy();
        }

        #endregion

        #region Base class implementation
        /// <summary>
        /// Load configuration from the remote server
        /// </summary>
        public void LoadConfiguration()
        {
            CopyFromXMLToCCTMainConfiguration instance = configurationServiceProxy.GetXMLToCCTConfiguration();
            // An absent collection becomes an empty one, so validation can enumerate it and new
            // entries can be added.
            if(instance.MappedXml == null)
            {
                instance.MappedXml = new ObservableCollection<XMLToCCTMappingConfig>();
            }
            this.CurrentConfiguration = instance;

        }

        /// <summary>
        /// Save the configuration in the remote server
        /// </summary>
        public bool SaveConfiguration()
        {
            // The service is called only after every entry validates. A failed validation or an
            // exception while saving is shown to the user in a message box, and false is returned
            // instead of an exception.
            if(ValidateAllConfiguration())
            {
                try
                {
                    configurationServiceProxy.SaveXMLToCCTConfiguration(currentConfiguration);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Si è verificato un errore durante il salvataggio della configurazione. Errore:" + ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("La validazione delle directory non è andata a buon fine, correggere gli errori e riprovare.");
            }

            return false;
        }

        /// <summary>
        /// Calls the remote server to validate all the configurations
        /// </summary>
        /// <returns></returns>
        private bool ValidateAllConfiguration()
        {
            bool result = true;
            // TestConfiguration is called for each entry before the && check, so all entries are
            // tested and each IsValidated flag is updated even after a failure. No entries means
            // true.
            foreach (var item in currentConfiguration.MappedXml)
            {
                string validationResult = TestConfiguration(item);
                result = result && validationResult == "OK";
            }

            return result;
        }

        /// <summary>
        /// Calls the remote server to validate only the specified configuration
        /// </summary>
        /// <returns></returns>
        public string TestConfiguration(XMLToCCTMappingConfig configToTest)
        {
            // An exception from the service call is turned into its full text, so the caller
            // always gets a string. IsValidated is true only for an exact "OK" reply; null or any
            // other text leaves the entry unvalidated.
            var result = "OK";
            try
            {
                result = configurationServiceProxy.TestXMLToCCTConfiguration(configToTest);
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }
            configToTest.IsValidated = result == "OK";
            return result;
        }

        /// <summary>
        /// Actual kind of configuration
        /// </summary>
        public CopyFromXMLToCCTMainConfiguration CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                // object.Equals decides whether anything changed, so assigning the same instance
                // raises no change events.
                if (!object.Equals(currentConfiguration, value))
                {
                    OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        /// <summary>
        /// The configuration user friendly name
        /// </summary>
        public string ConfigurationName
        {
            get { return "Trasferimento XML to CCT"; }
        }
        #endregion
        #region IConfigurationBiz Members

        /// <summary>
        /// Gives code written against IConfigurationBiz the same object typed as the shared
        /// configuration base class.
        /// </summary>
        DDCM_Common.Configuration.ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }

        #endregion
        #region Style calculation methods

        /// <summary>
        /// Single service call; the defined types come straight from the response, and proxy
        /// exceptions propagate.
        /// </summary>
        public List<ExportToIndiceDaConservare> GetExportToCCDDestinationDetails()
        {
            return configurationServiceProxy.GetExportToCCDDestinationDetails(new ExportToCCDDestinationListRequest()).DefinedTypes;
        }

        private DDCM_Common.DataDecoder.DataDecoderConfig GetDataDecoderAvailableConfig()
        {
            // Create access to the ControlPanel - Import Engine wcf service 
            return configurationServiceProxy.GetDataDecoderAvailableConfig(new DataDecoderAvailableConfigRequest()).CurrentConfig;
        }

        internal XMLToCCTMappingConfig CreateNewConfiguration()
        {
            var instance = new XMLToCCTMappingConfig();
            instance.Source = new XmlImportSource();
            instance.Destination = new ExportDestination();
            // The id is the current local time in culture format plus a fresh GUID, e.g. "ID
            // :<date time> <guid>"; the GUID makes two ids created in the same second still
            // differ.
            instance.Id = string.Format("ID :{0} {1}", DateTime.Now.ToString(), Guid.NewGuid()); ;

            // The entry is added to the loaded configuration immediately, so it is included in the
            // next validation and save.
            this.CurrentConfiguration.MappedXml.Add(instance);

            return instance;
        }

        internal void RemoveKnosToDbConfig(XMLToCCTMappingConfig xmlToCCTMappingConfig)
        {
            // After the in-memory removal the whole configuration is saved at once. A failed
            // validation or save only produces a message box, because the result is ignored, and
            // the entry stays removed locally.
            this.CurrentConfiguration.MappedXml.Remove(xmlToCCTMappingConfig);
            SaveConfiguration();
        }

        #endregion

        public static MandatoryInfo MandatoryInfoByType(PdIDocumentType destinationType)
        {
            // Every type requires SoggettoTitolare.IdPaese. FA adds Esercizio and the
            // SoggettoDestinazione fields, FP adds Esercizio and the SoggettoOrigine fields, and
            // other types get nothing more. CodiceFiscale and PartitaIVA are added under one
            // shared label; Nome, Cognome and Denominazione are added under the other.
            MandatoryInfo val = new MandatoryInfo();

            val.AddField("SoggettoTitolare.IdPaese");

            if (destinationType == PdIDocumentType.FA)
            {
                val.AddField("Esercizio");
                val.AddField("SoggettoDestinazione.IdPaese");
                val.AddField(Soggetto_IdFiscale, "SoggettoDestinazione.CodiceFiscale");
                val.AddField(Soggetto_IdFiscale, "SoggettoDestinazione.PartitaIVA");
                val.AddField(Soggetto_Persona, "SoggettoDestinazione.Nome");
                val.AddField(Soggetto_Persona, "SoggettoDestinazione.Cognome");
                val.AddField(Soggetto_Persona, "SoggettoDestinazione.Denominazione");
            }
            else if (destinationType == PdIDocumentType.FP)
            {
                val.AddField("Esercizio");
                val.AddField("SoggettoOrigine.IdPaese");
                val.AddField(Soggetto_IdFiscale, "SoggettoOrigine.CodiceFiscale");
                val.AddField(Soggetto_IdFiscale, "SoggettoOrigine.PartitaIVA");
                val.AddField(Soggetto_Persona, "SoggettoOrigine.Nome");
                val.AddField(Soggetto_Persona, "SoggettoOrigine.Cognome");
                val.AddField(Soggetto_Persona, "SoggettoOrigine.Denominazione");
            }
            
            return val;
        }

        internal string PreValidateConfig(XMLToCCTMappingConfig currentConfig)
        {
            // Returns "OK" or the text of the first rule that fails. It checks only the entry
            // passed in and does not touch IsValidated.
            var result = "OK";
            try
            {
                // An entry needs at least one copy rule; a null or empty list fails here before
                // anything else is checked.
                if (currentConfig.CopyFieldPattern == null || currentConfig.CopyFieldPattern.Count == 0)
                {
                    return "Una configurazione senza nessuna regola definita non è valida";
                }

                var xmlToFileConfigCount = 0;
                // Counts the rules that take an attachment's name or path from an XML tag.
                foreach (var item in currentConfig.CopyFieldPattern)
                {
                    if (item is Communication.DataContract.FileXMLToCCT.XmlToFileConfiguration)
                    {
                        xmlToFileConfigCount++;
                    }
                }
                // For example, rules [XmlToFileConfiguration, other, XmlToFileConfiguration] give
                // a count of 2 and fail here. The message states that the server accepts a single
                // attachment per publication.
                if (xmlToFileConfigCount > 1)
                {
                    return "Sono stati indicati più tag XML da cui leggere il nome /percorso degli allegati da inviare al Cloud. " + 
                           "Il server CCT accetterà un unico file come allegato per pubblicazione. " + 
                           "Inserire un solo TAG di tipo file";
                }
                // Even one file rule conflicts with AppendSourceXml, since both would supply an
                // attachment. A count of 1 is accepted only when AppendSourceXml is false.
                if (xmlToFileConfigCount == 1 && currentConfig.AppendSourceXml)
                {
                    return "E' stato aggiunto un tag XML con cui individuare l'allegato da inviare al Cloud e contemporaneamente è abilitato l'inserimento del file dei metadati come allegato. " +
                           "Il server CCT accetterà un unico file come allegato per pubblicazione. "+
                           "Scegliere se inserire i file metadati o il file da XML";
                }

            }
            catch (Exception ex)
            {
                // Unlike TestConfiguration, only the exception message is returned here. A null
                // entry, for instance, ends here with the NullReferenceException message.
                result = ex.Message;
            }
            return result;

        }

        private static List<string> MandatoryFieldByType(PdIDocumentType destinationType)
        {
            List<string> retValue = new List<string>();
            retValue.Add("SoggettoTitolare.IdPaese");
            retValue.Add("SoggettoDestinazione.IdPaese");
            retValue.Add("SoggettoOrigine.IdPaese");
            retValue.Add("Esercizio");

            if (destinationType == PdIDocumentType.FAFE)
            {
                retValue.Add("NumeroFatturaFornitore");
                retValue.Add("DataEmissioneFornitore");
            }
            else
            {
                retValue.Add("NumeroDocumento");
                retValue.Add("DataDocumento");
            }

            if (destinationType == PdIDocumentType.RC)
            {
                retValue.Add("PaginaIniziale");
                retValue.Add("PaginaFinale");
                retValue.Add("DataInizio");
                retValue.Add("DataFine");

            }
            return retValue;
        }
    }
}
