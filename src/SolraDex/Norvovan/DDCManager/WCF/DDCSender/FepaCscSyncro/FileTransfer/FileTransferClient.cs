#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileTransferClient : System.ServiceModel.ClientBase<IFileTransfer>, IFileTransfer {
        
        public FileTransferClient() {
        }
        
        public FileTransferClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileTransferClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateSchedaUtente(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC CreateSchedaUtente1) {
            return base.Channel.CreateSchedaUtente(UserIdentity, CreateSchedaUtente1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateSchedaUtenteAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC CreateSchedaUtente) {
            return base.Channel.CreateSchedaUtenteAsync(UserIdentity, CreateSchedaUtente);
        }        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateProduttore(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateProduttoreInputDC CreateProduttore1) {
            return base.Channel.CreateProduttore(UserIdentity, CreateProduttore1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateProduttoreAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateProduttoreInputDC CreateProduttore) {
            return base.Channel.CreateProduttoreAsync(UserIdentity, CreateProduttore);
        }        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateDelegante(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateDeleganteInputDC CreateDelegante1) {
            return base.Channel.CreateDelegante(UserIdentity, CreateDelegante1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateDeleganteAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateDeleganteInputDC CreateDelegante) {
            return base.Channel.CreateDeleganteAsync(UserIdentity, CreateDelegante);
        }        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateRivenditore(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC CreateRivenditore1) {
            return base.Channel.CreateRivenditore(UserIdentity, CreateRivenditore1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateRivenditoreAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC CreateRivenditore) {
            return base.Channel.CreateRivenditoreAsync(UserIdentity, CreateRivenditore);
        }        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateReteDistribuzione(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC CreateReteDistribuzione1) {
            return base.Channel.CreateReteDistribuzione(UserIdentity, CreateReteDistribuzione1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateReteDistribuzioneAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC CreateReteDistribuzione) {
            return base.Channel.CreateReteDistribuzioneAsync(UserIdentity, CreateReteDistribuzione);
        }        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIOutputDC UploadPdI(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIInputDC UploadPdI1) {
            return base.Channel.UploadPdI(UserIdentity, UploadPdI1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIOutputDC> UploadPdIAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIInputDC UploadPdI) {
            return base.Channel.UploadPdIAsync(UserIdentity, UploadPdI);
        }
    }
}
