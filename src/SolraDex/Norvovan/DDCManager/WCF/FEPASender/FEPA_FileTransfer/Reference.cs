namespace SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer {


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


namespace SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Attiva/2015/03", ConfigurationName="FEPA_FileTransfer.IFileTransfer")]
    public interface IFileTransfer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/UploadFE", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/UploadFEResponse")]
        SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UploadFEOutputDC UploadFE(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadFE")] SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UploadFEInputDC UploadFE1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/UploadFE", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/UploadFEResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UploadFEOutputDC> UploadFEAsync(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UploadFEInputDC UploadFE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/DownloadFileResponse")]
        SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.DownloadFileOutputDC DownloadFile(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="DownloadFile")] SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.DownloadFileInputDC DownloadFile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IFileTransfer/DownloadFileResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.DownloadFileOutputDC> DownloadFileAsync(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.DownloadFileInputDC DownloadFile);
    }
}
