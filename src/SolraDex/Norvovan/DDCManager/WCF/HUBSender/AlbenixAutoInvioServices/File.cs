using System.ComponentModel.DataAnnotations;

using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices
{
    /// <summary>
    /// Dettaglio sul contenuto del file dati
    /// </summary>
    public class File : IMetadataDataContract
    {
    }
}
