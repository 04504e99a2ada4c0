#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FileTransferClient : System.ServiceModel.ClientBase<IFileTransfer>, IFileTransfer {
        
        public FileTransferClient() {
        }
        
        public FileTransferClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileTransferClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public UploadPdIOutputDC UploadPdI(UserIdentityInputDC UserIdentity, UploadPdIInputDC UploadPdI1) {
            return base.Channel.UploadPdI(UserIdentity, UploadPdI1);
        }
        
        public System.Threading.Tasks.Task<UploadPdIOutputDC> UploadPdIAsync(UserIdentityInputDC UserIdentity, UploadPdIInputDC UploadPdI) {
            return base.Channel.UploadPdIAsync(UserIdentity, UploadPdI);
        }
        
        public UploadPdIOutputDC UploadTypedPdI(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdI(UserIdentity, UploadPdI);
        }
        
        public System.Threading.Tasks.Task<UploadPdIOutputDC> UploadTypedPdIAsync(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdIAsync(UserIdentity, UploadPdI);
        }
        
        public UploadPdIOutputDC_v2 UploadTypedPdI_v2(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdI_v2(UserIdentity, UploadPdI);
        }
        
        public System.Threading.Tasks.Task<UploadPdIOutputDC_v2> UploadTypedPdI_v2Async(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI) {
            return base.Channel.UploadTypedPdI_v2Async(UserIdentity, UploadPdI);
        }
        
        public RettificaPdIOutputDC RettificaTypedPdI(UserIdentityInputDC UserIdentity, RettificaPdIInputDC RettificaPdI) {
            return base.Channel.RettificaTypedPdI(UserIdentity, RettificaPdI);
        }
        
        public System.Threading.Tasks.Task<RettificaPdIOutputDC> RettificaTypedPdIAsync(UserIdentityInputDC UserIdentity, RettificaPdIInputDC RettificaPdI) {
            return base.Channel.RettificaTypedPdIAsync(UserIdentity, RettificaPdI);
        }
        
        public RettificaPdIOutputDC_v2 RettificaPdI_v2(UserIdentityInputDC UserIdentity, RettificaPdIInputDC_v2 RettificaPdI) {
            return base.Channel.RettificaPdI_v2(UserIdentity, RettificaPdI);
        }
        
        public System.Threading.Tasks.Task<RettificaPdIOutputDC_v2> RettificaPdI_v2Async(UserIdentityInputDC UserIdentity, RettificaPdIInputDC_v2 RettificaPdI) {
            return base.Channel.RettificaPdI_v2Async(UserIdentity, RettificaPdI);
        }
        
        public DownloadFileOutputDC DownloadFile(UserIdentityInputDC UserIdentity, DownloadFileInputDC DownloadFile1) {
            return base.Channel.DownloadFile(UserIdentity, DownloadFile1);
        }
        
        public System.Threading.Tasks.Task<DownloadFileOutputDC> DownloadFileAsync(UserIdentityInputDC UserIdentity, DownloadFileInputDC DownloadFile) {
            return base.Channel.DownloadFileAsync(UserIdentity, DownloadFile);
        }
        
        public DownloadFileOutputDC_v2 DownloadFile_v2(UserIdentityInputDC UserIdentity, DownloadFileInputDC_v2 DownloadFile) {
            return base.Channel.DownloadFile_v2(UserIdentity, DownloadFile);
        }
        
        public System.Threading.Tasks.Task<DownloadFileOutputDC_v2> DownloadFile_v2Async(UserIdentityInputDC UserIdentity, DownloadFileInputDC_v2 DownloadFile) {
            return base.Channel.DownloadFile_v2Async(UserIdentity, DownloadFile);
        }
        
        public DownloadACCOutputDC DownloadFileAttestatoCorrettaConservazione(UserIdentityInputDC UserIdentity, DownloadACCInputDC downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazione(UserIdentity, downloadFile);
        }
        
        public System.Threading.Tasks.Task<DownloadACCOutputDC> DownloadFileAttestatoCorrettaConservazioneAsync(UserIdentityInputDC UserIdentity, DownloadACCInputDC downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazioneAsync(UserIdentity, downloadFile);
        }
        
        public DownloadACCOutputDC_v2 DownloadFileAttestatoCorrettaConservazione_v2(UserIdentityInputDC UserIdentity, DownloadACCInputDC_v2 downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazione_v2(UserIdentity, downloadFile);
        }
        
        public System.Threading.Tasks.Task<DownloadACCOutputDC_v2> DownloadFileAttestatoCorrettaConservazione_v2Async(UserIdentityInputDC UserIdentity, DownloadACCInputDC_v2 downloadFile) {
            return base.Channel.DownloadFileAttestatoCorrettaConservazione_v2Async(UserIdentity, downloadFile);
        }
    }
}

#pragma warning restore 1591
