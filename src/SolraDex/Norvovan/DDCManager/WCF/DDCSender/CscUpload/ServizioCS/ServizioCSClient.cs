namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServizioCSClient : System.ServiceModel.ClientBase<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IServizioCS>, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IServizioCS {
        
        public ServizioCSClient() {
        }
        
        public ServizioCSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServizioCSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServizioCSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServizioCSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetPdIOutputDC GetPdI(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile) {
            return base.Channel.GetPdI(UserIdentity, IdPdI, DownloadFile);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetPdIOutputDC> GetPdIAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile) {
            return base.Channel.GetPdIAsync(UserIdentity, IdPdI, DownloadFile);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIOutputDC SearchPdI(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIInputDC SearchPdI1) {
            return base.Channel.SearchPdI(UserIdentity, SearchPdI1);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIOutputDC> SearchPdIAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIInputDC SearchPdI) {
            return base.Channel.SearchPdIAsync(UserIdentity, SearchPdI);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetTypedPdIOutputDC GetTypedPdI(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile) {
            return base.Channel.GetTypedPdI(UserIdentity, IdPdI, DownloadFile);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetTypedPdIOutputDC> GetTypedPdIAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile) {
            return base.Channel.GetTypedPdIAsync(UserIdentity, IdPdI, DownloadFile);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTypedPdIOutputDC SearchTypedPdI(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIInputDC SearchPdI) {
            return base.Channel.SearchTypedPdI(UserIdentity, SearchPdI);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTypedPdIOutputDC> SearchTypedPdIAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdIInputDC SearchPdI) {
            return base.Channel.SearchTypedPdIAsync(UserIdentity, SearchPdI);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCOutputDC RichiediAttestatoCorrettaConservazione(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCInputDC attestatoRichiesto) {
            return base.Channel.RichiediAttestatoCorrettaConservazione(UserIdentity, attestatoRichiesto);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCOutputDC> RichiediAttestatoCorrettaConservazioneAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCInputDC attestatoRichiesto) {
            return base.Channel.RichiediAttestatoCorrettaConservazioneAsync(UserIdentity, attestatoRichiesto);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetTipoDocumentoOutputDC GetTipoDocumento(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int IdObject) {
            return base.Channel.GetTipoDocumento(UserIdentity, IdObject);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.GetTipoDocumentoOutputDC> GetTipoDocumentoAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int IdObject) {
            return base.Channel.GetTipoDocumentoAsync(UserIdentity, IdObject);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTipoDocumentoOutputDC GetTipiDocumenti(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTipoDocumentoInputDC SearchTipoDocumento) {
            return base.Channel.GetTipiDocumenti(UserIdentity, SearchTipoDocumento);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTipoDocumentoOutputDC> GetTipiDocumentiAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchTipoDocumentoInputDC SearchTipoDocumento) {
            return base.Channel.GetTipiDocumentiAsync(UserIdentity, SearchTipoDocumento);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdAOutputDC GetRandomIdPdAList(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int MaxListLength) {
            return base.Channel.GetRandomIdPdAList(UserIdentity, MaxListLength);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SearchPdAOutputDC> GetRandomIdPdAListAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int MaxListLength) {
            return base.Channel.GetRandomIdPdAListAsync(UserIdentity, MaxListLength);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaAttestatiOutputDC RichiediAttestatiCorrettaConservazione(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCInputDC[] richiesteAcc) {
            return base.Channel.RichiediAttestatiCorrettaConservazione(UserIdentity, richiesteAcc);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaAttestatiOutputDC> RichiediAttestatiCorrettaConservazioneAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.RichiestaACCInputDC[] richiesteAcc) {
            return base.Channel.RichiediAttestatiCorrettaConservazioneAsync(UserIdentity, richiesteAcc);
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.VerificaAttestatiOutputDC VerificaAttestatiCorrettaConservazione(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int idRichiesta) {
            return base.Channel.VerificaAttestatiCorrettaConservazione(UserIdentity, idRichiesta);
        }
        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.VerificaAttestatiOutputDC> VerificaAttestatiCorrettaConservazioneAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.UserIdentityInputDC UserIdentity, int idRichiesta) {
            return base.Channel.VerificaAttestatiCorrettaConservazioneAsync(UserIdentity, idRichiesta);
        }
    }
}
