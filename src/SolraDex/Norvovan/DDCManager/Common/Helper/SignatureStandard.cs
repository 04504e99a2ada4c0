namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    /// <summary>
    /// Standard di firma digitale applicabile a un file.
    /// </summary>
    public enum SignatureStandard
    {
        Cades,
        Pades,
        Xades
    }
}
