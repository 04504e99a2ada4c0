namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
    public partial class Azienda : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string partitaIvaField;
        
        private string codiceFiscaleField;
        
        private string ragioneSocialeField;
        
        private string tipologiaField;
        
        private Sede sedeLegaleField;
        
        private long dataUltimaModificaField;
        
        private Ufficio[] ufficiField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
