namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HashType", Namespace="http://schemas.datacontract.org/2004/07/KnosCS.KnownValues")]
    public enum HashType {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA256 = 1,
    }
}
