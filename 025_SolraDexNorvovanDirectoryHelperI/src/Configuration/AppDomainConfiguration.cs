using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration
{
    [DataContract]
    public class AppDomainConfiguration : ConfigurationBaseClass
    {

        public static string NORVOVAN_APP_DOMAIN_CONFIGURATION = "NORVOVAN_APP_DOMAIN_CONFIGURATION";


        public AppDomainConfiguration()
        {
            this.DomainList = new List<AppDomainConfig>();
        }



        [DataMember]
        public List<AppDomainConfig> DomainList { get;set; }




        /// <summary>
        /// Punto di notifica dell'avvio del pannello utente
        /// </summary>
        public event Action OfficePanelStarted;


        /// <summary>
        /// Gestisce il momento di deserializzazione della configurazione generale
        /// In questo momento la configurazione raggruppa gli eventi dei sotto
        /// componenti configurati
        /// </summary>     
        [OnDeserialized]
        public void OnDeserialized(StreamingContext context)
        {
            RegisterPanelStartEvent();
        }




     
        /// <summary>
        /// Registra l'evendo di avvio dei vari domini configurati
        /// </summary>
        private void RegisterPanelStartEvent()
        {
            foreach (var config in this.DomainList)
            {
                //Registra un gestore degli eventi di avvio
                config.OfficePanelStarted -= new Action(d_OfficePanelStarted);
                config.OfficePanelStarted += new Action(d_OfficePanelStarted);
            }
        }

        /// <summary>
        /// Raccoglie gli eventi dei componenti e con il più ampio perimetro possibile
        /// segnala l'evento in configurazione
        /// </summary>
        void d_OfficePanelStarted()
        {
            if (this.OfficePanelStarted != null)
                this.OfficePanelStarted();
        }


    }
}
