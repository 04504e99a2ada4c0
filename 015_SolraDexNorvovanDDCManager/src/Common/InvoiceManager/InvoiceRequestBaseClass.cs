/*
 * Base data contract for the accept and reject invoice requests, which add no members of their
 * own. Both carry exactly these three members: a file path, an invoice reference and a user
 * annotation.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.InvoiceManager
{
    [DataContract]
    public class InvoiceRequestBaseClass
    {
        /// <summary>
        /// Assoluto, con percorso
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public RiferimentoFattura RiferimentoFattura { get; set; }

        [DataMember]
        public string AnnotazioneUtente { get; set; }
    }

    public class RiferimentoFattura
    {
        /// <summary>
        /// All three reference parts are strings, and this type applies no format or range check to
        /// them.
        /// </summary>
        [DataMember]
        public string AnnoFattura { get; set; }

        [DataMember]
        public string PosizioneFattura { get; set; }

        [DataMember]
        public string NumeroFattura { get; set; }
    }
}
