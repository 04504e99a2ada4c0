namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyDigest_request", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public class verifyDigest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string digest;
        
        public verifyDigest() {
        }
        
        public verifyDigest(string id, string digest) {
            this.id = id;
            this.digest = digest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyToken_request", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public class verifyToken {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string token;
        
        public verifyToken() {
        }
        
        public verifyToken(string id, string token) {
            this.id = id;
            this.token = token;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthApiPortType_v1Client : System.ServiceModel.ClientBase<AuthApiPortType_v1>, AuthApiPortType_v1 {
        
        public AuthApiPortType_v1Client() {
        }
        
        public AuthApiPortType_v1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthApiPortType_v1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthApiPortType_v1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthApiPortType_v1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNonceResponse AuthApiPortType_v1.getNonce(getNonce request) {
            return base.Channel.getNonce(request);
        }
        
        public string getNonce(string id) {
            getNonce inValue = new getNonce();
            inValue.id = id;
            getNonceResponse retVal = ((AuthApiPortType_v1)(this)).getNonce(inValue);
            return retVal.nonce;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getNonceResponse> AuthApiPortType_v1.getNonceAsync(getNonce request) {
            return base.Channel.getNonceAsync(request);
        }
        
        public System.Threading.Tasks.Task<getNonceResponse> getNonceAsync(string id) {
            getNonce inValue = new getNonce();
            inValue.id = id;
            return ((AuthApiPortType_v1)(this)).getNonceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        verifyDigestResponse AuthApiPortType_v1.verifyDigest(verifyDigest request) {
            return base.Channel.verifyDigest(request);
        }
        
        public string verifyDigest(string id, string digest) {
            verifyDigest inValue = new verifyDigest();
            inValue.id = id;
            inValue.digest = digest;
            verifyDigestResponse retVal = ((AuthApiPortType_v1)(this)).verifyDigest(inValue);
            return retVal.token;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verifyDigestResponse> AuthApiPortType_v1.verifyDigestAsync(verifyDigest request) {
            return base.Channel.verifyDigestAsync(request);
        }
        
        public System.Threading.Tasks.Task<verifyDigestResponse> verifyDigestAsync(string id, string digest) {
            verifyDigest inValue = new verifyDigest();
            inValue.id = id;
            inValue.digest = digest;
            return ((AuthApiPortType_v1)(this)).verifyDigestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        verifyTokenResponse AuthApiPortType_v1.verifyToken(verifyToken request) {
            return base.Channel.verifyToken(request);
        }
        
        public void verifyToken(string id, string token) {
            verifyToken inValue = new verifyToken();
            inValue.id = id;
            inValue.token = token;
            ((AuthApiPortType_v1)(this)).verifyToken(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<verifyTokenResponse> AuthApiPortType_v1.verifyTokenAsync(verifyToken request) {
            return base.Channel.verifyTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<verifyTokenResponse> verifyTokenAsync(string id, string token) {
            verifyToken inValue = new verifyToken();
            inValue.id = id;
            inValue.token = token;
            return ((AuthApiPortType_v1)(this)).verifyTokenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        healthResponse AuthApiPortType_v1.health(health request) {
            return base.Channel.health(request);
        }
        
        public string health() {
            health inValue = new health();
            healthResponse retVal = ((AuthApiPortType_v1)(this)).health(inValue);
            return retVal.health_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<healthResponse> AuthApiPortType_v1.healthAsync(health request) {
            return base.Channel.healthAsync(request);
        }
        
        public System.Threading.Tasks.Task<healthResponse> healthAsync() {
            health inValue = new health();
            return ((AuthApiPortType_v1)(this)).healthAsync(inValue);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://auth.hub.solradex.com/v1", ConfigurationName="HUBAuthentication.AuthApiPortType_v1")]
    public interface AuthApiPortType_v1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.auth.hub.solradex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.getNonceResponse getNonce(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.getNonce request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.getNonceResponse> getNonceAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.getNonce request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.auth.hub.solradex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyDigestResponse verifyDigest(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyDigest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyDigestResponse> verifyDigestAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyDigest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.auth.hub.solradex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyTokenResponse verifyToken(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyToken request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyTokenResponse> verifyTokenAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.verifyToken request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.healthResponse health(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.healthResponse> healthAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication.health request);
    }
}
