using System;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz
{
    public class AppDomainConfigurationBiz : BaseBiz
    {



        AppDomainConfigurationServiceProxy appDomainServiceProxy;

        AppDomainConfiguration currentConfiguration;




        public AppDomainConfigurationBiz()
        {
            this.appDomainServiceProxy = new AppDomainConfigurationServiceProxy();
        }


        /// <summary>
        /// Legge la configurazione corrente
        /// </summary>
        public void LoadConfiguration()
        {
            var packageResult = this.appDomainServiceProxy.GetAppDomainConfiguration();
            //Consegna la configurazione al rappresentatore
            this.CurrentConfiguration = packageResult;
        }

        /// <summary>
        /// Valida la configurazione corrente
        /// </summary>
        private bool ValidateConfiguration()
        {
            return true;
        }

        /// <summary>
        /// Testa una nuova configurazione
        /// </summary>
        public string TestNewAppDomainConfiguration(AppDomainConfig configToTest)
        {
            string result = "OK";
            //Prova e riceve un errore per come il servizio si comporta davanti ad errori
            try
            {
                result = this.appDomainServiceProxy.TestNewAppDomainConfiguration(configToTest);
            }
            catch(Exception ex)
            {
                result = ex.ToString();
            }
            return result;
        }


        /// <summary>
        /// Configurazione corrente
        /// </summary>
        public AppDomainConfiguration CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                if (!object.Equals(currentConfiguration, value))
                {
                    this.OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    this.OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        public string ConfigurationName
        {
            get
            {
                return "Configurazione elenco uffici";
            }
        }

        internal void AddNewConfiguration(AppDomainConfig appDomainConfig)
        {
            appDomainServiceProxy.AddAppDomainConfiguration(appDomainConfig);
        }

        /// <summary>
        /// Restituisce lo stato corrente di un AppDomain
        /// </summary>
        /// <param name="appDomainCode"></param>
        /// <returns></returns>
        public AppDomainStatusReport GetAppDomainStatus(string appDomainCode)
        {
            return this.appDomainServiceProxy.GetAppDomainStatus(appDomainCode);
        }

        /// <summary>
        /// Avvia un appDomain
        /// </summary>
        /// <param name="appDomainCode"></param>
        /// <returns></returns>
        public AppDomainStatusReport StartAppDomain(string appDomainCode)
        {
            return this.appDomainServiceProxy.StartAppDomain(appDomainCode);
        }

        /// <summary>
        /// Ferma un appDomain

        /// </summary>
        /// <param name="appDomainCode"></param>
        /// <returns></returns>
        public AppDomainStatusReport StopAppDomain(string appDomainCode)
        {
            return this.appDomainServiceProxy.StopAppDomain(appDomainCode);
        }
        /// <summary>
        /// Elimina un domain config
        /// </summary>
        /// <param name="appDomainCode"></param>
        internal string DeleteConfiguration(string appDomainCode)
        {
           return this.appDomainServiceProxy.DeleteConfiguration(appDomainCode);
        }
        /// <summary>
        /// Esegue l'aggiormanto delle configurazioni autostart
        /// </summary>
        /// <param name="appDomaincode"></param>
        /// <param name="newAutostartCheck"></param>
        internal void ChangeAutoStartConfigurationOption(string appDomaincode, bool newAutostartCheck)
        {
            this.appDomainServiceProxy.ChangeAutoStartConfigurationOption(appDomaincode,newAutostartCheck);
        }
    }
}
