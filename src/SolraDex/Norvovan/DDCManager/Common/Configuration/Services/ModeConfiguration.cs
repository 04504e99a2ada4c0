using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.Services
{
    /// <summary>
    /// Modalità di servizio (portale): nome, id, siti di riferimento e endpoint dei servizi remoti per chiave.
    /// </summary>
    [DataContract]
    public class ModeConfiguration
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ServiceConfigurationId { get; set; }

        [DataMember]
        public string SiteReferenceUrl { get; set; }

        [DataMember]
        public string SiteCCTReferenceUrl { get; set; }

        [DataMember]
        public string AlbenixConsoleReferenceUrl { get; set; }

        [DataMember]
        public string AlbenixFrontEndReferenceUrl { get; set; }

        [DataMember]
        public List<EndPointInfo> EndPoints { get; set; }

        /// <summary>
        /// Aggiunge l'endpoint solo se la chiave non è già presente: un valore salvato resta com'è.
        /// </summary>
        public void AddEndPointAddress(string key, string endPointAddressUrl, string bindingName)
        {
            if (EndPoints == null)
                EndPoints = new List<EndPointInfo>();
            if (!EndPoints.Any(e => e.Key == key))
                EndPoints.Add(new EndPointInfo { Key = key, EndPointAddressUrl = endPointAddressUrl, BindingName = bindingName });
        }

        /// <summary>
        /// Rimuove l'endpoint della chiave, così che la successiva AddEndPointAddress rimetta il valore predefinito.
        /// </summary>
        public void ResetEndpointAddress(string key)
        {
            if (EndPoints != null)
                EndPoints.RemoveAll(e => e.Key == key);
        }

        public EndPointInfo GetEndPointAddress(string key)
        {
            var result = EndPoints == null ? null : EndPoints.FirstOrDefault(e => e.Key == key);
            if (result == null)
                throw new Exception(string.Format("Endpoint [{0}] non configurato per la modalità [{1}]", key, ServiceConfigurationId));
            return result;
        }
    }
}
