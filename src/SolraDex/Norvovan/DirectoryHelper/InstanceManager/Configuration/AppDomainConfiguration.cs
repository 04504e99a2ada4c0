using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using System.Net.NetworkInformation;
using System.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration
{
    [DataContract]
    public class AppDomainConfiguration : ConfigurationBaseClass
    {
        /// <summary>
        /// Nomefile di configurazione
        /// </summary>
        public static string KNOS_APP_DOMAIN_CONFIGURATION = "KNOS_APP_DOMAIN_CONFIGURATION";
        /// <summary>
        /// Configurazione corrente
        /// </summary>
        static AppDomainConfiguration _current;
        /// <summary>
        /// Costruttore
        /// </summary>
        public AppDomainConfiguration()
        {
            DomainList = new List<AppDomainConfig>();
        }

        /// <summary>
        /// Elenco definizioni di domini di uffici
        /// </summary>
        [DataMember()]
        public List<AppDomainConfig> DomainList
        {
            get;
            set;
        }

        /// <summary>
        /// Carica una volta e restituisce la configurazione dell'AppDomain Manager
        /// </summary>
        public static AppDomainConfiguration Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        //DOPPIO CONTROLLO LOCK, se durante il lock è stata caricata
                        //la configurazione di instanceManager, evitare di ricaricarla
                        if (_current == null)
                        {
                            TryLoadConfiguration();
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Tenta il caricamento della configurazione dell'AppDomain Manager
        /// </summary>
        /// <returns></returns>
        public static AppDomainConfiguration TryLoadConfiguration()
        {
            //Caricare la configurazione salvata su xml
            _current = TryLoadConfiguration<AppDomainConfiguration>(KNOS_APP_DOMAIN_CONFIGURATION);
            return _current;
        }

        /// <summary>
        /// Tenta il salvataggio della configurazione dell'AppDomain Manager
        /// </summary>
        /// <returns></returns>
        public static AppDomainConfiguration TrySaveConfiguration(AppDomainConfiguration configToSave)
        {
            //Salvare la configurazione su xml
            return TrySaveConfiguration<AppDomainConfiguration>(KNOS_APP_DOMAIN_CONFIGURATION, configToSave);
        }


        /// <summary>
        /// Porta su cui caricare il canale di comunicazione del servzio di InstanceManager
        /// per poterlo comandare dall'app di testing
        /// </summary>
        int? instanceServiceChannelPort = null;
        private static object lockObject = new object();

        /// <summary>
        /// Porta su cui caricare il canale di comunicazione del servzio di InstanceManager
        /// per poterlo comandare dall'app di testing
        /// </summary>
        public int InstanceServiceChannelPort
        {
            get
            {
                try
                {
                    if (!instanceServiceChannelPort.HasValue)
                    {
                        instanceServiceChannelPort = int.Parse(ConfigurationManager.AppSettings["InstanceServiceChannelPort"]);
                    }
                    return instanceServiceChannelPort.Value;
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione della porta per il canale di elaborazione", ex);
                    throw ex;
                }
            }
            set
            {
                instanceServiceChannelPort = value;
            }
        }


        /// <summary>
        /// Test per la nuova configurazione, fa dei controlli sulla validità
        /// della configurazione, porta condivisa etc
        /// </summary>
        /// <param name="configurationToTest"></param>
        /// <returns>OK se è tutto valido altrimenti messaggio di errore</returns>
        internal string TestNewAppDomainConfiguration(AppDomainConfig configurationToTest)
        {
            try
            {
                if (this.DomainList.Any(t => t.Code.Equals(configurationToTest.Code, StringComparison.InvariantCultureIgnoreCase)))
                {
                    return "Esiste già un servizio con lo stesso nome";
                }
                if (this.DomainList.Any(t => t.ServiceManagerChannelPort.Equals(configurationToTest.ServiceManagerChannelPort)))
                {
                    return "La porta indicata è già stata utilizzata da un'altro ufficio";
                }
                if (this.DomainList.Any(t => t.OfficeHexColor.Equals(configurationToTest.OfficeHexColor)))
                {
                    return "Il colore utilizzato è già stato assegnato ad un altro ufficio";
                }
                foreach (TcpConnectionInformation info in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections())
                {
                    if (info.LocalEndPoint.Port == configurationToTest.ServiceManagerChannelPort)
                    {
                        return "La porta indicata è utilizzata da un servizio di rete (non directory annalizer)";
                    }
                }
                foreach (var endPoint in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners())
                {
                    if (endPoint.Port == configurationToTest.ServiceManagerChannelPort)
                    {
                        return "La porta indicata è utilizzata da un servizio di rete (non directory annalizer)";
                    }
                }
                return "OK";
            }
            catch (Exception ex)
            {
                return "Si è verificato un errore durante il test, impossibile proseguire. Errore:" + ex.ToString();
            }
        }

        /// <summary>
        /// Rimuove una configurazione dell'appDomain manager
        /// </summary>
        /// <param name="appDomainCode"></param>
        /// <returns></returns>
        internal void RemoveConfiguration(String appDomainCode)
        {
            try
            {

                var _appDomainDefinition = this.DomainList.Where(d => d.Code.Equals(appDomainCode, StringComparison.InvariantCultureIgnoreCase))
                                                  .FirstOrDefault();
                if (_appDomainDefinition != null)
                {
                    DomainList.Remove(_appDomainDefinition);
                    TrySaveConfiguration(this);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Aggiunge una configurazione di ufficio e salva la configurazione
        /// </summary>
        /// <param name="configToAdd"></param>
        internal void AddAppDomainConfiguration(AppDomainConfig configToAdd)
        {
            try
            {
                var testResult = TestNewAppDomainConfiguration(configToAdd);
                if (testResult != "OK")
                {
                    throw new Exception("Errore nuovo ufficio non configurabile. Errore: " + testResult);
                }
                //OK aggiung l'ufficio
                DomainList.Add(configToAdd);

                //Salvo la configurazione
                TrySaveConfiguration(this);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal static bool Exist()
        {
            return Exist(KNOS_APP_DOMAIN_CONFIGURATION);
        }
    }
}
