/*
 * Counterpart of DirectorySyncroReport with a different set of counters: an enabled flag,
 * _NotificheSdi, and one int per listed state, such as DecorrenzaTermini or ScartoEsito.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public class DyrectoryPassiveSyncroReport
    {
        [DataMember]
        public bool IsDirectorySyncroEnabled { get; set; }

        [DataMember]
        public int _NotificheSdi { get; set; }
        [DataMember]
        public int Accettata { get; set; }
        [DataMember]
        public int AccettazioneRecapitata { get; set; }
        
        
        /// <summary>
        /// Like every counter here, this stays zero when it is not set.
        /// </summary>
        [DataMember]
        public int DecorrenzaTermini { get; set; }
        [DataMember]
        public int GestioneSingoleFatture { get; set; }
        [DataMember]
        public int Ricevuta { get; set; }
        [DataMember]
        public int Rifiutata { get; set; }
        [DataMember]
        public int RifiutoRecapitato { get; set; }
        
        [DataMember]
        public int ScartoEsito { get; set; }
    }
}
