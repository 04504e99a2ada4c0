namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="health_request", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public partial class health {

        public health() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="health_response", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public partial class healthResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=0)]
        public string health_response;

        public healthResponse() {
        }

        public healthResponse(string health_response) {
            this.health_response = health_response;
        }
    }
}
