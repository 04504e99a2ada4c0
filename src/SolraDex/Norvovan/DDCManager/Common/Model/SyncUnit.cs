/*
 * Data carriers for FEPA and HUB synchronisation. SyncUnit describes one document whose status
 * changed, with its files (SyncFile) and attached SdI messages (AttachedSyncMessage), and
 * SyncHubUnit adds HUB routing and download options to it. SyncInfo and SyncHubInfo hold the
 * progress of each directory between runs through DataContract serialization, and only their
 * DataMember properties are written. SyncInfo tracks paging of the remote change list. SyncHubInfo
 * keeps one SyncHubCompanyInfo per company, created the first time that company is requested, with
 * START_DATE as its starting point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.Common.Model
{
    /// <summary>
    /// Documento con stato cambiato restituito dai servizi di sincronizzazione (FEPA ciclo attivo/passivo).
    /// </summary>
    public class SyncUnit
    {
        /// <summary>
        /// Both lists start empty, so callers can add files and messages without null checks; the
        /// public setters can still replace them with null.
        /// </summary>
        public SyncUnit()
        {
            this.FileList = new List<SyncFile>();
            this.MessaggiSdI = new List<AttachedSyncMessage>();
        }

        public string UserFileName { get; set; }
        public DateTime DateChangeStatus { get; set; }
        public DateTime? DateCreation { get; set; }
        public DateTime? DataFattura { get; set; }
        public string NumeroFattura { get; set; }
        public int IdStatus { get; set; }
        public string IdentificativoSdi { get; set; }
        public long IdKnosObject { get; set; }
        public List<SyncFile> FileList { get; set; }
        public List<AttachedSyncMessage> MessaggiSdI { get; set; }
    }

    /// <summary>
    /// Documento con stato cambiato restituito dal HUB.
    /// </summary>
    public class SyncHubUnit : SyncUnit
    {
        public string HubId { get; set; }
        public string CompanyId { get; set; }
        public string SyncronizedDirectoryPath { get; set; }
        public bool IsActiveCicle { get; set; }
        public string AlbenixSenderId { get; set; }
        public string AlbenixRecipientId { get; set; }
        public HUBFlow SourceFlow { get; set; }
        public string StatusName { get; set; }
        public bool IsConfirmDownloadRequested { get; set; }
        public bool DownloadOriginalFile { get; set; }
        public bool DownloadAllfilesInSameDirectory { get; set; }
    }

    public class SyncFile
    {
        /// <summary>Tipo file; il valore numerico è quello del FileType remoto (FEFileType)</summary>
        public enum Type
        {
            /// <summary>
            /// Members that share a number are the same enum value: XmlFatturaUnsigned and
            /// FatturaXML are both 4, and MessaggioSdI and NotificaEsito are both 6. A stored
            /// FileType cannot tell them apart, and ToString may return either name.
            /// </summary>
            XmlFatturaUnsigned = 4,        // FatturaNonFirmata
            ConersazionePrecompilata = 2,  // FatturaPrecompilata
            FatturaXML = 4,                // FatturaNonFirmata (stesso file)
            FatturaFirmata = 5,            // FatturaFirmataInviata
            MessaggioSdI = 6,              // NotificaSdI
            Notifica = 8,                  // FatturaRicevuta (ciclo passivo)
            NotificaEsito = 6              // NotificaSdI (ciclo passivo)
        }

        public string FileName { get; set; }
        public Type FileType { get; set; }
        public string FileDescr { get; set; }
        public string FileMD5 { get; set; }
        public long FileSize { get; set; }
        public long IdDoc { get; set; }
        public long IdObject { get; set; }
    }

    public class AttachedSyncMessage
    {
        /// <summary>Tipo messaggio SdI; il valore numerico è quello del TipoMessaggioSdI remoto</summary>
        public enum Type
        {
            /// <summary>
            /// An integer outside 1 to 9 still converts to this enum by cast, but it matches no
            /// named member.
            /// </summary>
            RC = 1, NS = 2, MC = 3, NE = 4, DT = 5, AT = 6, MT = 7, SE = 8, EC = 9
        }

        /// <summary>
        /// FileList starts empty, as it does in SyncUnit.
        /// </summary>
        public AttachedSyncMessage()
        {
            this.FileList = new List<SyncFile>();
        }

        public DateTime? DateCreation { get; set; }
        public List<SyncFile> FileList { get; set; }
        public string IdentificativoSdI { get; set; }
        public long IdObject { get; set; }
        public string NomeFile { get; set; }
        public string MessageId { get; set; }
        public Type TipoMessaggio { get; set; }
    }

    /// <summary>
    /// Stato della sincronizzazione FEPA di una directory (salvato su file).
    /// </summary>
    [DataContract]
    public class SyncInfo
    {
        /// <summary>
        /// Only DataMember properties are serialized; NextPageToRequest is derived and never
        /// stored.
        /// </summary>
        [DataMember]
        public DateTime? MaxChangeStateReceived { get; set; }
        [DataMember]
        public DateTime? LastUpdateDateReceived { get; set; }
        /// <summary>
        /// LastUpdateTime is not nullable, so an instance that never set it serializes
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LastUpdateTime { get; set; }
        /// <summary>
        /// Null means no page has been elaborated yet; NextPageToRequest relies on this.
        /// </summary>
        [DataMember]
        public int? LastPageElaborated { get; set; }
        [DataMember]
        public int? PageCount { get; set; }

        /// <summary>
        /// Pages count from 1: with LastPageElaborated null it returns 1, and after page 3 it
        /// returns 4. It never compares against PageCount, so the caller decides when the last page
        /// has been passed.
        /// </summary>
        public int NextPageToRequest()
        {
            return (this.LastPageElaborated ?? 0) + 1;
        }
    }

    /// <summary>
    /// Stato della sincronizzazione HUB di una directory, per azienda (salvato su file).
    /// </summary>
    [DataContract]
    public class SyncHubInfo
    {
        /// <summary>
        /// The starting point given to a company seen for the first time; as a static member it is
        /// not serialized.
        /// </summary>
        public static readonly DateTime START_DATE = new DateTime(2013, 1, 1);

        [DataMember]
        public List<SyncHubCompanyInfo> Companies { get; set; }

        /// <summary>
        /// Looks the company up by exact, case-sensitive CompanyId. If none is found, it adds a new
        /// entry starting at START_DATE, so every call returns an object held in Companies and
        /// changes to it are saved with the list. With duplicate ids the first one wins, and a null
        /// companyId matches an entry whose CompanyId is null.
        /// </summary>
        public SyncHubCompanyInfo GetsyncCompanyInfo(string companyId)
        {
            // Companies can be null after deserialization, because DataContractSerializer runs no
            // constructor and this class sets no initial list.
            if (this.Companies == null)
                this.Companies = new List<SyncHubCompanyInfo>();
            var info = this.Companies.FirstOrDefault(c => c.CompanyId == companyId);
            if (info == null)
            {
                info = new SyncHubCompanyInfo { CompanyId = companyId, LastChangedStatusTime = START_DATE };
                this.Companies.Add(info);
            }
            return info;
        }
    }

    /// <summary>
    /// LastChangedStatusTime is nullable, yet entries created by GetsyncCompanyInfo always start
    /// with START_DATE.
    /// </summary>
    [DataContract]
    public class SyncHubCompanyInfo
    {
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public DateTime? LastChangedStatusTime { get; set; }
    }
}
