/*
 * Data contracts that report directory synchronization status; they carry values only and have no
 * behavior. Each one has an IsDirectorySyncroEnabled flag, and two of them add per-state integer
 * counters alongside _NotificheSdi.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    /// <summary>
    /// Carries only the enabled flag and no counters.
    /// </summary>
    [DataContract]
   public class DirectoryHUBSyncroReport
    {
        [DataMember]
        public Boolean IsDirectorySyncroEnabled { get; set; }
    }

   /// <summary>
   /// Nine integer counters besides the flag, _NotificheSdi among them; a counter left unset
   /// serializes as zero, the int default.
   /// </summary>
   [DataContract]
   public class DyrectoryPassiveSyncroReport
   {
       [DataMember]
       public Boolean IsDirectorySyncroEnabled { get; set; }

       [DataMember]
       public int _NotificheSdi { get; set; }

       [DataMember]
       public int Accettata { get; set; }

       [DataMember]
       public int AccettazioneRecapitata { get; set; }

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

   /// <summary>
   /// Same outline as DyrectoryPassiveSyncroReport, with the flag plus _NotificheSdi, but with its
   /// own twelve state counters such as Consegnata and Scartata; only Accettata, Ricevuta and
   /// Rifiutata appear in both.
   /// </summary>
   [DataContract]
   public class DirectorySyncroReport
   {
       [DataMember]
       public Boolean IsDirectorySyncroEnabled { get; set; }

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
