namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPdIOutputDC", Namespace="http://www.solradex.com/CS/2015/03")]
    [System.SerializableAttribute()]
    public class GetPdIOutputDC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.BaseOutputDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdIDC InfoPdIField;
        
        /// <summary>
        /// InfoPdI
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoPdIDC InfoPdI {
            get {
                return this.InfoPdIField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoPdIField, value) != true)) {
                    this.InfoPdIField = value;
                    this.RaisePropertyChanged("InfoPdI");
                }
            }
        }
    }

    /// <summary>
    /// Dati delle informazioni di un PdI
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdIDC", Namespace="http://www.solradex.com/CS/2015/03")]
    [System.SerializableAttribute()]
    public class InfoPdIDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, System.DateTime> AdditionalDateTimeParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, decimal> AdditionalDecimalParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, int> AdditionalIntParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Dictionary<string, string> AdditionalStringParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DateTimeNameValueDC DataOra1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DateTimeNameValueDC DataOra2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DateTimeNameValueDC DataOra3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateChangeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateCreationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DecimalNameValueDC Decimale1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DecimalNameValueDC Decimale2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DecimalNameValueDC Decimale3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EsercizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.FileInfoDC FileInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> IdPdIRettificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> IdPdIRettificatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IntegerNameValueDC Intero1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IntegerNameValueDC Intero2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IntegerNameValueDC Intero3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MotivoRettificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoDestinazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoOrigineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoProduttoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoTitolareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC Testo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC Testo2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC Testo3Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// AdditionalDateTimeParameters
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, System.DateTime> AdditionalDateTimeParameters {
            get {
                return this.AdditionalDateTimeParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalDateTimeParametersField, value) != true)) {
                    this.AdditionalDateTimeParametersField = value;
                    this.RaisePropertyChanged("AdditionalDateTimeParameters");
                }
            }
        }
        
        /// <summary>
        /// AdditionalDecimalParameters
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, decimal> AdditionalDecimalParameters {
            get {
                return this.AdditionalDecimalParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalDecimalParametersField, value) != true)) {
                    this.AdditionalDecimalParametersField = value;
                    this.RaisePropertyChanged("AdditionalDecimalParameters");
                }
            }
        }
        
        /// <summary>
        /// AdditionalIntParameters
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, int> AdditionalIntParameters {
            get {
                return this.AdditionalIntParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalIntParametersField, value) != true)) {
                    this.AdditionalIntParametersField = value;
                    this.RaisePropertyChanged("AdditionalIntParameters");
                }
            }
        }
        
        /// <summary>
        /// AdditionalStringParameters
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> AdditionalStringParameters {
            get {
                return this.AdditionalStringParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalStringParametersField, value) != true)) {
                    this.AdditionalStringParametersField = value;
                    this.RaisePropertyChanged("AdditionalStringParameters");
                }
            }
        }
        
        /// <summary>
        /// Canale
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Canale {
            get {
                return this.CanaleField;
            }
            set {
                if ((object.ReferenceEquals(this.CanaleField, value) != true)) {
                    this.CanaleField = value;
                    this.RaisePropertyChanged("Canale");
                }
            }
        }
        
        /// <summary>
        /// DataOra1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DateTimeNameValueDC DataOra1 {
            get {
                return this.DataOra1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DataOra1Field, value) != true)) {
                    this.DataOra1Field = value;
                    this.RaisePropertyChanged("DataOra1");
                }
            }
        }
        
        /// <summary>
        /// DataOra2
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DateTimeNameValueDC DataOra2 {
            get {
                return this.DataOra2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DataOra2Field, value) != true)) {
                    this.DataOra2Field = value;
                    this.RaisePropertyChanged("DataOra2");
                }
            }
        }
        
        /// <summary>
        /// DataOra3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DateTimeNameValueDC DataOra3 {
            get {
                return this.DataOra3Field;
            }
            set {
                if ((object.ReferenceEquals(this.DataOra3Field, value) != true)) {
                    this.DataOra3Field = value;
                    this.RaisePropertyChanged("DataOra3");
                }
            }
        }
        
        /// <summary>
        /// DateChangeStatus
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateChangeStatus {
            get {
                return this.DateChangeStatusField;
            }
            set {
                if ((this.DateChangeStatusField.Equals(value) != true)) {
                    this.DateChangeStatusField = value;
                    this.RaisePropertyChanged("DateChangeStatus");
                }
            }
        }
        
        /// <summary>
        /// DateCreation
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreation {
            get {
                return this.DateCreationField;
            }
            set {
                if ((this.DateCreationField.Equals(value) != true)) {
                    this.DateCreationField = value;
                    this.RaisePropertyChanged("DateCreation");
                }
            }
        }

        /// <summary>
        /// Decimale1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DecimalNameValueDC Decimale1 {
            get {
                return this.Decimale1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Decimale1Field, value) != true)) {
                    this.Decimale1Field = value;
                    this.RaisePropertyChanged("Decimale1");
                }
            }
        }
        
        /// <summary>
        /// Decimale2
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DecimalNameValueDC Decimale2 {
            get {
                return this.Decimale2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Decimale2Field, value) != true)) {
                    this.Decimale2Field = value;
                    this.RaisePropertyChanged("Decimale2");
                }
            }
        }
        
        /// <summary>
        /// Decimale3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.DecimalNameValueDC Decimale3 {
            get {
                return this.Decimale3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Decimale3Field, value) != true)) {
                    this.Decimale3Field = value;
                    this.RaisePropertyChanged("Decimale3");
                }
            }
        }

        /// <summary>
        /// Esercizio
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Esercizio {
            get {
                return this.EsercizioField;
            }
            set {
                if ((this.EsercizioField.Equals(value) != true)) {
                    this.EsercizioField = value;
                    this.RaisePropertyChanged("Esercizio");
                }
            }
        }

        /// <summary>
        /// FileInfo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.FileInfoDC FileInfo {
            get {
                return this.FileInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.FileInfoField, value) != true)) {
                    this.FileInfoField = value;
                    this.RaisePropertyChanged("FileInfo");
                }
            }
        }

        /// <summary>
        /// IdPdI
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPdI {
            get {
                return this.IdPdIField;
            }
            set {
                if ((this.IdPdIField.Equals(value) != true)) {
                    this.IdPdIField = value;
                    this.RaisePropertyChanged("IdPdI");
                }
            }
        }
        
        /// <summary>
        /// IdPdIRettifica
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> IdPdIRettifica {
            get {
                return this.IdPdIRettificaField;
            }
            set {
                if ((this.IdPdIRettificaField.Equals(value) != true)) {
                    this.IdPdIRettificaField = value;
                    this.RaisePropertyChanged("IdPdIRettifica");
                }
            }
        }
        
        /// <summary>
        /// IdPdIRettificato
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> IdPdIRettificato {
            get {
                return this.IdPdIRettificatoField;
            }
            set {
                if ((this.IdPdIRettificatoField.Equals(value) != true)) {
                    this.IdPdIRettificatoField = value;
                    this.RaisePropertyChanged("IdPdIRettificato");
                }
            }
        }
        
        /// <summary>
        /// IdStatus
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStatus {
            get {
                return this.IdStatusField;
            }
            set {
                if ((this.IdStatusField.Equals(value) != true)) {
                    this.IdStatusField = value;
                    this.RaisePropertyChanged("IdStatus");
                }
            }
        }
        
        /// <summary>
        /// IdTipoDocumento
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoDocumento {
            get {
                return this.IdTipoDocumentoField;
            }
            set {
                if ((this.IdTipoDocumentoField.Equals(value) != true)) {
                    this.IdTipoDocumentoField = value;
                    this.RaisePropertyChanged("IdTipoDocumento");
                }
            }
        }

        /// <summary>
        /// Intero1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IntegerNameValueDC Intero1 {
            get {
                return this.Intero1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Intero1Field, value) != true)) {
                    this.Intero1Field = value;
                    this.RaisePropertyChanged("Intero1");
                }
            }
        }
        
        /// <summary>
        /// Intero2
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IntegerNameValueDC Intero2 {
            get {
                return this.Intero2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Intero2Field, value) != true)) {
                    this.Intero2Field = value;
                    this.RaisePropertyChanged("Intero2");
                }
            }
        }
        
        /// <summary>
        /// Intero3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IntegerNameValueDC Intero3 {
            get {
                return this.Intero3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Intero3Field, value) != true)) {
                    this.Intero3Field = value;
                    this.RaisePropertyChanged("Intero3");
                }
            }
        }

        /// <summary>
        /// MotivoRettifica
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MotivoRettifica {
            get {
                return this.MotivoRettificaField;
            }
            set {
                if ((object.ReferenceEquals(this.MotivoRettificaField, value) != true)) {
                    this.MotivoRettificaField = value;
                    this.RaisePropertyChanged("MotivoRettifica");
                }
            }
        }

        /// <summary>
        /// SoggettoDestinazione
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoDestinazione {
            get {
                return this.SoggettoDestinazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDestinazioneField, value) != true)) {
                    this.SoggettoDestinazioneField = value;
                    this.RaisePropertyChanged("SoggettoDestinazione");
                }
            }
        }
        
        /// <summary>
        /// SoggettoOrigine
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoOrigine {
            get {
                return this.SoggettoOrigineField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoOrigineField, value) != true)) {
                    this.SoggettoOrigineField = value;
                    this.RaisePropertyChanged("SoggettoOrigine");
                }
            }
        }
        
        /// <summary>
        /// SoggettoProduttore
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoProduttore {
            get {
                return this.SoggettoProduttoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoProduttoreField, value) != true)) {
                    this.SoggettoProduttoreField = value;
                    this.RaisePropertyChanged("SoggettoProduttore");
                }
            }
        }
        
        /// <summary>
        /// SoggettoTitolare
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.SoggettoDC SoggettoTitolare {
            get {
                return this.SoggettoTitolareField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoTitolareField, value) != true)) {
                    this.SoggettoTitolareField = value;
                    this.RaisePropertyChanged("SoggettoTitolare");
                }
            }
        }

        /// <summary>
        /// StatusName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusNameField, value) != true)) {
                    this.StatusNameField = value;
                    this.RaisePropertyChanged("StatusName");
                }
            }
        }
        
        /// <summary>
        /// Testo1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC Testo1 {
            get {
                return this.Testo1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Testo1Field, value) != true)) {
                    this.Testo1Field = value;
                    this.RaisePropertyChanged("Testo1");
                }
            }
        }
        
        /// <summary>
        /// Testo2
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC Testo2 {
            get {
                return this.Testo2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Testo2Field, value) != true)) {
                    this.Testo2Field = value;
                    this.RaisePropertyChanged("Testo2");
                }
            }
        }
        
        /// <summary>
        /// Testo3
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.NameValueDC Testo3 {
            get {
                return this.Testo3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Testo3Field, value) != true)) {
                    this.Testo3Field = value;
                    this.RaisePropertyChanged("Testo3");
                }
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdADC", Namespace="http://www.solradex.com/CS/2017/09")]
    [System.SerializableAttribute()]
    public class InfoPdADC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdObjectField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdObject {
            get {
                return this.IdObjectField;
            }
            set {
                if ((this.IdObjectField.Equals(value) != true)) {
                    this.IdObjectField = value;
                    this.RaisePropertyChanged("IdObject");
                }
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
