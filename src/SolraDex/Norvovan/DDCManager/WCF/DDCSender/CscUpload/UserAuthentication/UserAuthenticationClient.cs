#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication {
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
        
        public AuthenticationOutputDC BasicAuthentication(BasicAuthenticationInputDC BasicAuthentication1) {
            return base.Channel.BasicAuthentication(BasicAuthentication1);
        }
        
        public System.Threading.Tasks.Task<AuthenticationOutputDC> BasicAuthenticationAsync(BasicAuthenticationInputDC BasicAuthentication) {
            return base.Channel.BasicAuthenticationAsync(BasicAuthentication);
        }
        
        public TicketOutputDC GetTicket(BaseUserIdentityInputDC BaseUserIdentity) {
            return base.Channel.GetTicket(BaseUserIdentity);
        }
        
        public System.Threading.Tasks.Task<TicketOutputDC> GetTicketAsync(BaseUserIdentityInputDC BaseUserIdentity) {
            return base.Channel.GetTicketAsync(BaseUserIdentity);
        }
        
        public AuthenticationOutputDC DigestAuthentication(DigestAuthenticationInputDC DigestAuthentication1) {
            return base.Channel.DigestAuthentication(DigestAuthentication1);
        }
        
        public System.Threading.Tasks.Task<AuthenticationOutputDC> DigestAuthenticationAsync(DigestAuthenticationInputDC DigestAuthentication) {
            return base.Channel.DigestAuthenticationAsync(DigestAuthentication);
        }
    }
}
