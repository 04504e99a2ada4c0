namespace SolraDex.Norvovan.DDCManager.Common.KnosApiInterop
{
    /// <summary>
    /// File da allegare alla pubblicazione Knos
    /// </summary>
    public class AttachData
    {
        public string FileName { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// Impronta SHA-256 del file
        /// </summary>
        public string HashValue { get; set; }
    }
}
