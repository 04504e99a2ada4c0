/*
 * Serializable report that pairs a directory-synchronization enabled flag with one integer count
 * per named state, from Accettata to Spedita. Unset counts stay at zero, and nothing here checks
 * that they are non-negative or consistent with each other.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public class DirectorySyncroReport
    {
        [DataMember]
        public bool IsDirectorySyncroEnabled { get; set; }

        /// <summary>
        /// DataMember sets no Name, so the leading underscore is part of the serialized member
        /// name.
        /// </summary>
        [DataMember]
        public int _NotificheSdi { get; set; }
        [DataMember]
        public int Accettata { get; set; }
        [DataMember]
        public int Attesa_di_consegna { get; set; }
        
        [DataMember]
        public int Bloccata { get; set; }
        [DataMember]
        public int Consegnata { get; set; }
        [DataMember]
        public int In_spedizione { get; set; }
        
        [DataMember]
        public int Nessuna_risposta { get; set; }
        [DataMember]
        public int Non_recapitata { get; set; }
        [DataMember]
        public int Redazione { get; set; }
        
        [DataMember]
        public int Ricevuta { get; set; }
        [DataMember]
        public int Rifiutata { get; set; }
        [DataMember]
        public int Scartata { get; set; }
        [DataMember]
        public int Spedita { get; set; }
        
    }
}
