namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNonce_request", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public partial class getNonce {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string id;

        public getNonce() {
        }

        public getNonce(string id) {
            this.id = id;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNonce_response", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public partial class getNonceResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string nonce;

        public getNonceResponse() {
        }

        public getNonceResponse(string nonce) {
            this.nonce = nonce;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyDigest_response", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public partial class verifyDigestResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string token;

        public verifyDigestResponse() {
        }

        public verifyDigestResponse(string token) {
            this.token = token;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="verifyToken_response", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public partial class verifyTokenResponse {

        public verifyTokenResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="health_request", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public partial class health {

        public health() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="health_response", WrapperNamespace="http://schema.auth.hub.solradex.com/v1", IsWrapped=true)]
    public partial class healthResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.auth.hub.solradex.com/v1", Order=0)]
        public string health_response;

        public healthResponse() {
        }

        public healthResponse(string health_response) {
            this.health_response = health_response;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.auth.hub.solradex.com/v1")]
    public partial class AuthenticationException {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message { get; set; }
    }
}
