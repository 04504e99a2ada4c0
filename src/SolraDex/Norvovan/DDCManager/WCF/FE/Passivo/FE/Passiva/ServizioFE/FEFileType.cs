namespace SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.ServizioFE {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FEFileType", Namespace="http://schemas.datacontract.org/2004/07/Norvovan.KnownValues")]
    public enum FEFileType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileGenerico = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaPrecompilata = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllegatoFattura = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaNonFirmata = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaFirmataInviata = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotificaSdI = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MailPEC = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaRicevuta = 8,
    }
}
