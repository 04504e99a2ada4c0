using System.ComponentModel.DataAnnotations;

using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService
{
    /// <summary>
    /// Dettaglio informazioni
    /// </summary>
    public class Upload : IMetadataDataContract
    {
        /// <summary>
        /// Gets or Sets senderId
        /// </summary>
            
            
            
        [Required]
        [StringLength(16)]
        public string senderId{ get; set; } 
     

        /// <summary>
        /// Gets or Sets recipientId
        /// </summary>
            
            
            
        [Required]
        [StringLength(16)]
        
        public string recipientId{ get; set; } 
    

        /// <summary>
        /// Gets or Sets batchId
        /// </summary>
            
            
            
        [Required]
        [StringLength(64)]
        public string batchId{ get; set; } 
      

        /// <summary>
        /// Gets or Sets files
        /// </summary>
        [Required]
        public File[] files { get; set; }
           

        /// <summary>
        /// Gets or Sets flow
        /// </summary>
        [Required]
        public Flow flow { get; set; }
            
    }
}
