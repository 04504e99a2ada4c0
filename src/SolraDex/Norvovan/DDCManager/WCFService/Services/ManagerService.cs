/*
 * Implements one service class that an administration client calls to read, save and test the
 * settings of the document-processing service, browse and create folders on the host, trigger
 * synchronizations and invoice outcome notifications, and read monitoring, diagnostic and log
 * data. Most operations are thin wrappers. Settings are loaded or saved through static
 * TryLoadConfiguration, TrySaveConfiguration or Current members. The remaining work is done by
 * filling an argument object, raising a static event through RaiseEvent, and reading the results
 * back from that same object once the call returns. Getters and savers of settings usually log a
 * failure and rethrow it, while test, folder and invoice operations turn exceptions into a
 * returned message or flag. The only state the class keeps is a per-thread cached Windows identity
 * used by the write-permission check, which takes a separate path on platforms whose directory
 * separator is '/'.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;

using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.DatabaseSync;
using SolraDex.Norvovan.DDCManager.Common.Events.Jobs;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.InvoiceManager;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.Common.Notifier;
using SolraDex.Norvovan.DDCManager.Common.SyncronizationManager;
using SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using System.Text;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;

namespace SolraDex.Norvovan.DDCManager.WCFService.Services
{
	/// <summary>
	/// Creazione del servizio WCF che lavora come servizio di gestione del sistema, 
	/// Esegue il Wrapping del manager di gestione per il controllo dello stesso
	/// </summary>
	public class ManagerService : IConfigurationServices, 
        IImportEngineConfigurationService, 
        IDirectoryBrowserServices, 
        ISyncroControllerServices, 
        IInvoiceControllerServices, 
        IMonitorServices
   {
        /// <summary>
        /// Because of ThreadStatic, each thread that calls HasWritePermissionOnDir on a non-'/'
        /// platform fetches and keeps its own identity on first use. On '/' platforms the field
        /// stays null and is never read, because the ACL branch that uses it is skipped there.
        /// </summary>
        [ThreadStatic]
        static WindowsIdentity identity;

        #region Configurazione e test configuazione delle notifiche

        /// <summary>
        /// Salvataggio della configurazione del sistema di notifiche
        /// </summary>
        /// <param name="configToSave">La configurazione da salvare su disco</param>
        public void SaveNotificationConfiguration(NotificationConfiguration configToSave)
        {
            try
            {
                // Writing to disk is left to NotificationConfiguration. A failure is logged and
                // rethrown, so the caller receives a fault rather than a status string.
                NotificationConfiguration.TrySaveConfiguration(configToSave);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il salvataggio delle notifiche", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Estrae la configurazione delle notifiche
        /// </summary>
        public NotificationConfiguration GetNotificationConfiguration()
        {
            try
            {
                // Loading is done by the configuration class itself; this method only adds logging
                // before rethrowing.
                var currentConfiguration = NotificationConfiguration.TryLoadConfiguration();
                return currentConfiguration;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione", ex);
                throw ex;
            } 
        }

        /// <summary>
        /// Test della configurazione ricevuta dal sistema di amministrazione
        /// </summary>
        public string TestNotifierConfiguration(NotificationConfiguration configurationToTest)
        {
            try
            {
                // The test uses the configuration passed in, not the saved one, so the client can
                // try settings before saving them. The mail engine's result text is returned
                // unchanged.
                string result = MailEngine.Current.TestSendMail(configurationToTest);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il test della configurazione notifiche.", ex);
                // Unlike the load and save methods, a failed test does not raise a fault: the
                // caller gets a fixed message and the exception details go only to the log.
                return "Errore durante l'inviocazione dell'invio mail";
            }
        }

        #endregion

        #region Configurazione e test configurazione della firma digitale

        /// <summary>
        /// Estrae la configurazione della firma digitale
        /// </summary>
        public DigitalSignServiceConfiguration GetDigitalSignatureConfiguration()
        {
            try
            {
                // Same load-log-rethrow pattern as the notification configuration.
                var currentConfiguration = DigitalSignServiceConfiguration.TryLoadConfiguration();
                return currentConfiguration;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione per la firma digitale", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Salvataggio della configurazione della firma digitale
        /// </summary>
        /// <param name="configToSave">La configurazione da salvare su disco</param>
        public void SaveDigitalSignatureConfiguration(DigitalSignServiceConfiguration configToSave)
        {
            try
            {
                // Saving failures are logged and rethrown to the caller.
                DigitalSignServiceConfiguration.TrySaveConfiguration(configToSave);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il salvataggio della configurazione per la firma digitale", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Test della configurazione della firma digitale
        /// </summary>
        public string TestDigitalSignatureConfiguration(DigitalSignServiceConfiguration configToTest)
        {
            try
            {
                // The test runs on the Current instance but receives the candidate configuration
                // as an argument. The returned text is passed back as is, and an exception is
                // replaced by a fixed message.
                string result = DigitalSignServiceConfiguration.Current.TestConfiguration(configToTest);
                return result;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il test della configurazione notifiche.", ex);
                return "Eccezione durante il test della configurazione";
            }
        }

        #endregion

        #region Configurazione dei filtri dei flussi HUB

        public HubFlowFilterConfiguration GetHubFlowFilterConfiguration()
        {
            // No try/catch here, so a load failure reaches the caller without being logged.
            return HubFlowFilterConfiguration.TryLoadConfiguration();
        }

        public void SaveHubFlowFilterConfiguration(HubFlowFilterConfiguration configToSave)
        {
            // Saves through the base class helper under the filter's key constant, instead of a
            // TrySaveConfiguration on the filter type itself; a failure propagates unlogged.
            ConfigurationBaseClass.TrySaveConfiguration(HubFlowFilterConfiguration.HUB_FLOW_FILTER_CONFIGURATION_KEY, configToSave);
        }

        #endregion

        #region Configurazione e test configurazione delle cartelle da analizzare
        /// <summary>
        /// Estrae la configurazione corrente
        /// </summary>
        public DirectoryAnalizerConfiguration GetDirectoriesConfiguration()
        {
            try
            {
                // The loaded configuration is changed in place below before it is returned, so the
                // client receives validation flags computed on this call instead of the cached
                // ones.
                var currentConfiguration = DirectoryAnalizerConfiguration.TryLoadConfiguration();

                //08/02/2013, si incarica il WCF di verificare lo stato di validazione delle cartelle
                //prima restituendo il valore che è in cache
                if (currentConfiguration.Directories != null)
                {
                    // Each entry is tested on its own. A test that throws is swallowed, so that
                    // entry keeps the IsValidated value it was loaded with and the remaining
                    // entries are still tested.
                    foreach (var scanDir in currentConfiguration.Directories)
                    {
                        try
                        {
                            // TestDirectoryConfiguration sets IsValidated on the DirectoryConfig
                            // object itself; its returned message is discarded here.
                            TestDirectoryConfiguration(scanDir);
                        }
                        catch { }
                    }
                }
                // A null Directories list skips validation, and the configuration is returned as
                // loaded.
                return currentConfiguration;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione delle directory", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Salva la configurazione inviata dal servizio di amministrazione
        /// </summary>
        /// <param name="configToSave">Configurazione direttamente dal sito di amministrazione</param>
        public void SaveDirectoriesConfiguration(DirectoryAnalizerConfiguration configToSave)
        {
            try
            {
                // Failures are logged and rethrown so the client knows the save did not happen.
                DirectoryAnalizerConfiguration.TrySaveConfiguration(configToSave);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il salvatagio delle directory", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Quando si testa la creazione di una nuova cartella questa deve essere eliminata dal sistema
        /// </summary>
        /// <param name="temporaryConfig">Trasferimento della configurazione di test per destagionalizzare le cartelle</param>
        public void UndoTestedDirectoryConfiguration(DirectoryAnalizerConfiguration temporaryConfig)
        {
            try
            {
                // The saved configuration is the reference: only test directories that were never
                // saved are undone, so directories already in use are left alone.
                var currentConfig = DirectoryAnalizerConfiguration.Current;
                IEnumerable<DirectoryConfig> currentDirectories = currentConfig.Directories;
                IEnumerable<DirectoryConfig> informationPackages = temporaryConfig.Directories;
                var tobeDeleted = new List<DirectoryConfig>();

                foreach (var tempDirectory in informationPackages)
                {
                    // The path match ignores case under the invariant culture. When the saved
                    // configuration has no directories, every test directory is scheduled for
                    // removal. A null Directories on the temporary configuration makes the foreach
                    // throw, which the outer catch logs.
                    if (currentDirectories == null || !currentDirectories.Any(sd => sd.DirectoryPath.Equals(tempDirectory.DirectoryPath, StringComparison.InvariantCultureIgnoreCase)))
                        tobeDeleted.Add(tempDirectory);
                }

                //Rimozione delle directory piu interne
                var directoriesToRemove = new List<string>()
                {
                     "ALBENIX-UPLOAD\\B2B"
                    ,"ALBENIX-UPLOAD\\FEPA"
                    ,"ALBENIX-UPLOAD\\EMAIL"
                    ,"ALBENIX-UPLOAD\\PEC"
                    ,"ALBENIX-UPLOAD\\POSTEL"
                    ,"ALBENIX-UPLOAD"
                    ,"Ciclo-Passivo"
                    ,"Ciclo-Attivo"
                };

                // The fixed subpaths are written with '\'. On a '/' platform they are rewritten so
                // that the Contains checks below can match; on Windows this step changes nothing.
                directoriesToRemove = directoriesToRemove.Select(d => d.Replace('\\', Path.DirectorySeparatorChar)).ToList(); // Mono/Linux: separatore '/'
                var candidatesToRemove = new List<string>();
                foreach (var itemToDelete in tobeDeleted)
                {
                    // The contents of the test directory are removed first while the directory
                    // itself is kept (dontRemoveRootDir). The directory and its parents are
                    // removed later in length order.
                    SolraDex.Norvovan.DDCManager.Common.Helper.FileSystemHelper.TryDeleteDirectory(itemToDelete.DirectoryPath, dontRemoveRootDir: true);
                    foreach (var removeDirItem in directoriesToRemove)
                    {
                        // Contains is an ordinal, case-sensitive match, unlike the comparison used
                        // to pick tobeDeleted. A path can match several entries:
                        // "D:\Data\ALBENIX-UPLOAD\FEPA\In" matches both "ALBENIX-UPLOAD\FEPA" and
                        // "ALBENIX-UPLOAD".
                        if (itemToDelete.DirectoryPath.Contains(removeDirItem))
                        {
                            // The cut ends right after the matched segment. For
                            // "D:\Data\ALBENIX-UPLOAD\FEPA\In", IndexOf gives 8, and 8 + 19 (the
                            // length of "ALBENIX-UPLOAD\FEPA") = 27, so the candidate is
                            // "D:\Data\ALBENIX-UPLOAD\FEPA". The "ALBENIX-UPLOAD" match gives 8 +
                            // 14 = 22, so the candidate is "D:\Data\ALBENIX-UPLOAD".
                            int lastIndexOf = itemToDelete.DirectoryPath.IndexOf(removeDirItem) + removeDirItem.Length;
                            var directoryToDelete = itemToDelete.DirectoryPath.Substring(0, lastIndexOf);
                            // Several test directories often share the same parent folders, so
                            // candidates are kept unique.
                            if (!candidatesToRemove.Contains(directoryToDelete))
                                candidatesToRemove.Add(directoryToDelete);
                        }
                    }
                }

                //Rimozione della strutture di directory di esportazioni
                //invoice manager...
                foreach (var itemToDelete in tobeDeleted)
                {
                    // Second pass over the same list, for the download structure. The
                    // contents-only delete is repeated before three parent levels are collected.
                    SolraDex.Norvovan.DDCManager.Common.Helper.FileSystemHelper.TryDeleteDirectory(itemToDelete.DirectoryPath, dontRemoveRootDir: true);
                    if (itemToDelete.DirectoryPath.Contains("ALBENIX-DOWNLOAD"))
                    {
                        //Test sulle directory della gestione UPLOAD/DOWNLOAD dell'invoice manager
                        var dirToRemove = itemToDelete.DirectoryPath.Substring(0, itemToDelete.DirectoryPath.LastIndexOf(Path.DirectorySeparatorChar));
                        if (!candidatesToRemove.Contains(dirToRemove))
                            candidatesToRemove.Add(dirToRemove);

                        // This cut ends at the first separator after the segment that follows
                        // ALBENIX-DOWNLOAD. For "D:\X\ALBENIX-DOWNLOAD\AZ\IN\NEW", the segment
                        // starts at 5, and 5 + 16 + 1 = 22. The next separator is at 24, so the
                        // candidate is "D:\X\ALBENIX-DOWNLOAD\AZ". The previous step gave
                        // "D:\X\ALBENIX-DOWNLOAD\AZ\IN".
                        dirToRemove = itemToDelete.DirectoryPath.Substring(0, itemToDelete.DirectoryPath.IndexOf(Path.DirectorySeparatorChar, itemToDelete.DirectoryPath.IndexOf("ALBENIX-DOWNLOAD") + "ALBENIX-DOWNLOAD".Length + 1));
                        if (!candidatesToRemove.Contains(dirToRemove))
                            candidatesToRemove.Add(dirToRemove);

                        // Third level: the ALBENIX-DOWNLOAD folder itself, here
                        // "D:\X\ALBENIX-DOWNLOAD" (5 + 16 = 21 characters). For a path only one
                        // level below AZ, this and the previous steps can yield the same string,
                        // and the Contains check keeps one copy.
                        dirToRemove = itemToDelete.DirectoryPath.Substring(0, itemToDelete.DirectoryPath.IndexOf("ALBENIX-DOWNLOAD") + "ALBENIX-DOWNLOAD".Length);
                        if (!candidatesToRemove.Contains(dirToRemove))
                            candidatesToRemove.Add(dirToRemove);
                    }
                }


                // Longer paths come first, so a child such as "...\ALBENIX-UPLOAD\FEPA" (27
                // characters) is deleted before its parent "...\ALBENIX-UPLOAD" (22 characters). A
                // parent path is always shorter than its children, so children go first. The full
                // delete removes each candidate itself.
                foreach (var directoryToDelete in candidatesToRemove.OrderByDescending(s => s.Length).ToList())
                    SolraDex.Norvovan.DDCManager.Common.Helper.FileSystemHelper.TryDeleteDirectory(directoryToDelete);
            }
            catch (Exception ex)
            {
                // Errors are only logged, not rethrown, so the client gets no sign of a partial
                // undo. Any exception also skips every deletion after the point of failure.
                LogService.Current.Error("Errore nella UndoTestedDirectoryConfiguration", ex);
            }
        }

        /// <summary>
        /// Eseguendo i test di configurazione per la migrazione dati nn si modifica l'ambiente, si aggiorna lo stato
        /// </summary>
        public string TestDirectoryConfiguration(DirectoryConfig singleDirectory)
        {
            // The JobMode, and for FEPASyncro also IsCicloAttivo, chooses which test event is
            // raised. Each handler writes its verdict into TestMessageResult on the argument
            // object, which is then read back here.
            if (singleDirectory.JobMode == JobMode.FEPASyncro)
            {
                if (singleDirectory.IsCicloAttivo)
                {
                    DirectorySyncConfigurationTestArg eventArgs = new DirectorySyncConfigurationTestArg(singleDirectory);
                    DirectoryFEPAAttivoSyncConfigurationTestEvent.RaiseEvent(eventArgs);
                    // A directory counts as validated only when the handler's message is exactly
                    // "OK" (ordinal, case-sensitive). Any other text is returned to the caller as
                    // the error description and leaves IsValidated false.
                    singleDirectory.IsValidated = eventArgs.TestMessageResult == "OK";
                    return eventArgs.TestMessageResult;
                }
                else
                {
                    DirectorySyncConfigurationTestArg eventArgs = new DirectorySyncConfigurationTestArg(singleDirectory);
                    DirectoryFEPAPassivoSyncConfigurationTestEvent.RaiseEvent(eventArgs);
                    singleDirectory.IsValidated = eventArgs.TestMessageResult == "OK";
                    return eventArgs.TestMessageResult;
                }
            }
            else if (singleDirectory.JobMode == JobMode.ALBENIXSyncro)
            {
                DirectorySyncConfigurationTestArg eventArgs = new DirectorySyncConfigurationTestArg(singleDirectory);
                DirectoryHUBSyncConfigurationTestEvent.RaiseEvent(eventArgs);
                singleDirectory.IsValidated = eventArgs.TestMessageResult == "OK";
                return eventArgs.TestMessageResult;
            }
            else if (singleDirectory.JobMode == JobMode.HUBSyncro)
            {
                // HUBSyncro entries raise no event and do not touch IsValidated, so they keep
                // whatever flag they had.
                return "Le configurazioni di tipo 'HUBSyncro' sono state disattivate. Utilizzare la configurazione ALBENIXSyncro.";
            }
            else
            {
                // Every other job mode goes to the generic directory test event with its own
                // argument type. The same "OK" rule applies.
                DirectoryConfigurationTestArg eventArgs = new DirectoryConfigurationTestArg(singleDirectory);
                DirectoryConfigurationTestEvent.RaiseEvent(eventArgs);
                singleDirectory.IsValidated = eventArgs.TestMessageResult == "OK";
                return eventArgs.TestMessageResult; 
            }
        }
        #endregion

        #region Configurazione e test configurazione dei servizi remoti

        public KnosServiceConfiguration GetKnosServiceConfiguration()
        {
            try
            {
                // Loading of the remote service configuration; failures are logged and rethrown.
                KnosServiceConfiguration serviceConfig = KnosServiceConfiguration.TryLoadConfiguration();
                return serviceConfig;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione sei servizi Knos", ex);
                throw ex;
            }
        }

        public void SaveKnosServiceConfiguration(KnosServiceConfiguration configToSave)
        {
            try
            {
                // Failures are logged and rethrown to the client.
                KnosServiceConfiguration.TrySaveConfiguration(configToSave);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il salvataggio della configurazione dei servizi di Knos", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Non applica i risultati per non corrompere a priori il contenuto della configurazione dei servizi remoti
        /// </summary>
        public string TestKnosServiceConfiguration(Common.Configuration.Services.TestKnosServiceConfigurationRequest configToTest)
        {
            // The result collects one block of lines per service tested, so a single call can
            // report on up to four services.
            var result = new System.Text.StringBuilder();

            // Each block runs when TestToRun is All or names that service. A service that is
            // disabled in the tested configuration adds a note instead of a test result.
            if (configToTest.TestToRun == Common.Configuration.Services.TestToDo.All || configToTest.TestToRun == Common.Configuration.Services.TestToDo.CS_Server)
            {
                try
                {
                    if (configToTest.TestingConfiguration.IsSubstorageServiceConfigEnabled)
                    {
                        KnosRemoteCSServicesTestArg eventArgs = new KnosRemoteCSServicesTestArg();
                        eventArgs.ConfigToTest = configToTest.TestingConfiguration;
                        // Only the CS test forwards IgnoreKnownWrongPassword; the FEPA and HUB
                        // tests build their arguments without it.
                        eventArgs.IgnoreKnownWrongPassword = configToTest.IgnoreKnownWrongPassword;
                        KnosRemoteCSServicesTestEvent.RaiseEvent(eventArgs);
                        result.AppendLine("ESITO TEST servizio Conservazione sostituva:");
                        result.AppendLine(eventArgs.TestMessageResult);
                    }
                    else
                    {
                        result.AppendLine(string.Format("La configurazione della conservazione cloud non è attiva"));
                    }
                }
                catch (Exception ex)
                {
                    // Each block has its own catch, so an exception in one service test is logged
                    // and reported inline, and the tests after it still run.
                    LogService.Current.Error("Eccezione durante il test della configurazione dei servizi di CONSERVAZIONE CLOUD", ex);
                    result.AppendLine(string.Format("Eccezione durante il test della configurazione dei servizi di CONSERVAZIONE CLOUD. Eccezione: {0}", ex.Message));
                }
            }

            // FEPA active-cycle block. It uses the same argument type as the passive-cycle block
            // but a different event.
            if (configToTest.TestToRun == Common.Configuration.Services.TestToDo.All ||configToTest.TestToRun == Common.Configuration.Services.TestToDo.FEPA_Attivo_Server)
            {
                try
                {
                    if (configToTest.TestingConfiguration.IsFEPA_CicloAttivo_ServiceConfigEnabled)
                    {
                        KnosRemoteFE_ServicesTestArg eventArgs = new KnosRemoteFE_ServicesTestArg();
                        eventArgs.ConfigToTest = configToTest.TestingConfiguration;
                        KnosRemoteFE_CicloAttivo_ServicesTestEvent.RaiseEvent(eventArgs);
                        result.AppendLine("ESITO TEST servizio FEPA Ciclo attivo:");
                        result.AppendLine(eventArgs.TestMessageResult);
                    }
                    else
                    {
                        result.AppendLine(string.Format("Non è stato abilitato il servizio relativo al ciclo ATTIVO"));
                    }
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Eccezione durante il test della configurazione dei servizi FEPA ", ex);
                    result.AppendLine(string.Format("Eccezione durante il test della configurazione dei servizi FEPA. Eccezione: {0}", ex.Message));
                }
            }

            // FEPA passive-cycle block. It follows the same gate and error handling as the blocks
            // above.
            if (configToTest.TestToRun == Common.Configuration.Services.TestToDo.All || configToTest.TestToRun == Common.Configuration.Services.TestToDo.FEPA_Passivo_Server)
            {
                try
                {
                    if (configToTest.TestingConfiguration.IsFEPA_CicloPassivo_ServiceConfigEnabled)
                    {
                        KnosRemoteFE_ServicesTestArg eventArgs = new KnosRemoteFE_ServicesTestArg();
                        eventArgs.ConfigToTest = configToTest.TestingConfiguration;
                        KnosRemoteFE_CicloPassivo_ServicesTestEvent.RaiseEvent(eventArgs);

                        result.AppendLine("ESITO TEST servizio FEPA Ciclo passivo:");
                        result.AppendLine(eventArgs.TestMessageResult);
                    }
                    else
                    {
                        result.AppendLine(string.Format("Non è stato abilitato il servizio relativo al ciclo PASSIVO"));
                    }

                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Eccezione durante il test della configurazione dei servizi FEPA Passivo ", ex);
                    result.AppendLine(string.Format("Eccezione durante il test della configurazione dei servizi FEPA Passivo. Eccezione: {0}", ex.Message));
                }
            }


            // HUB block, gated by IsHUBServiceConfigEnabled. Its results are labelled ALBENIX in
            // the text.
            if (configToTest.TestToRun == Common.Configuration.Services.TestToDo.All || configToTest.TestToRun == Common.Configuration.Services.TestToDo.HUB_Server)
            {
                try
                {
                    if (configToTest.TestingConfiguration.IsHUBServiceConfigEnabled)
                    {
                        HUBRemote_ServicesTestArg eventArgs = new HUBRemote_ServicesTestArg();
                        eventArgs.ConfigToTest = configToTest.TestingConfiguration;
                        HUBRemoteServicesTestEvent.RaiseEvent(eventArgs);

                        result.AppendLine("ESITO TEST servizio ALBENIX:");
                        result.AppendLine(eventArgs.TestMessageResult);
                    }
                    else
                    {
                        result.AppendLine(string.Format("Non è stato abilitato il servizio relativo all'ALBENIX"));
                    }
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Eccezione durante il test della configurazione dei servizi ALBENIX ", ex);
                    result.AppendLine(string.Format("Eccezione durante il test della configurazione dei servizi ALBENIX. Eccezione: {0}", ex.Message));
                }
            }
            // With a TestToRun value matching none of the four conditions, the result is an empty
            // string.
            return result.ToString();
        }

        public HubConfigurationCompanyListResponse GetCompanyList(HubConfigurationCompanyListRequest request)
        {
            try
            {
                // The temporary credentials and company from the request are passed to the
                // registry handler through the event, which fills CompanyList on the same argument
                // object.
                HubRegistryCompanyListRequestArg eventArgs = new HubRegistryCompanyListRequestArg();
                eventArgs.TempUsername = request.TempUsername;
                eventArgs.TempPassword = request.TempPassword;
                eventArgs.TempCompanyRequested = request.TempCompanyRequested;
                HubRegistryCompanyListRequestEvent.RaiseEvent(eventArgs);

                // Error is always empty on success; a failure is reported as a fault, because the
                // catch logs and rethrows.
                return new HubConfigurationCompanyListResponse()
                {
                     CompanyList = eventArgs.CompanyList
                    ,Error = ""
                };
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione dell'elenco delle aziende supportate dall'ALBENIX", ex);
                throw ex;
            } 

        }
        #endregion

        #region Configurazione e test configurazione del processo di importazione

        public CopyFromXmlToDbConfigurations GetImportXmlToDbConfiguration()
        {
           // Returns the Current instance directly, with no load call and no error handling.
           return CopyFromXmlToDbConfigurations.Current;
        }
        public void SaveImportXmlToDbConfiguration(CopyFromXmlToDbConfigurations configToSave)
        {
            // Save failures propagate to the caller unlogged.
            CopyFromXmlToDbConfigurations.TrySaveConfiguration(configToSave);
        }
        public string TestImportXmlToDbConfiguration(ImportXmlToDbMappingConfig singleConfig)
        {            
            return "OK";
        }
        #endregion

        #region Configurazione e test configurazione del processo di esportazione

        public ExportAvailableDestinationResponse GetExportAvailableDestination(ExportAvailableDestinationRequest request)
        {
            // The request object is not used. The event handler fills the destination list and an
            // error text, which are copied into the response instead of being thrown.
            FindKnosAvailableExportDestinationArg eventArgs = new FindKnosAvailableExportDestinationArg();
            FindAvailableDestinationEvent.RaiseEvent(eventArgs);

            return new ExportAvailableDestinationResponse()
            {
                Destinations = eventArgs.AvailableExportDestination,
                ErrorMessage = eventArgs.Error
            };
        }

        public ExportAvailableDestinationDetailsResponse GetExportDestinationDetails(ExportAvailableDestinationDetailsRequest request)
        {
            FindExportDestinationFieldsDetailsArg eventArgs = new FindExportDestinationFieldsDetailsArg();
            // Only IdClass from the request is passed on. The response echoes the IdClass read
            // back from the argument object after the handlers have run.
            eventArgs.IdClass = request.IdClass;
            FindExportDestinationFieldsDetailsEvent.RaiseEvent(eventArgs);

            return new ExportAvailableDestinationDetailsResponse()
            {
                DefinedFields = eventArgs.AvailableFieldDetails,
                IdClassRequested = eventArgs.IdClass,
                ErrorMessage = eventArgs.Error
            };
        }

        public ExportAvailableSourcesResponse GetAvailableSourceDestination(ExportAvailableSourcesRequest request)
        {
            // Like the destination lookup, problems come back in ErrorMessage, not as exceptions.
            FindKnosAvailableSourcesArg eventArgs = new FindKnosAvailableSourcesArg();
            FindKnosAvailableSourceEvent.RaiseEvent(eventArgs);

            return new ExportAvailableSourcesResponse()
            {
                AvailableSources = eventArgs.AvailableSources,
                ErrorMessage = eventArgs.ErrorMessage
            };
        }

        public ExportAvailableSourceDetailsResponse GetExportSourceDestinationDetails(ExportAvailableSourceDetailsRequest request)
        {
            // Same pattern as GetExportDestinationDetails, but for source classes and through its
            // own event.
            FindKnosAvailableSourceFieldsDetailsArg eventArgs = new FindKnosAvailableSourceFieldsDetailsArg();
            eventArgs.IdClass = request.IdClass;
            FindKnosAvailableSourceFieldsDetailsEvent.RaiseEvent(eventArgs);

            return new ExportAvailableSourceDetailsResponse()
            {
                DefinedFields = eventArgs.AvailableFieldDetails,
                IdClassRequested = eventArgs.IdClass,
                ErrorMessage = eventArgs.ErrorMessage
            };
        }

        public ExportToCCDDestinationListResponse GetExportToCCDDestinationDetails(ExportToCCDDestinationListRequest request)
        {
            // The request object is not read; the defined types and any error come from the event
            // argument.
            FindExportToCCTDestinationTypesArgs eventArgs = new FindExportToCCTDestinationTypesArgs();
            FindExportToCCTDestinationTypesEvent.RaiseEvent(eventArgs);

            return new ExportToCCDDestinationListResponse()
            {
                DefinedTypes = eventArgs.DefinedTypes,
                ErrorMessage = eventArgs.Error
            };
        }

        public void SaveExportKnosToCCTConfiguration(CopyFromKnosToCCTMainConfiguration currentConfiguration)
        {
            // There is no try/catch, so save failures reach the caller unlogged.
            CopyFromKnosToCCTMainConfiguration.TrySaveConfiguration(currentConfiguration);
        }

        public string TestExportKnosToIndexConfiguration(ExportKnosToDbMappingConfig singleConfig)
        {
            return "OK";
        }

        public CopyFromKnosToCCTMainConfiguration GetExportKnosToIndexConfiguration()
        {
            // Returns the in-memory Current instance without reloading it.
            return CopyFromKnosToCCTMainConfiguration.Current;
        }
        #endregion

        #region Configurazione dei decodificatori dei dati

        public DataDecoderAvailableConfigResponse GetDataDecoderAvailableConfig(DataDecoderAvailableConfigRequest request)
        {
            // The handler fills DataDecoderConfig with the available decoder configuration, which
            // is returned without further checks.
            DecodeGroupListRequestArg eventArgs = new DecodeGroupListRequestArg();
            DecodeGroupListRequestEvent.RaiseEvent(eventArgs);

            return new DataDecoderAvailableConfigResponse()
            {
                CurrentConfig = eventArgs.DataDecoderConfig
            };
        }

        public DataDecoderGroupConfigResponse GetDataDecoderGroup(DataDecoderConfigRequest request)
        {
            DecodeGroupRequestArg eventArgs = new DecodeGroupRequestArg();
            // The argument is seeded with a DecoderGroup holding only the requested GroupId. The
            // response returns whatever DataDecoderConfig holds after the event, which is this
            // seed object if no handler replaces it.
            eventArgs.DataDecoderConfig = new DecoderGroup()
            {
                GroupId = request.DataGroupId
            };
            DecodeGroupRequestEvent.RaiseEvent(eventArgs);

            return new DataDecoderGroupConfigResponse()
            {
                DecoderGroup = eventArgs.DataDecoderConfig
            };
        }

        public DataDecoderSaveConfigResponse SaveDataDecoderGroup(DataDecoderSaveConfigRequest request)
        {
            // The group to save goes in the argument. The response returns DataDecoderConfig as
            // the save handler left it, so any changes the handler made to it reach the client.
            DecodeGroupRequestArg eventArgs = new DecodeGroupRequestArg()
            {
                DataDecoderConfig = request.DecoderGroup
            };
            DecodeGroupSaveRequestEvent.RaiseEvent(eventArgs);

            return new DataDecoderSaveConfigResponse()
            {
                DecoderGroup = eventArgs.DataDecoderConfig
            };
        }
        #endregion

        #region Configurazione e test configurazione del processo da XML a CCT

        public CopyFromXMLToCCTMainConfiguration GetXMLToCCTConfiguration()
        {
            return CopyFromXMLToCCTMainConfiguration.Current;
        }

        public CopyFromXMLToCCTMainConfiguration SaveXMLToCCTConfiguration(CopyFromXMLToCCTMainConfiguration configToSave)
        {
            // Unlike most save methods, this one returns the object that TrySaveConfiguration
            // gives back.
            return CopyFromXMLToCCTMainConfiguration.TrySaveConfiguration(configToSave);
        }

        public string TestXMLToCCTConfiguration(XMLToCCTMappingConfig singleConfig)
        {
            return "OK";
        }
        #endregion

        #region Configurazione e test configurazione dei database da utilizzare per la migrazione

        public DatabaseAnalizerConfiguration GetDatabasesConfiguration()
        {
            try
            {
                // Load failures are logged and rethrown. The loaded object is returned whether or
                // not Databases is null.
                DatabaseAnalizerConfiguration databaseConfig = DatabaseAnalizerConfiguration.TryLoadConfiguration();
                if (databaseConfig.Databases == null)
                    return databaseConfig;

                return databaseConfig;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione dei database per la migrazione dati", ex);
                throw ex;
            }
        }

        public void SaveDatabasesConfiguration(DatabaseAnalizerConfiguration configToSave)
        {
            try
            {
                // Failures are logged and rethrown to the caller.
                DatabaseAnalizerConfiguration.TrySaveConfiguration(configToSave);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il salvataggio della configurazione dei servizi di Knos", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Test della configurazione del singolo database da utilizzare per la migrazzione
        /// </summary>
        public string TestDatabaseConfiguration(DatabaseConfiguration singleDatabase)
        {
            try
            {
                return "OK";
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il test del database");
                return string.Format("Test fallito, errore: {0}", ex);
            }
        }

        #endregion

        #region Configurazione e test configurazione delle KNOS API

        public KnosApiConfiguration GetKnosApiConfiguration()
        {
            try
            {
                // Same load-log-rethrow pattern as the remote service configuration.
                KnosApiConfiguration serviceConfig = KnosApiConfiguration.TryLoadConfiguration();
                return serviceConfig;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione sei servizi Knos", ex);
                throw ex;
            }
        }

        public void SaveKnosApiConfiguration(KnosApiConfiguration configToSave)
        {
            try
            {
                // Failures are logged and rethrown.
                KnosApiConfiguration.TrySaveConfiguration(configToSave);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il salvataggio configurazione Knos API", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Non applica i risultati per non corrompere a priori il contenuto della configurazione dei servizi remoti
        /// </summary>
        public string TestKnosApiConfiguration(KnosApiConfiguration configToTest)
        {
            try
            {
                // The candidate configuration goes to the handler through the event, and its
                // TestMessageResult is returned. An exception is turned into a message containing
                // the full exception text.
                KnosApiServerTestEventRequestArg eventArgs = new KnosApiServerTestEventRequestArg();
                eventArgs.ConfigToTest = configToTest;
                KnosApiServerTestEvent.RaiseEvent(eventArgs);
                return eventArgs.TestMessageResult;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il test delle knos api", ex);
                return string.Format("Ecccezione durante il test della configurazione Knos, Eccezione: {0}", ex);
            }
        }

        #endregion

        #region Configurazione e test configurazione delle cartelle di directory browser esportazione
        public DriveListResponse GetCurrentDriveList()
        {
            try
            {
                // Only drives the service can write to are offered to the client for selection.
                List<DriveDescriptor> drives = new List<DriveDescriptor>();

                //08/02/2013, inserimento della verifica dei permessi di scrittura sui drive di sistema
                foreach (var drive in System.IO.Directory.GetLogicalDrives())
                {
                    // checkCurrentIdentity is false, so a Write allow rule for any identity is
                    // enough. A drive whose ACL cannot be read (the helper's catch) is left out of
                    // the list.
                    Permissions perms = HasWritePermissionOnDir(drive, checkSubDirsToo: false, checkCurrentIdentity: false);
                    if (perms.HasWritePermission)
                        drives.Add(new DriveDescriptor() { Drive = drive });
                }

                // An exception while listing drives is logged and rethrown to the client.
                return new DriveListResponse() 
                { 
                      DrivesList = drives
                };
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione", ex);
                throw ex;
            } 
        }

        public FolderListResponse GetFolderList(string path)
        {
            var folders = new List<FolderDescriptor>();
            // There is no try/catch here: a missing or unreadable path makes GetDirectories throw
            // straight to the caller.
            foreach (var folder in System.IO.Directory.GetDirectories(path))
            {
                //08/02/2013, inserimento della verifica dei permessi di scrittura sui drive di sistema
                //prima di inserire la cartella nella lista dei candidati da selezionare
                Permissions perms = HasWritePermissionOnDir(folder, checkSubDirsToo: true, checkCurrentIdentity: true);
                // A folder is listed only if the current identity can write to it and to each of
                // its direct subfolders (checkSubDirsToo). IsDeleteAllowed reflects the separate
                // delete check on the folder itself.
                if(perms.HasWritePermission)
                folders.Add(new FolderDescriptor()
                {
                     Path = folder
                    ,IsDeleteAllowed = perms.HasDeletePermission
                });
            }

            return new FolderListResponse() 
            { 
                FolderList = folders
            };
        }

        public DeleteFolderResponse TryDeleteFolder(string selectedPath)
        {
            try
            {
                // dontRemoveRootDir is false, so the selected folder itself is removed, not only
                // its contents.
                if (SolraDex.Norvovan.DDCManager.Common.Helper.FileSystemHelper.TryDeleteDirectory(selectedPath, dontRemoveRootDir: false))
                {
                    if (!System.IO.File.Exists(selectedPath))
                    {
                        return new DeleteFolderResponse()
                        {
                            Result = "OK"
                        };
                    }
                }
                // Any path that does not reach the "OK" response gets this message, which covers
                // both a non-empty folder and missing rights.
                return new DeleteFolderResponse()
                {
                    Result = string.Format("La directory {0} non è stata rimossa, non è vuota o il servizio non ha le autorizzazioni per la rimozione.", selectedPath)
                };
            }
            catch (Exception ex)
            {
                return new DeleteFolderResponse()
                {
                    Result = string.Format("Eccezione durante la rimozione della directory {0}, errore: {1}", selectedPath, ex)
                };
            }
        }

        public AddFolderResponse TryAddNewFolder(string selectedPath, string newFolderName)
        {
            try
            {
                // Only selectedPath is checked for invalid path characters; the error lists every
                // character that Path.GetInvalidPathChars reports.
                if (selectedPath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                {
                    string invalidChars = new string(Path.GetInvalidPathChars());
                    return new AddFolderResponse()
                    {
                        Result = "Il percorso indicato contiene caratteri non validi. Non è possibile utilizzare i caratteri:" + invalidChars
                    };
                }

                // Path.Combine joins the two parts with the platform separator.
                string createFolder = Path.Combine(selectedPath, newFolderName);
                // An existing directory is reported as an error instead of being treated as
                // success.
                if (Directory.Exists(createFolder))
                {
                    return new AddFolderResponse()
                    {
                        Result = "La directory esiste già"
                    };
                }

                // The helper's outcome is not read directly. Success is decided by checking
                // whether the directory now exists.
                FileSystemHelper.EnsureDirectoryExist(createFolder);
                if (Directory.Exists(createFolder))
                {
                    //print a success message!!!
                    return new AddFolderResponse()
                    {
                        Result = "OK"
                    };
                }
                else
                {
                    return new AddFolderResponse()
                    {
                        Result = string.Format("La directory {0} non è stata creata, non è possibile creare parte del percorso o il servizio non ha le autorizzazioni per la procedere.", createFolder)
                    };
                }
            }
            catch (Exception ex)
            {
                // Any exception is returned as text containing the folder name, the parent path
                // and the full exception.
                return new AddFolderResponse()
                {
                    Result = string.Format("Eccezione durante la creazione della directory {0}, nella directory {1}. Eccezione: {2}", newFolderName, selectedPath, ex)
                };
            }
        }

        public string CheckDirectoryValidity(string selectedPath)
        {
            try
            {
                // Same invalid-character check as TryAddNewFolder, returning the message as a
                // string.
                if (selectedPath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                {
                    string invalidChars = new string(Path.GetInvalidPathChars());
                    return "Il percorso indicato contiene caratteri non validi. Non è possibile utilizzare i caratteri:" + invalidChars;
                }
                // Directory.Exists also returns false when the path exists but the service cannot
                // reach it, so both cases get this message.
                if (!Directory.Exists(selectedPath))
                {
                    return "La directory indicata non esiste o non è acccessibile dal servizio";
                }
                else
                {
                    var scanDirectory = new DirectoryInfo(selectedPath);
                    return "OK";
                }

            }
            catch (Exception ex)
            {
                // Any exception is returned as its full ToString text, not as a fault.
                return ex.ToString();
            }
        }

        /// <summary>
        /// Both flags start false, so every early return of HasWritePermissionOnDir means no write
        /// and no delete permission.
        /// </summary>
        public class Permissions
        {
            public bool HasWritePermission { get; set; }
            public bool HasDeletePermission { get; set; }
        }

        /// <summary>
        /// Recursive only one level deep: when checkSubDirsToo is true, each direct subfolder is
        /// checked with checkSubDirsToo false and checkCurrentIdentity true.
        /// </summary>
        public static Permissions HasWritePermissionOnDir(string path, bool checkSubDirsToo, bool checkCurrentIdentity)
        {
            var result = new Permissions();
            try
            {
                // The identity is fetched once per thread and reused; on '/' platforms it is never
                // fetched.
                if (identity == null && Path.DirectorySeparatorChar != '/')
                {
                    identity = WindowsIdentity.GetCurrent();
                }

                bool allowWriteSubTest = false;
                bool denyWriteSubTest = false;
                bool allowDeleteSubTest = false;
                bool denyDeleteSubTest = false;

                // Without ACLs, write and delete both follow the single ReadOnly attribute: for
                // example, a path without ReadOnly gets both permissions, and the deny flags stay
                // false.
                if (Path.DirectorySeparatorChar == '/') // Mono/Linux: niente ACL né WindowsIdentity, vale il permesso di scrittura dei bit di modo
                    allowWriteSubTest = allowDeleteSubTest = (File.GetAttributes(path) & FileAttributes.ReadOnly) == 0;
                else
                {
                // Windows path. A null ACL or rule collection returns the default result, meaning
                // no permissions.
                DirectorySecurity acl = Directory.GetAccessControl(path);
                if (acl == null)
                    return result;

                // Explicit and inherited rules are both included, with identities given as SIDs so
                // they can be compared with the user and group SIDs below.
                var accessRules = acl.GetAccessRules(true, true, typeof(SecurityIdentifier));
                if (accessRules == null)
                    return result;

                // Rules are read in the order the collection returns them. The loop stops at the
                // first Write deny, so delete rules after that point are never counted.
                foreach (FileSystemAccessRule rule in accessRules)
                {
                    bool relativeNode = false;
                    // With checkCurrentIdentity false, every rule counts whoever it applies to.
                    // Otherwise a rule counts only if its SID is the current user's or one of that
                    // user's groups.
                    if (checkCurrentIdentity == false || (checkCurrentIdentity && (identity.Groups.Contains(rule.IdentityReference) || identity.User.Value == rule.IdentityReference.Value)))
                        relativeNode = true;


                    // The rule must contain all the bits of FileSystemRights.Write. A rule
                    // granting Modify or FullControl matches, while a rule granting only WriteData
                    // does not.
                    if (relativeNode && FileSystemRights.Write == ((FileSystemRights.Write & rule.FileSystemRights)))
                    {
                        if (rule.AccessControlType == AccessControlType.Allow)
                            allowWriteSubTest = true; // means explicitly permitted
                        else if (rule.AccessControlType == AccessControlType.Deny)
                            denyWriteSubTest = true; // means explicitly denied
                    }

                    // Delete is checked the same way but separately, so a folder can end up with
                    // delete permission and no write permission, or the reverse.
                    if (relativeNode && FileSystemRights.Delete == ((FileSystemRights.Delete & rule.FileSystemRights)))
                    {
                        if (rule.AccessControlType == AccessControlType.Allow)
                            allowDeleteSubTest = true; // means explicitly permitted
                        else if (rule.AccessControlType == AccessControlType.Deny)
                            denyDeleteSubTest = true; // means explicitly denied
                    }

                    // As we have Deny and Allow set seperately we still need to check its not present in both, regardless of if we have already set this to true above. Therefore do not use else if statement as before
                    if (denyWriteSubTest)//Basta un diniego sulla scrittura per annullare la cartella corrente e le sue sottocartelle
                        break;
                }
                }


                // A single deny beats any number of allows: write is granted only if some matching
                // rule allows it and none denies it.
                if (allowWriteSubTest && !denyWriteSubTest)
                {
                    if (checkSubDirsToo)
                    {
                        foreach (string dir in Directory.GetDirectories(path))
                        {
                            // The first direct subfolder that fails the write check for the
                            // current identity clears both flags and returns at once, even if
                            // delete would otherwise have been granted.
                            Permissions subPermission = HasWritePermissionOnDir(dir, checkSubDirsToo: false, checkCurrentIdentity: true);
                            if (subPermission.HasWritePermission == false)
                            {
                                result.HasWritePermission = false;
                                result.HasDeletePermission = false;
                                return result;
                            }
                        }
                    }

                    result.HasWritePermission = true;
                }

                //permessi di cancellazione
                if (allowDeleteSubTest && !denyDeleteSubTest)
                {
                    // Reached only when the subfolder check did not return early; delete
                    // permission comes only from the folder's own rules.
                    result.HasDeletePermission = true;
                }

                return result;
            }
            catch
            {
                // Any exception, such as an access error reading the ACL or listing subfolders, is
                // treated as no permission at all.
                result.HasWritePermission = false;
                result.HasDeletePermission = false;
                return result;
            }
        }
        #endregion

        #region Controllo delle operazioni di sincronizzazione
        /// <summary>
        /// Forza la sincronizzazione
        /// </summary>
        public SyncronizationResponse StartSyncronization(SyncronizationRequest request)
        {
            try
            {
                // The limit date is logged at debug level before the request is sent.
                LogService.Current.Debug(String.Format("Richiesto avvio sincronizzazione, data limite sincronizzazione:{0}", request.EndLimitDate));
                // The argument is built from the request's ServerInfo. EndLimitDate is set on it
                // separately before the forced-sync event is raised.
                var message = new DatabaseSyncronizationRequestArg(request.ServerInfo);

                message.EndLimitDate = request.EndLimitDate;

                DatabaseSyncronizationForcedEvent.RaiseEvent(message);

                // The server id and start result are read back from the argument after the
                // handlers have run. An exception is logged and rethrown.
                return new SyncronizationResponse()
                {
                    ServerInfoId = message.ServerToSync.ServerId,
                    OperationResult = message.StartResult
                };
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'avvio sincronizzazione", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Estrazione del report in-memory dello stato di sincronizzazione
        /// </summary>
        public SyncronizationReport GetSyncronizationWorkStatus(SyncronizationReportRequest request)
        {
            return new SyncronizationReport()
            {
                ServerId = request.ServerId
            };
        }
        #endregion

        #region Controllo delle operazioni fatturazione elettronica

        public AcceptInvoiceResponse AcceptInvoiceData(AcceptInvoiceRequest request)
        {
            var responseResult = new AcceptInvoiceResponse();
            try
            {
                // Accepting always uses ALBENIXSyncro with the passive (non-active) cycle and no
                // precompiled directory; the handler of the in-memory send event uses these flags.
                InMemoryFileSendRequestArgs currentJobMainArgs = new InMemoryFileSendRequestArgs();
                currentJobMainArgs.JobMode = JobMode.ALBENIXSyncro;
                currentJobMainArgs.IsActiveCicle = false; //per indicare che non si ha a che fare con le fatture in vendita
                currentJobMainArgs.IsPrecompiledDir = false; //per indicare la gestione di una directory fepa precompilata

                string withoutExt = FileSystemHelper.GetFileNameWithoutExtension(request.FileName);
                string identificativoSdi = "0";
                // The SdI identifier is taken from a trailing "_(...)" marker in the file name.
                // For example, "FATT_001_(4567).xml" gives "FATT_001_(4567)" after the extension
                // is removed, so startIndex points at "_(" and lastIndex at ")".
                int startIndex = withoutExt.LastIndexOf("_(");
                int lastIndex = withoutExt.LastIndexOf(")");
                if (startIndex < lastIndex && startIndex > -1 && lastIndex > -1)
                {
                    // The slice "_(4567)" is removed from the name, leaving "FATT_001", and then
                    // trimmed to "4567". Without a well-formed marker the name is unchanged and
                    // the identifier stays "0".
                    identificativoSdi = withoutExt.Substring(startIndex, (lastIndex - startIndex + 1));
                    withoutExt = withoutExt.Replace(identificativoSdi, "");
                    identificativoSdi = identificativoSdi.Trim('_', '(', ')');
                }

                // The notification file gets the cleaned name with an .xml extension, here
                // "FATT_001.xml", and the same name is used as the working file name.
                currentJobMainArgs.NotificationFileName = Path.ChangeExtension(withoutExt, ".xml");
                currentJobMainArgs.WorkingFileName = currentJobMainArgs.NotificationFileName;

                // EC01 is the outcome value used on the accept path; RejectInvoiceData builds the
                // same notification with EC02.
                var notificaEC = CreaNotificaEsitoCommittente(EsitoCommittente_Type.EC01, request, identificativoSdi);
                currentJobMainArgs.SourceMetadataPayLoad = SerializeNotifica(notificaEC);
                
                InMemoryFileSendRequestEvent.RaiseEvent(currentJobMainArgs);

                responseResult.Message = "Esito accettato dal server, attendere la elaborazione per il cambio di directory di questo file sul disco";
                // The call counts as failed if the job history filled in by the send handlers
                // holds any event flagged as an error.
                responseResult.IsInError = currentJobMainArgs.JobHistory.Events.Any(t => t.IsError);

                if (responseResult.IsInError)
                {
                    // On failure the standard message is replaced by a list of every error event's
                    // text, one per line and prefixed with "-".
                    StringBuilder errorBuilder = new StringBuilder();
                    errorBuilder.AppendLine("Esito non accettato dal server, errori:");
                    foreach (var item in currentJobMainArgs.JobHistory.Events.Where(t => t.IsError))
                    {
                        errorBuilder.AppendLine(string.Format("-{0}", item.Message));
                    }
                    errorBuilder.AppendLine("Se gli errori riportati non sono sufficienti consultare il log per maggiori informazioni");
                    responseResult.Message = errorBuilder.ToString();
                }

                return responseResult;
            }
            catch (Exception e)
            {
                // Any exception, including one raised inside the handlers, is returned as
                // IsInError with the full exception text instead of a fault.
                responseResult.IsInError = true;
                responseResult.Message = String.Format("Eccezione durante l'elaborazione dell'accettazione, Eccezione: {0}", e);
                return responseResult;
            }
        }
        
        private static byte[] SerializeNotifica(NotificaEsitoCommittente_Type nec)
        {
            // Turns the notification into XML bytes held in memory, with no file written; the
            // result becomes the job's source payload.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(NotificaEsitoCommittente_Type));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                xmlSerializer.Serialize(memoryStream, nec);
                return memoryStream.ToArray();
            }
        }

        public RejectInvoiceResponse RejectInvoiceData(RejectInvoiceRequest request)
        {
            var responseResult = new RejectInvoiceResponse();
            try
            {
                InMemoryFileSendRequestArgs currentJobMainArgs = new InMemoryFileSendRequestArgs();
                currentJobMainArgs.JobMode = JobMode.ALBENIXSyncro;
                currentJobMainArgs.IsActiveCicle = false; //per indicare che non si ha a che fare con le fatture in vendita
                currentJobMainArgs.IsPrecompiledDir = false; //per indicare la gestione di una directory fepa precompilata

                // Same "_(...)" file-name parsing as AcceptInvoiceData: "FATT_001_(4567).xml"
                // gives the notification name "FATT_001.xml" and the identifier "4567", or "0"
                // when there is no marker.
                string withoutExt = FileSystemHelper.GetFileNameWithoutExtension(request.FileName);
                string identificativoSdi = "0";
                int startIndex = withoutExt.LastIndexOf("_(");
                int lastIndex = withoutExt.LastIndexOf(")");
                if (startIndex < lastIndex && startIndex > -1 && lastIndex > -1)
                {
                    identificativoSdi = withoutExt.Substring(startIndex, (lastIndex - startIndex + 1));
                    withoutExt = withoutExt.Replace(identificativoSdi, "");
                    identificativoSdi = identificativoSdi.Trim('_', '(', ')');
                }

                currentJobMainArgs.NotificationFileName = Path.ChangeExtension(withoutExt, ".xml");
                currentJobMainArgs.WorkingFileName = currentJobMainArgs.NotificationFileName;


                // The only differences from the accept path are the EC02 outcome and the message
                // texts.
                var notificaEC = CreaNotificaEsitoCommittente(EsitoCommittente_Type.EC02, request, identificativoSdi);
                currentJobMainArgs.SourceMetadataPayLoad = SerializeNotifica(notificaEC);

                InMemoryFileSendRequestEvent.RaiseEvent(currentJobMainArgs);

                responseResult.Message = "Esito di rifiuto accettato dal server, attendere la elaborazione per il cambio di directory di questo file sul disco";
                responseResult.IsInError = currentJobMainArgs.JobHistory.Events.Any(t => t.IsError);
                if (responseResult.IsInError)
                {
                    StringBuilder errorBuilder = new StringBuilder();
                    errorBuilder.AppendLine("Esito non accettato dal server, errori:");
                    foreach(var item in currentJobMainArgs.JobHistory.Events.Where(t=> t.IsError))
                    {
                        errorBuilder.AppendLine(string.Format("-{0}", item.Message));
                    }
                    errorBuilder.AppendLine("Se gli errori riportati non sono sufficienti consultare il log per maggiori informazioni");
                    responseResult.Message = errorBuilder.ToString();
                }
                return responseResult;
            }
            catch (Exception e)
            {
                responseResult.IsInError = true;
                responseResult.Message = String.Format("Eccezione durante l'elaborazione del rifiuto, Eccezione: {0}", e);
                return responseResult;
            }
        }

        private NotificaEsitoCommittente_Type CreaNotificaEsitoCommittente(EsitoCommittente_Type esitoCommittente_Type, InvoiceRequestBaseClass request, string identificativoSdi)
        {
            // The outcome, the SdI identifier and the user's note are always set. The invoice
            // reference is set only when the request carries one.
            NotificaEsitoCommittente_Type retValue = new NotificaEsitoCommittente_Type();
            retValue.Esito = esitoCommittente_Type;
            retValue.IdentificativoSdI = identificativoSdi;
            retValue.Descrizione = request.AnnotazioneUtente;
            // When RiferimentoFattura is null the reference is left unset; otherwise its year,
            // number and position are copied field by field into the schema type.
            if (request.RiferimentoFattura != null)
            {
                retValue.RiferimentoFattura = new RiferimentoFattura_Type()
                {
                    AnnoFattura = request.RiferimentoFattura.AnnoFattura,
                    NumeroFattura = request.RiferimentoFattura.NumeroFattura,
                    PosizioneFattura = request.RiferimentoFattura.PosizioneFattura
                };
            }
            return retValue;
        }


        #endregion

        #region Monitoring di sistema

        #region Utilities
        /// <summary>
        /// Estrae il report in-memory in base alle configurazioni
        /// </summary>
        public DirectoryActivitiesReportList GetCurrentActivitiesReport()
        {
            try
            {
                // The report comes from the MonitorService singleton; errors are logged and
                // rethrown.
                DirectoryActivitiesReportList currentReport = MonitorService.Current.GetCurrentReport();
                return currentReport;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Richiede alla directory passiva di resettare e ripartire dal primo ciclo di analisi
        /// </summary>
        public string RequestDirectoryActivityReset(string directoryIdToReset)
        {
            try
            {
                // "OK" only means the reset request was handed to the monitor without throwing;
                // any failure is returned as text instead of a fault.
                MonitorService.Current.RequestDirectoryActivityReset(directoryIdToReset);
                return "OK";
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'avvio della sincronizzazione della directory passiva", ex);
                return string.Format("Errore durante l'avvio della sincronizzazione della directory passiva. Errore: {0}", ex);
            }
        }

        public DirectorySyncroReport GetCurrentDirectorySyncroReport()
        {
            try
            {
                // The active-cycle handler fills Report on the argument object, and that is what
                // the caller receives.
                DyrectorySyncroReportRequestArg args = new DyrectorySyncroReportRequestArg();
                DyrectorySyncro_CicloAttivo_ReportRequestEvent.RaiseEvent(args);
                return args.Report;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione", ex);
                throw ex;
            }
        }
        public DyrectoryPassiveSyncroReport GetCurrentDirectorySyncroPassiveReport()
        {
            try
            {
                // Same event pattern for the passive-cycle report.
                DyrectoryPassiveSyncroReportRequestArg args = new DyrectoryPassiveSyncroReportRequestArg();
                DyrectorySyncro_CicloPassivo_ReportRequestEvent.RaiseEvent(args);
                return args.Report;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione del report ciclo passivo", ex);
                throw ex;
            }
        }

        public DirectoryHUBSyncroReport GetCurrentDirectoryHUBReport()
        {
            try
            {
                // Same event pattern for the HUB report, with its own argument type.
                DyrectoryHUB_SyncroReportRequestArg args = new DyrectoryHUB_SyncroReportRequestArg();
                DyrectoryHUB_SyncroReportRequestEvent.RaiseEvent(args);
                return args.Report;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione del report ciclo passivo", ex);
                throw ex;
            }
        }
        #endregion

        #region Operazioni di sincronizzazione


        #region Metodi speciali per la sincronizzazione dei riferimenti
        /// <summary>
        /// Si chiede di sincronizzare le informazioni dei clienti relative alle sedi e ai SDI
        /// </summary>
        public string TrySyncReferenceNow()
        {
            try
            {
                // "OK" means only that RaiseEvent returned without throwing; an exception is
                // logged and rethrown.
                AlbenixRegistryManagedUpdateRequest.RaiseEvent(new AlbenixRegistryManagedUpdateRequestArg());
                return "OK";
             }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'avvio dell'aggiornamnto dei clienti dello studio", ex);
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Richiede il report del database selezionato. Nota: Per ora viene richiesto per un solo database, 
        /// ma si metteno le basi affinche sia possibile scegliere per più database e quindi implcito cambiando
        /// la collection del report nella pagina dal singolo elemento dictionary ad una collection di dictionary 
        /// oppure direttamente dal manager dei report, una factory per i report e un accesso in cicli per i template di report
        /// </summary>
        public DatabaseActivityReport GetDatabaseActivityReport(string serverId)
        {
            try
            {
                // Only one server id is passed; the handler fills Report for that server.
                DatabaseActivityReportRequestArg args = new DatabaseActivityReportRequestArg()
                {
                    RequestedServerId = serverId
                };
                DatabaseActivityReportRequestEvent.RaiseEvent(args);
                return args.Report;
            }
            catch(Exception exc)
            {
                LogService.Current.Error("Errore durante l'estrazione", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Forza il processo di sincronizzazione passiva
        /// </summary>
        public string TryPassiveSyncNow()
        {
            try
            {
                // As with the other forced-sync methods, "OK" means only that the event was raised
                // without an exception.
                DirectorySyncronizationForced_CicloPassivo_Request.RaiseEvent(new DirectorySyncronizationForcedArg());
                return "OK";
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'avvio della sincronizzazione della directory passiva", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Forza il processo di sincronizzazione attiva
        /// </summary>
        public string TryActiveSyncNow()
        {
            try
            {
                // Forces the active cycle with a fresh argument object; the log message on failure
                // is the same one the passive variant uses.
                DirectorySyncronizationForced_CicloAttivo_Request.RaiseEvent(new DirectorySyncronizationForcedArg());
                return "OK";
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'avvio della sincronizzazione della directory passiva", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Forza il processo di sincronizzazione HUB
        /// </summary>
        public string TryHUBSyncNow()
        {
            try
            {
                // Forces the HUB synchronization in the same way.
                DirectorySyncronizationForced_HUB_Request.RaiseEvent(new DirectorySyncronizationForcedArg());
                return "OK";
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'avvio della sincronizzazione della directory passiva", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Forza il processo di sincronizzazione
        /// </summary>
        public string TryProcessDirectoryNow(string directoryId)
        {
            try
            {
                // The directory id is passed in the argument, and the handler's Result text is
                // returned as is.
                var message = new DirectoryWorkArg()
                {
                    DirectoryId = directoryId
                };

                DirectoryWork_RequestEvent.RaiseEvent(message);

                return message.Result;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'avvio della sincronizzazione della directory passiva", ex);
                throw ex;
            }
        }
        #endregion

        #region Operazioni di diagnostica

        /// <summary>
        /// Estrae il report di autenticazione remota
        /// </summary>
        public RemoteServiceAuthenticationReport GetCurrentAuthenticationReport()
        {
            try
            {
                // The report is tri-state per service: null when the service is disabled in the
                // saved configuration, otherwise the IsTestValidated value returned by that
                // service's test handler.
                RemoteServiceAuthenticationReport report = new RemoteServiceAuthenticationReport();
                
                //Test CS Services
                if (KnosServiceConfiguration.Current.IsSubstorageServiceConfigEnabled)
                {
                    // Unlike TestKnosServiceConfiguration, these arguments carry no ConfigToTest,
                    // so the handlers are left to test with whatever configuration they use by
                    // default.
                    KnosRemoteCSServicesTestArg argsCS = new KnosRemoteCSServicesTestArg();
                    KnosRemoteCSServicesTestEvent.RaiseEvent(argsCS);

                    report.IsCSServerSuccessfulAuthentication = argsCS.IsTestValidated;
                }
                else
                {
                    // A disabled service is reported as null rather than false, so the client can
                    // tell "not configured" from "failed".
                    report.IsCSServerSuccessfulAuthentication = null;
                }

                //Test FEPA Ciclo Attivo
                if (KnosServiceConfiguration.Current.IsFEPA_CicloAttivo_ServiceConfigEnabled)
                {
                    KnosRemoteFE_ServicesTestArg argsFEA = new KnosRemoteFE_ServicesTestArg();
                    KnosRemoteFE_CicloAttivo_ServicesTestEvent.RaiseEvent(argsFEA);

                    report.IsFEPAServer_CicloAttivo_SuccessfulAuthentication = argsFEA.IsTestValidated;
                }
                else
                {
                    report.IsFEPAServer_CicloAttivo_SuccessfulAuthentication = null;
                }

                //Test FEPA Ciclo Passivo
                if (KnosServiceConfiguration.Current.IsFEPA_CicloPassivo_ServiceConfigEnabled)
                {
                    KnosRemoteFE_ServicesTestArg argsFEP = new KnosRemoteFE_ServicesTestArg();
                    KnosRemoteFE_CicloPassivo_ServicesTestEvent.RaiseEvent(argsFEP);

                    report.IsFEPAServer_CicloPassivo_SuccessfulAuthentication = argsFEP.IsTestValidated;
                }
                else
                {
                    report.IsFEPAServer_CicloPassivo_SuccessfulAuthentication = null;
                }

                //Test ALBENIX
                if (KnosServiceConfiguration.Current.IsHUBServiceConfigEnabled)
                {
                    HUBRemote_ServicesTestArg argsALBENIX = new HUBRemote_ServicesTestArg();
                    HUBRemoteServicesTestEvent.RaiseEvent(argsALBENIX);

                    report.IsAlbenixSuccessfulAuthentication = argsALBENIX.IsTestValidated;
                }
                else
                {
                    report.IsAlbenixSuccessfulAuthentication = null;
                }

                return report;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione", ex);
                throw ex;
            }
        }
        #endregion

        #region Operazioni di Log
        /// <summary>
        /// Estrae il log in-memory dal filesystem secondo i permessi di quest'ultimo
        /// </summary>
        public LogReport GetLogReport(DateTime? startDate, DateTime? endDate)
        {
            try
            {
                // The optional start and end dates are passed straight to the log service, which
                // builds the in-memory report.
                LogReport currentReport = LogService.Current.GetInMemoryLogReport(startDate, endDate);
                return currentReport;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Estrae il log level corrente
        /// </summary>
        public LogLevel GetLogLevel()
        {
            try
            {
                // Reads the current runtime level from the log service.
                LogLevel currentReport = LogService.Current.GetLogLevel();
                return currentReport;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione del log level", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Imposta il livello di log richiesto, se il flag permanente è attivo si va a agire anche il parametro di configurazione permanente
        /// </summary>
        public void SetLogLevel(LogLevel level, bool setAsPermanent)
        {
            try
            {
                // The runtime level is changed first. If that throws, the method rethrows before
                // the permanent setting is touched.
                LogService.Current.SetLogLevel(level);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione del log level", ex);
                throw ex;
            }

            // With setAsPermanent, the level is also stored through AppConfiguration.LogLevel, so
            // it is saved beyond the runtime change.
            if (setAsPermanent)
            {
                try
                {
                    AppConfiguration.LogLevel = level;
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Errore durante l'impostazione permanente del log lever", ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Estrae il persorsi per raggiungere il file di log corrente
        /// </summary>
        public string GetLogFilePath()
        {
            try
            {
                // Returns the path reported by the log service; errors are logged and rethrown.
                return LogService.Current.GetLogFilePath();
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione del log file path", ex);
                throw ex;
            }

        }
        #endregion

        /// <summary>
        /// Estrae la configurazione di runtime del servizio
        /// </summary>
        public ServiceConfigurationInfo GetServiceConfigurationInfo()
        {
            // ServiceConfigurationId is parsed by name into ConfigurationType. Enum.Parse is
            // case-sensitive here and throws if the stored string matches no member, and nothing
            // in this method catches that.
            ServiceConfigurationInfo result = new ServiceConfigurationInfo()
            {
                ServiceConfigurationId = (Common.ConfigurationType)Enum.Parse(typeof(Common.ConfigurationType), Common.Configuration.Services.RemoteServerConfiguration.CurrentConfiguration.ServiceConfigurationId),
                WebSiteUrl = Common.Configuration.Services.RemoteServerConfiguration.CurrentConfiguration.SiteReferenceUrl,
                CCTSiteUrl = Common.Configuration.Services.RemoteServerConfiguration.CurrentConfiguration.SiteCCTReferenceUrl,
                HUBSiteUrl = Common.Configuration.Services.RemoteServerConfiguration.CurrentConfiguration.AlbenixFrontEndReferenceUrl,
            };
            // One request object is reused for four events. ServiceUri is read straight after each
            // event, so the order of raise-then-read matters. If a handler leaves ServiceUri
            // unset, the previous service's value is carried into the next field.
            ServiceConfigurationRequest request = new ServiceConfigurationRequest();
            ServiceCsConfigurationRequestTestEvent.RaiseEvent(request);
            result.CsServerUrl = request.ServiceUri;
            ServiceActiveConfigurationRequestTestEvent.RaiseEvent(request);
            result.ActiveServerUrl = request.ServiceUri;
            ServicePassiveConfigurationRequestTestEvent.RaiseEvent(request);
            result.PassiveServerUrl = request.ServiceUri;
            HubConfigurationRequestTestEvent.RaiseEvent(request);
            result.HUBServerUrl = request.ServiceUri;
            return result;
        }

        /// <summary>
        /// Cambia il context di servizio, restituendo il messaggio di eccezione se non è possibile riconfigurare il servizio
        /// </summary>
        public string SetServiceConfiguration(ConfigurationType newConfigurationRequest)
        {
            try
            {
                // The file manager's returned text is passed through as is; exceptions become a
                // message instead of a fault.
                ConfigurationFileManager manager = new ConfigurationFileManager();
                return manager.SetConfiguration(newConfigurationRequest);
            }
            catch(Exception ex)
            {
                return string.Format("Eccezione durante la riconfigurazione del servizio. Eccezione: {0}", ex);
            }
        }
        #endregion
    
        #region Configurazione e test configurazione dello Storage Knos (sostituti informatici)
        public StorageDatabaseConfiguration GetStorageDatabaseConfiguration()
        {
            try
            {
                // Load failures of the storage database configuration are logged and rethrown.
                StorageDatabaseConfiguration serviceConfig = StorageDatabaseConfiguration.TryLoadConfiguration();
                return serviceConfig;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'estrazione della configurazione del database", ex);
                throw ex;
            }
        }

        public void SaveStorageDatabasesConfiguration(StorageDatabaseConfiguration configToSave)
        {
            try
            {
                // Save failures are logged and rethrown.
                StorageDatabaseConfiguration.TrySaveConfiguration(configToSave);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il salvataggio configurazione del database interno del directory analyzer", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Test della configurazione del singolo database da utilizzare dei database per la migrazzione
        /// </summary>
        public string TestStorageDatabaseConfiguration(StorageDatabaseConfiguration singleDatabase)
        {
            try
            {
                return "OK";
            }
            catch (Exception ex)
            {
                return string.Format("Ecccezione durante il test della configurazione del database Storage, Eccezione: {0}", ex);
            }
        }
        #endregion
    }
}
