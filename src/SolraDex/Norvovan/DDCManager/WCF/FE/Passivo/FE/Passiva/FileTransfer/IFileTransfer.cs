namespace SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Passiva/2015/03", ConfigurationName="FE.Passiva.FileTransfer.IFileTransfer")]
    public interface IFileTransfer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/UploadEsitoCommittente", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/UploadEsitoCommittenteResponse")]
        SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UploadEsitoCommittenteOutputDC UploadEsitoCommittente(SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadEsitoCommittente")] SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UploadEsitoCommittenteInputDC UploadEsitoCommittente1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/UploadEsitoCommittente", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/UploadEsitoCommittenteResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UploadEsitoCommittenteOutputDC> UploadEsitoCommittenteAsync(SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UploadEsitoCommittenteInputDC UploadEsitoCommittente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/DownloadFileResponse")]
        SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.DownloadFileOutputDC DownloadFile(SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="DownloadFile")] SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.DownloadFileInputDC DownloadFile1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/DownloadFileResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.DownloadFileOutputDC> DownloadFileAsync(SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.DownloadFileInputDC DownloadFile);
    }
}
