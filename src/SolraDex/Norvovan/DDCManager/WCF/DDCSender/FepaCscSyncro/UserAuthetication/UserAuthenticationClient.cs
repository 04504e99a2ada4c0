#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UserAuthenticationClient : System.ServiceModel.ClientBase<IUserAuthentication>, IUserAuthentication {
        
        public UserAuthenticationClient() {
        }
        
        public UserAuthenticationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserAuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC BasicAuthentication(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BasicAuthenticationInputDC BasicAuthentication1) {
            return base.Channel.BasicAuthentication(BasicAuthentication1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC> BasicAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BasicAuthenticationInputDC BasicAuthentication) {
            return base.Channel.BasicAuthenticationAsync(BasicAuthentication);
        }        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.TicketOutputDC GetTicket(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BaseUserIdentityInputDC BaseUserIdentity) {
            return base.Channel.GetTicket(BaseUserIdentity);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.TicketOutputDC> GetTicketAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BaseUserIdentityInputDC BaseUserIdentity) {
            return base.Channel.GetTicketAsync(BaseUserIdentity);
        }        
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC DigestAuthentication(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.DigestAuthenticationInputDC DigestAuthentication1) {
            return base.Channel.DigestAuthentication(DigestAuthentication1);
        }        
        public System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC> DigestAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.DigestAuthenticationInputDC DigestAuthentication) {
            return base.Channel.DigestAuthenticationAsync(DigestAuthentication);
        }
    }
}
