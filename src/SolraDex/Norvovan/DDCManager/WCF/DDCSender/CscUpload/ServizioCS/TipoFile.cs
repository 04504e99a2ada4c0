namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    /// <summary>
    /// Tipo Nome XXX (LUNG 3)
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoFile", Namespace="http://www.solradex.com/CS/2017/05")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TipoFile : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DTE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DTR = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ANN = 3,
    }
}
