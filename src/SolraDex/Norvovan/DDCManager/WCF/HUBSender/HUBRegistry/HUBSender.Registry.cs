namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aziendeList_response", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public class aziendeListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=0)]
        public long elementiTotali;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("azienda", IsNullable=false)]
        public Azienda[] aziende;
        
        public aziendeListResponse() {
        }
        
        public aziendeListResponse(long elementiTotali, Azienda[] aziende) {
            this.elementiTotali = elementiTotali;
            this.aziende = aziende;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
    public class AziendaCollegata : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string partitaIvaField;
        
        private string codiceFiscaleField;
        
        private string ragioneSocialeField;
        
        private string tipologiaField;
        
        private Sede sedeLegaleField;
        
        private long dataUltimaModificaField;
        
        private Ufficio[] ufficiField;
        
        private bool connessaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string partitaIva {
            get {
                return this.partitaIvaField;
            }
            set {
                this.partitaIvaField = value;
                this.RaisePropertyChanged("partitaIva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string codiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
                this.RaisePropertyChanged("codiceFiscale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string ragioneSociale {
            get {
                return this.ragioneSocialeField;
            }
            set {
                this.ragioneSocialeField = value;
                this.RaisePropertyChanged("ragioneSociale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=3)]
        public string tipologia {
            get {
                return this.tipologiaField;
            }
            set {
                this.tipologiaField = value;
                this.RaisePropertyChanged("tipologia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Sede sedeLegale {
            get {
                return this.sedeLegaleField;
            }
            set {
                this.sedeLegaleField = value;
                this.RaisePropertyChanged("sedeLegale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long dataUltimaModifica {
            get {
                return this.dataUltimaModificaField;
            }
            set {
                this.dataUltimaModificaField = value;
                this.RaisePropertyChanged("dataUltimaModifica");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public Ufficio[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
                this.RaisePropertyChanged("uffici");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool connessa {
            get {
                return this.connessaField;
            }
            set {
                this.connessaField = value;
                this.RaisePropertyChanged("connessa");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public AziendaCollegata()
        {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aziendeCollegateList_request", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public class aziendeCollegateList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("id", DataType="token")]
        public string[] id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=2)]
        public long dataUltimaModifica;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=3)]
        public int pagina;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=4)]
        public int elementi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=5)]
        public string ordine;
        
        public aziendeCollegateList() {
        }
        
        public aziendeCollegateList(Auth auth, string[] id, long dataUltimaModifica, int pagina, int elementi, string ordine) {
            this.auth = auth;
            this.id = id;
            this.dataUltimaModifica = dataUltimaModifica;
            this.pagina = pagina;
            this.elementi = elementi;
            this.ordine = ordine;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aziendeCollegateList_response", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public class aziendeCollegateListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=0)]
        public long elementiTotali;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("azienda", IsNullable=false)]
        public AziendaCollegata[] aziende;
        
        public aziendeCollegateListResponse() {
        }
        
        public aziendeCollegateListResponse(long elementiTotali, AziendaCollegata[] aziende) {
            this.elementiTotali = elementiTotali;
            this.aziende = aziende;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="commercialistiList_request", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public class commercialistiList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=0)]
        public Auth auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string id;
        
        public commercialistiList() {
        }
        
        public commercialistiList(Auth auth, string id) {
            this.auth = auth;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="commercialistiList_response", WrapperNamespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", IsWrapped=true)]
    public class commercialistiListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("azienda", IsNullable=false)]
        public Azienda[] commercialisti;
        
        public commercialistiListResponse() {
        }
        
        public commercialistiListResponse(Azienda[] commercialisti) {
            this.commercialisti = commercialisti;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AnagraficaB2BApiPortType_v3Client : System.ServiceModel.ClientBase<AnagraficaB2BApiPortType_v3>, AnagraficaB2BApiPortType_v3 {
        
        public AnagraficaB2BApiPortType_v3Client() {
        }
        
        public AnagraficaB2BApiPortType_v3Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AnagraficaB2BApiPortType_v3Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AnagraficaB2BApiPortType_v3Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AnagraficaB2BApiPortType_v3Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        aziendeListResponse AnagraficaB2BApiPortType_v3.aziendeList(aziendeList request) {
            return base.Channel.aziendeList(request);
        }
        
        public long aziendeList(Auth auth, string[] id, long dataUltimaModifica, int pagina, int elementi, string ordine, out Azienda[] aziende) {
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeList inValue = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeList();
            inValue.auth = auth;
            inValue.id = id;
            inValue.dataUltimaModifica = dataUltimaModifica;
            inValue.pagina = pagina;
            inValue.elementi = elementi;
            inValue.ordine = ordine;
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeListResponse retVal = ((SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaB2BApiPortType_v3)(this)).aziendeList(inValue);
            aziende = retVal.aziende;
            return retVal.elementiTotali;
        }
        
        public System.Threading.Tasks.Task<aziendeListResponse> aziendeListAsync(aziendeList request) {
            return base.Channel.aziendeListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        aziendeCollegateListResponse AnagraficaB2BApiPortType_v3.aziendeCollegateList(aziendeCollegateList request) {
            return base.Channel.aziendeCollegateList(request);
        }
        
        public long aziendeCollegateList(Auth auth, string[] id, long dataUltimaModifica, int pagina, int elementi, string ordine, out AziendaCollegata[] aziende) {
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeCollegateList inValue = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeCollegateList();
            inValue.auth = auth;
            inValue.id = id;
            inValue.dataUltimaModifica = dataUltimaModifica;
            inValue.pagina = pagina;
            inValue.elementi = elementi;
            inValue.ordine = ordine;
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeCollegateListResponse retVal = ((SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaB2BApiPortType_v3)(this)).aziendeCollegateList(inValue);
            aziende = retVal.aziende;
            return retVal.elementiTotali;
        }
        
        public System.Threading.Tasks.Task<aziendeCollegateListResponse> aziendeCollegateListAsync(aziendeCollegateList request) {
            return base.Channel.aziendeCollegateListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        commercialistiListResponse AnagraficaB2BApiPortType_v3.commercialistiList(commercialistiList request) {
            return base.Channel.commercialistiList(request);
        }

        public Azienda[] commercialistiList(Auth auth, string id) {
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiList inValue = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiList();
            inValue.auth = auth;
            inValue.id = id;
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiListResponse retVal = ((SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaB2BApiPortType_v3)(this)).commercialistiList(inValue);
            return retVal.commercialisti;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<commercialistiListResponse> AnagraficaB2BApiPortType_v3.commercialistiListAsync(commercialistiList request) {
            return base.Channel.commercialistiListAsync(request);
        }
        
        public System.Threading.Tasks.Task<commercialistiListResponse> commercialistiListAsync(Auth auth, string id) {
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiList inValue = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiList();
            inValue.auth = auth;
            inValue.id = id;
            return ((SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaB2BApiPortType_v3)(this)).commercialistiListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        healthResponse AnagraficaB2BApiPortType_v3.health(health request) {
            return base.Channel.health(request);
        }
        
        public string health() {
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.health inValue = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.health();
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.healthResponse retVal = ((SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaB2BApiPortType_v3)(this)).health(inValue);
            return retVal.health_response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<healthResponse> AnagraficaB2BApiPortType_v3.healthAsync(health request) {
            return base.Channel.healthAsync(request);
        }
        
        public System.Threading.Tasks.Task<healthResponse> healthAsync() {
            SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.health inValue = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.health();
            return ((SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaB2BApiPortType_v3)(this)).healthAsync(inValue);
        }
    }
}
