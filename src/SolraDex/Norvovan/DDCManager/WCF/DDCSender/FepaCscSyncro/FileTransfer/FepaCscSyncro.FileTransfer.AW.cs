namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateReteDistribuzioneInputDC", Namespace="http://www.solradex.com/CSTransfer/2015/03")]
    public class CreateReteDistribuzioneInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CAPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleField;
        
        private string DenominazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailPECField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        private int IdDestinazioneField;
        
        private string IdPaeseField;
        
        private int IdProvenienzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        private bool OverwriteDataField;
        
        private string PartitaIVAField;
        
        private string ProvenienzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonoField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitoloField;
        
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
        public string CAP {
            get {
                return this.CAPField;
            }
            set {
                if ((object.ReferenceEquals(this.CAPField, value) != true)) {
                    this.CAPField = value;
                    this.RaisePropertyChanged("CAP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscale {
            get {
                return this.CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleField, value) != true)) {
                    this.CodiceFiscaleField = value;
                    this.RaisePropertyChanged("CodiceFiscale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Denominazione {
            get {
                return this.DenominazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneField, value) != true)) {
                    this.DenominazioneField = value;
                    this.RaisePropertyChanged("Denominazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailPEC {
            get {
                return this.EmailPECField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailPECField, value) != true)) {
                    this.EmailPECField = value;
                    this.RaisePropertyChanged("EmailPEC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                if ((this.EnabledField.Equals(value) != true)) {
                    this.EnabledField = value;
                    this.RaisePropertyChanged("Enabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDestinazione {
            get {
                return this.IdDestinazioneField;
            }
            set {
                if ((this.IdDestinazioneField.Equals(value) != true)) {
                    this.IdDestinazioneField = value;
                    this.RaisePropertyChanged("IdDestinazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdPaese {
            get {
                return this.IdPaeseField;
            }
            set {
                if ((object.ReferenceEquals(this.IdPaeseField, value) != true)) {
                    this.IdPaeseField = value;
                    this.RaisePropertyChanged("IdPaese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdProvenienza {
            get {
                return this.IdProvenienzaField;
            }
            set {
                if ((this.IdProvenienzaField.Equals(value) != true)) {
                    this.IdProvenienzaField = value;
                    this.RaisePropertyChanged("IdProvenienza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Indirizzo {
            get {
                return this.IndirizzoField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoField, value) != true)) {
                    this.IndirizzoField = value;
                    this.RaisePropertyChanged("Indirizzo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Localita {
            get {
                return this.LocalitaField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalitaField, value) != true)) {
                    this.LocalitaField = value;
                    this.RaisePropertyChanged("Localita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool OverwriteData {
            get {
                return this.OverwriteDataField;
            }
            set {
                if ((this.OverwriteDataField.Equals(value) != true)) {
                    this.OverwriteDataField = value;
                    this.RaisePropertyChanged("OverwriteData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string PartitaIVA {
            get {
                return this.PartitaIVAField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIVAField, value) != true)) {
                    this.PartitaIVAField = value;
                    this.RaisePropertyChanged("PartitaIVA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Provenienza {
            get {
                return this.ProvenienzaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvenienzaField, value) != true)) {
                    this.ProvenienzaField = value;
                    this.RaisePropertyChanged("Provenienza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia {
            get {
                return this.ProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvinciaField, value) != true)) {
                    this.ProvinciaField = value;
                    this.RaisePropertyChanged("Provincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefono {
            get {
                return this.TelefonoField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefonoField, value) != true)) {
                    this.TelefonoField = value;
                    this.RaisePropertyChanged("Telefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titolo {
            get {
                return this.TitoloField;
            }
            set {
                if ((object.ReferenceEquals(this.TitoloField, value) != true)) {
                    this.TitoloField = value;
                    this.RaisePropertyChanged("Titolo");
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
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadPdIInputDC", Namespace="http://www.solradex.com/CSTransfer/2015/03")]
    public class UploadPdIInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDataContract {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DatiDocumentoDC DatiDocumentoField;
        
        private int IdDestinazioneReteDistribuzioneField;
        
        private int IdDestinazioneRivenditoreField;
        
        private int IdDestinazioneSchedaUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InvioSenzaDelegaField;
        
        private DeleganteDC SoggettoDeleganteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DestinazioneDC SoggettoDestinazioneField;
        
        private OrigineDC SoggettoOrigineField;
        
        private ProduttoreDC SoggettoProduttoreField;
        
        private string UsernameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public DatiDocumentoDC DatiDocumento {
            get {
                return this.DatiDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.DatiDocumentoField, value) != true)) {
                    this.DatiDocumentoField = value;
                    this.RaisePropertyChanged("DatiDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDestinazioneReteDistribuzione {
            get {
                return this.IdDestinazioneReteDistribuzioneField;
            }
            set {
                if ((this.IdDestinazioneReteDistribuzioneField.Equals(value) != true)) {
                    this.IdDestinazioneReteDistribuzioneField = value;
                    this.RaisePropertyChanged("IdDestinazioneReteDistribuzione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDestinazioneRivenditore {
            get {
                return this.IdDestinazioneRivenditoreField;
            }
            set {
                if ((this.IdDestinazioneRivenditoreField.Equals(value) != true)) {
                    this.IdDestinazioneRivenditoreField = value;
                    this.RaisePropertyChanged("IdDestinazioneRivenditore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDestinazioneSchedaUtente {
            get {
                return this.IdDestinazioneSchedaUtenteField;
            }
            set {
                if ((this.IdDestinazioneSchedaUtenteField.Equals(value) != true)) {
                    this.IdDestinazioneSchedaUtenteField = value;
                    this.RaisePropertyChanged("IdDestinazioneSchedaUtente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InvioSenzaDelega {
            get {
                return this.InvioSenzaDelegaField;
            }
            set {
                if ((this.InvioSenzaDelegaField.Equals(value) != true)) {
                    this.InvioSenzaDelegaField = value;
                    this.RaisePropertyChanged("InvioSenzaDelega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public DeleganteDC SoggettoDelegante {
            get {
                return this.SoggettoDeleganteField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDeleganteField, value) != true)) {
                    this.SoggettoDeleganteField = value;
                    this.RaisePropertyChanged("SoggettoDelegante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DestinazioneDC SoggettoDestinazione {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public OrigineDC SoggettoOrigine {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public ProduttoreDC SoggettoProduttore {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiDocumentoDC", Namespace="http://www.solradex.com/CSTransfer/2015/03")]
    public class DatiDocumentoDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChiaveAssociazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceDestinatarioIPAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTimeNameValueDC DataOra1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTimeNameValueDC DataOra2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTimeNameValueDC DataOra3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DecimalNameValueDC Decimale1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DecimalNameValueDC Decimale2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DecimalNameValueDC Decimale3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescrizioneField;
        
        private int EsercizioField;
        
        private byte[] FileContentField;
        
        private string FileNameField;
        
        private int FileSizeField;
        
        private PdIFileType FileTypeField;
        
        private HashType HashTypeField;
        
        private string HashValueField;
        
        private int IdProvenienzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IntegerNameValueDC Intero1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IntegerNameValueDC Intero2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IntegerNameValueDC Intero3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroAnniConservazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        private string ProvenienzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NameValueDC Testo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NameValueDC Testo2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NameValueDC Testo3Field;
        
        private PdIDocumentType TipoDocumentoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChiaveAssociazione {
            get {
                return this.ChiaveAssociazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.ChiaveAssociazioneField, value) != true)) {
                    this.ChiaveAssociazioneField = value;
                    this.RaisePropertyChanged("ChiaveAssociazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceDestinatarioIPA {
            get {
                return this.CodiceDestinatarioIPAField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceDestinatarioIPAField, value) != true)) {
                    this.CodiceDestinatarioIPAField = value;
                    this.RaisePropertyChanged("CodiceDestinatarioIPA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.DataDocumentoField;
            }
            set {
                if ((this.DataDocumentoField.Equals(value) != true)) {
                    this.DataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            set {
                if ((this.DataFineField.Equals(value) != true)) {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            set {
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTimeNameValueDC DataOra1 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTimeNameValueDC DataOra2 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTimeNameValueDC DataOra3 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DecimalNameValueDC Decimale1 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DecimalNameValueDC Decimale2 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DecimalNameValueDC Decimale3 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descrizione {
            get {
                return this.DescrizioneField;
            }
            set {
                if ((object.ReferenceEquals(this.DescrizioneField, value) != true)) {
                    this.DescrizioneField = value;
                    this.RaisePropertyChanged("Descrizione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public byte[] FileContent {
            get {
                return this.FileContentField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentField, value) != true)) {
                    this.FileContentField = value;
                    this.RaisePropertyChanged("FileContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int FileSize {
            get {
                return this.FileSizeField;
            }
            set {
                if ((this.FileSizeField.Equals(value) != true)) {
                    this.FileSizeField = value;
                    this.RaisePropertyChanged("FileSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public HashType HashType {
            get {
                return this.HashTypeField;
            }
            set {
                if ((this.HashTypeField.Equals(value) != true)) {
                    this.HashTypeField = value;
                    this.RaisePropertyChanged("HashType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string HashValue {
            get {
                return this.HashValueField;
            }
            set {
                if ((object.ReferenceEquals(this.HashValueField, value) != true)) {
                    this.HashValueField = value;
                    this.RaisePropertyChanged("HashValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdProvenienza {
            get {
                return this.IdProvenienzaField;
            }
            set {
                if ((this.IdProvenienzaField.Equals(value) != true)) {
                    this.IdProvenienzaField = value;
                    this.RaisePropertyChanged("IdProvenienza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoSdI {
            get {
                return this.IdentificativoSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoSdIField, value) != true)) {
                    this.IdentificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IntegerNameValueDC Intero1 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IntegerNameValueDC Intero2 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IntegerNameValueDC Intero3 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroAnniConservazione {
            get {
                return this.NumeroAnniConservazioneField;
            }
            set {
                if ((this.NumeroAnniConservazioneField.Equals(value) != true)) {
                    this.NumeroAnniConservazioneField = value;
                    this.RaisePropertyChanged("NumeroAnniConservazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumento {
            get {
                return this.NumeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoField, value) != true)) {
                    this.NumeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Provenienza {
            get {
                return this.ProvenienzaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvenienzaField, value) != true)) {
                    this.ProvenienzaField = value;
                    this.RaisePropertyChanged("Provenienza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Riferimento {
            get {
                return this.RiferimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.RiferimentoField, value) != true)) {
                    this.RiferimentoField = value;
                    this.RaisePropertyChanged("Riferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NameValueDC Testo1 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NameValueDC Testo2 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NameValueDC Testo3 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public PdIDocumentType TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((this.TipoDocumentoField.Equals(value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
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
