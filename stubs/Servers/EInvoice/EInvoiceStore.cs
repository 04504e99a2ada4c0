// Stand-in for the e-invoice intermediary's archive behind the FE Attiva / FE Passiva services (not available here).
// The store is a folder: index.xml per cycle (the invoices and their state) and files/ (the stored files, named by IdObject).
// Files put into Attiva/In or Passiva/In (in one step: written aside, then moved in) are taken in at the next call, as the intermediary would:
//  - Passiva/In/<invoice>.xml[.p7m]            an invoice received for the office (status Ricevuta)
//  - <cycle>/In/<invoiceBase>_XX_nnn.xml       an SdI message for that invoice (RC, NS, MC, NE, DT, AT, MT, SE): stored and
//                                              the invoice status changed after the message type (NE after its Esito).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Stubs.EInvoice
{
    [DataContract]
    public class StoredFile
    {
        [DataMember] public long IdObject { get; set; }
        [DataMember] public long IdDoc { get; set; }
        [DataMember] public string FileName { get; set; }
        [DataMember] public int FileType { get; set; }
        [DataMember] public long FileSize { get; set; }
        [DataMember] public string FileMD5 { get; set; }
    }

    [DataContract]
    public class StoredMessage
    {
        [DataMember] public long IdObject { get; set; }
        [DataMember] public string MessageId { get; set; }
        [DataMember] public string NomeFile { get; set; }
        [DataMember] public int TipoMessaggio { get; set; }
        [DataMember] public DateTime DateCreation { get; set; }
        [DataMember] public StoredFile File { get; set; }
    }

    [DataContract]
    public class StoredInvoice
    {
        [DataMember] public long IdFattura { get; set; }
        [DataMember] public string UserFileName { get; set; }
        [DataMember] public string FileName { get; set; }
        [DataMember] public string Numero { get; set; }
        [DataMember] public DateTime? Data { get; set; }
        [DataMember] public int IdStatus { get; set; }
        [DataMember] public string IdentificativoSdI { get; set; }
        [DataMember] public DateTime DateCreation { get; set; }
        [DataMember] public DateTime DateChangeStatus { get; set; }
        [DataMember] public int FlagManualEdit { get; set; }
        [DataMember] public List<StoredFile> Files { get; set; }
        [DataMember] public List<StoredMessage> Messages { get; set; }
        /// <summary>Esiti committente caricati (ciclo passivo).</summary>
        [DataMember] public List<StoredFile> Esiti { get; set; }
    }

    [DataContract]
    public class CycleIndex
    {
        [DataMember] public long LastId { get; set; }
        [DataMember] public List<StoredInvoice> Invoices { get; set; }
    }

    /// <summary>
    /// Archive of one cycle ("Attiva" or "Passiva") under Root/&lt;cycle&gt;.
    /// </summary>
    public class EInvoiceStore
    {
        // FEFileType
        public const int FatturaPrecompilata = 2, FatturaNonFirmata = 4, NotificaSdI = 6, FatturaRicevuta = 8, FileGenerico = 1;
        // TipoMessaggioSdI
        private static readonly string[] MessageTypes = { null, "RC", "NS", "MC", "NE", "DT", "AT", "MT", "SE" };

        // stati ciclo attivo (IDStato dell'intermediario)
        public const int ATTIVO_REDAZIONE = 4901, ATTIVO_RICEVUTA = 4913, ATTIVO_SCARTATA = 4907, ATTIVO_CONSEGNATA = 4905,
            ATTIVO_NON_RECAPITATA = 4908, ATTIVO_NESSUNA_RISPOSTA = 4909, ATTIVO_RIFIUTATA = 4910, ATTIVO_ACCETTATA = 4911;
        // stati ciclo passivo
        public const int PASSIVO_RICEVUTA = 5101, PASSIVO_RIFIUTATA = 5102, PASSIVO_ACCETTATA = 5103, PASSIVO_SCARTO_ESITO = 5104,
            PASSIVO_DECORRENZA_TERMINI = 5107;

        private readonly object sync = new object();
        private readonly bool attiva;

        public EInvoiceStore(string root, string cycle)
        {
            attiva = cycle == "Attiva";
            Folder = Path.Combine(root, cycle);
            Directory.CreateDirectory(FilesFolder);
            Directory.CreateDirectory(IncomingFolder);
        }

        public string Folder { get; private set; }
        public string FilesFolder { get { return Path.Combine(Folder, "files"); } }
        /// <summary>Where the intermediary puts what it receives for the office (invoices, SdI messages).</summary>
        public string IncomingFolder { get { return Path.Combine(Folder, "In"); } }
        private string IndexFile { get { return Path.Combine(Folder, "index.xml"); } }

        #region index
        private CycleIndex Load()
        {
            if (!File.Exists(IndexFile))
                return new CycleIndex { Invoices = new List<StoredInvoice>() };
            using (var fs = File.OpenRead(IndexFile))
                return (CycleIndex)new DataContractSerializer(typeof(CycleIndex)).ReadObject(fs);
        }

        private void Save(CycleIndex index)
        {
            using (var fs = File.Create(IndexFile))
                new DataContractSerializer(typeof(CycleIndex)).WriteObject(fs, index);
        }

        /// <summary>Runs an action on the index (after taking in the incoming folder) and saves it.</summary>
        public T Use<T>(Func<CycleIndex, T> action)
        {
            lock (sync)
            {
                var index = Load();
                TakeIncoming(index);
                T result = action(index);
                Save(index);
                return result;
            }
        }

        public List<StoredInvoice> Invoices()
        {
            return Use(i => i.Invoices.ToList());
        }
        #endregion

        #region files
        private StoredFile StoreFile(CycleIndex index, long idDoc, string fileName, int fileType, byte[] content)
        {
            var f = new StoredFile { IdObject = ++index.LastId, IdDoc = idDoc, FileName = fileName, FileType = fileType, FileSize = content.Length };
            using (var md5 = System.Security.Cryptography.MD5.Create())
                f.FileMD5 = BitConverter.ToString(md5.ComputeHash(content)).Replace("-", "");
            File.WriteAllBytes(Path.Combine(FilesFolder, f.IdObject.ToString()), content);
            return f;
        }

        public byte[] ReadFile(long idDoc, long idObject)
        {
            lock (sync)
            {
                var index = Load();
                var inv = index.Invoices.FirstOrDefault(i => i.IdFattura == idDoc);
                var all = inv == null ? new List<StoredFile>() :
                    inv.Files.Concat(inv.Messages.Select(m => m.File)).Concat(inv.Esiti ?? new List<StoredFile>()).ToList();
                var f = all.FirstOrDefault(x => x.IdObject == idObject);
                if (f == null)
                    return null;
                return File.ReadAllBytes(Path.Combine(FilesFolder, f.IdObject.ToString()));
            }
        }
        #endregion

        #region intermediary work
        /// <summary>UploadFE: a new active-cycle invoice, Ricevuta (or Redazione when it is to be edited).</summary>
        public StoredInvoice AddInvoice(string userFileName, byte[] content, int flagManualEdit)
        {
            return Use(index =>
            {
                var now = DateTime.Now;
                var inv = new StoredInvoice
                {
                    IdFattura = ++index.LastId,
                    UserFileName = userFileName,
                    FileName = userFileName,
                    FlagManualEdit = flagManualEdit,
                    IdStatus = attiva ? (flagManualEdit == 1 ? ATTIVO_REDAZIONE : ATTIVO_RICEVUTA) : PASSIVO_RICEVUTA,
                    DateCreation = now,
                    DateChangeStatus = now,
                    Files = new List<StoredFile>(),
                    Messages = new List<StoredMessage>(),
                    Esiti = new List<StoredFile>()
                };
                ReadInvoiceData(inv, content);
                int type = attiva ? (flagManualEdit == 1 ? FatturaPrecompilata : FatturaNonFirmata) : FatturaRicevuta;
                inv.Files.Add(StoreFile(index, inv.IdFattura, userFileName, type, content));
                // In this stub the SdI identifier is derived from the archive's own counter, so
                // invoice 7 gets "100007". With the real Sistema di Interscambio, SdI assigns the
                // identifier to each file it receives, and it is not computed from a local id.
                if (!attiva)
                    inv.IdentificativoSdI = (100000 + inv.IdFattura).ToString();
                index.Invoices.Add(inv);
                return inv;
            });
        }

        /// <summary>UploadEsitoCommittente: the buyer's response is stored with the invoice, whose status follows the Esito.</summary>
        public StoredFile AddEsito(string identificativoSdI, string nomeFileFattura, string esito, byte[] content)
        {
            return Use(index =>
            {
                var inv = index.Invoices.FirstOrDefault(i => i.IdentificativoSdI == identificativoSdI)
                          ?? index.Invoices.FirstOrDefault(i => i.FileName == nomeFileFattura);
                if (inv == null)
                    return null;
                var f = StoreFile(index, inv.IdFattura, BaseName(inv.FileName) + "_EC_" + (inv.Esiti.Count + 1).ToString("000") + ".xml", FileGenerico, content);
                inv.Esiti.Add(f);
                if (esito == "EC01") ChangeStatus(inv, PASSIVO_ACCETTATA);
                else if (esito == "EC02") ChangeStatus(inv, PASSIVO_RIFIUTATA);
                return f;
            });
        }

        private static void ChangeStatus(StoredInvoice inv, int status)
        {
            inv.IdStatus = status;
            var now = DateTime.Now;
            // a status change always moves the change date forward
            inv.DateChangeStatus = now > inv.DateChangeStatus ? now : inv.DateChangeStatus.AddMilliseconds(1);
        }

        private void TakeIncoming(CycleIndex index)
        {
            foreach (var path in Directory.GetFiles(IncomingFolder).OrderBy(p => p, StringComparer.Ordinal))
            {
                string name = Path.GetFileName(path);
                byte[] content = File.ReadAllBytes(path);
                string type = MessageTypes.Skip(1).FirstOrDefault(t => name.Contains("_" + t + "_"));
                if (type == null)
                {
                    if (attiva)
                        continue; // in the active cycle only messages arrive
                    var now = DateTime.Now;
                    var inv = new StoredInvoice
                    {
                        IdFattura = ++index.LastId, UserFileName = name, FileName = name, IdStatus = PASSIVO_RICEVUTA,
                        DateCreation = now, DateChangeStatus = now,
                        Files = new List<StoredFile>(), Messages = new List<StoredMessage>(), Esiti = new List<StoredFile>()
                    };
                    // As in AddInvoice, the identifier is 100000 plus the local id here, not a
                    // value assigned by SdI.
                    inv.IdentificativoSdI = (100000 + inv.IdFattura).ToString();
                    ReadInvoiceData(inv, content);
                    inv.Files.Add(StoreFile(index, inv.IdFattura, name, FatturaRicevuta, content));
                    index.Invoices.Add(inv);
                }
                else
                {
                    string invoiceBase = name.Substring(0, name.IndexOf("_" + type + "_"));
                    var inv = index.Invoices.FirstOrDefault(i => BaseName(i.FileName) == invoiceBase);
                    if (inv == null)
                        continue; // stays in the folder until its invoice exists
                    var f = StoreFile(index, inv.IdFattura, name, NotificaSdI, content);
                    inv.Messages.Add(new StoredMessage
                    {
                        IdObject = f.IdObject, MessageId = f.IdObject.ToString(), NomeFile = name, DateCreation = DateTime.Now,
                        TipoMessaggio = Array.IndexOf(MessageTypes, type), File = f
                    });
                    int? status = StatusAfterMessage(type, content);
                    if (status.HasValue)
                        ChangeStatus(inv, status.Value);
                }
                File.Delete(path);
            }
        }

        private int? StatusAfterMessage(string type, byte[] content)
        {
            if (attiva)
            {
                switch (type)
                {
                    case "RC": return ATTIVO_CONSEGNATA;
                    case "NS": return ATTIVO_SCARTATA;
                    case "MC": return ATTIVO_NON_RECAPITATA;
                    case "AT": return ATTIVO_NON_RECAPITATA;
                    case "DT": return ATTIVO_NESSUNA_RISPOSTA;
                    case "NE":
                        string esito = ReadElement(content, "Esito");
                        return esito == "EC01" ? ATTIVO_ACCETTATA : esito == "EC02" ? (int?)ATTIVO_RIFIUTATA : null;
                }
                return null;
            }
            switch (type)
            {
                case "DT": return PASSIVO_DECORRENZA_TERMINI;
                case "SE": return PASSIVO_SCARTO_ESITO;
            }
            return null;
        }

        private static void ReadInvoiceData(StoredInvoice inv, byte[] content)
        {
            inv.Numero = ReadElement(content, "Numero");
            DateTime d;
            if (DateTime.TryParse(ReadElement(content, "Data"), out d))
                inv.Data = d;
        }

        private static string ReadElement(byte[] content, string localName)
        {
            try
            {
                using (var ms = new MemoryStream(content))
                {
                    var el = XDocument.Load(ms).Descendants().FirstOrDefault(e => e.Name.LocalName == localName);
                    return el == null ? null : el.Value.Trim();
                }
            }
            catch
            {
                return null; // not XML (e.g. signed): no data to read
            }
        }

        public static string BaseName(string fileName)
        {
            string name = fileName;
            while (Path.HasExtension(name))
                name = Path.GetFileNameWithoutExtension(name);
            return name;
        }
        #endregion
    }
}
