#region Using Directives


#endregion

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// Contiene le informazioni relative ai dati anagrafici di un certificato
    /// </summary>
    public class CertificateInfo
    {
        /// <summary>
        /// Chiave univoca del certificato
        /// </summary>
        public string CertificateId { get; set; }

        /// <summary>
        /// Pass del certificato
        /// </summary>
        public string CertificatePin { get; set; }

        /// <summary>
        /// Username per l'accesso al server
        /// </summary>
        public string ServerAccessUsername { get; set; }


        /// <summary>
        /// Password per l'accesso al server
        /// </summary>
        public string ServerAccessPassword { get; set; }
    }
}
