namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aziendeList_request", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public partial class aziendeList {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=0)]
        public Auth auth;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("id", DataType="token")]
        public string[] id;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=2)]
        public long dataUltimaModifica;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=3)]
        public int pagina;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=4)]
        public int elementi;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=5)]
        public string ordine;
        
        public aziendeList() {
        }
        
        public aziendeList(Auth auth, string[] id, long dataUltimaModifica, int pagina, int elementi, string ordine) {
            this.auth = auth;
            this.id = id;
            this.dataUltimaModifica = dataUltimaModifica;
            this.pagina = pagina;
            this.elementi = elementi;
            this.ordine = ordine;
        }
    }
}
