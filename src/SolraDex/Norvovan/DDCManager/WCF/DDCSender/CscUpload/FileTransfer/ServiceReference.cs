namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileOutputDC", Namespace="http://www.archive-services.example/CS/2015/03")]
    [System.SerializableAttribute()]
    public class DownloadFileOutputDC : BaseOutputDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.FileInfoDC FileInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.FileInfoDC FileInfo {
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadACCOutputDC", Namespace="http://www.archive-services.example/CS/2017/03")]
    [System.SerializableAttribute()]
    public class DownloadACCOutputDC : BaseOutputDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.FileInfoDC FileInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.FileInfoDC FileInfo {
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadPdIOutputDC", Namespace="http://www.archive-services.example/CS/2015/03")]
    [System.SerializableAttribute()]
    public class UploadPdIOutputDC : BaseOutputDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateChangeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateCreationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdDocField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateChangeStatus {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateCreation {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDoc {
            get {
                return this.IdDocField;
            }
            set {
                if ((this.IdDocField.Equals(value) != true)) {
                    this.IdDocField = value;
                    this.RaisePropertyChanged("IdDoc");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdStatus {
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RettificaPdIInputDC_v2", Namespace="Solradex.DigitalArchive.WCF")]
    [System.SerializableAttribute()]
    public class RettificaPdIInputDC_v2 : UploadTypedPdIInputDC {
        
        private string IdPdIDaRettificareField;
        
        private string MotivoRettificaField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdPdIDaRettificare {
            get {
                return this.IdPdIDaRettificareField;
            }
            set {
                if ((object.ReferenceEquals(this.IdPdIDaRettificareField, value) != true)) {
                    this.IdPdIDaRettificareField = value;
                    this.RaisePropertyChanged("IdPdIDaRettificare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RettificaPdIInputDC", Namespace="http://www.archive-services.example/CS/2019/11")]
    [System.SerializableAttribute()]
    public class RettificaPdIInputDC : UploadTypedPdIInputDC {
        
        private long IdPdIDaRettificareField;
        
        private string MotivoRettificaField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public long IdPdIDaRettificare {
            get {
                return this.IdPdIDaRettificareField;
            }
            set {
                if ((this.IdPdIDaRettificareField.Equals(value) != true)) {
                    this.IdPdIDaRettificareField = value;
                    this.RaisePropertyChanged("IdPdIDaRettificare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2089DC", Namespace="http://www.archive-services.example/CS/2020/01")]
    [System.SerializableAttribute()]
    public class PdI2089DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneCognomeNomeDeleganteField;
        
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IntermediarioFiscaleDelegatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroProgressivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaDeleganteField;
        
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDocumento {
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
        public string DenominazioneCognomeNomeDelegante {
            get {
                return this.DenominazioneCognomeNomeDeleganteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneCognomeNomeDeleganteField, value) != true)) {
                    this.DenominazioneCognomeNomeDeleganteField = value;
                    this.RaisePropertyChanged("DenominazioneCognomeNomeDelegante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileType {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntermediarioFiscaleDelegato {
            get {
                return this.IntermediarioFiscaleDelegatoField;
            }
            set {
                if ((object.ReferenceEquals(this.IntermediarioFiscaleDelegatoField, value) != true)) {
                    this.IntermediarioFiscaleDelegatoField = value;
                    this.RaisePropertyChanged("IntermediarioFiscaleDelegato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroProgressivo {
            get {
                return this.NumeroProgressivoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroProgressivoField, value) != true)) {
                    this.NumeroProgressivoField = value;
                    this.RaisePropertyChanged("NumeroProgressivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIvaDelegante {
            get {
                return this.PartitaIvaDeleganteField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaDeleganteField, value) != true)) {
                    this.PartitaIvaDeleganteField = value;
                    this.RaisePropertyChanged("PartitaIvaDelegante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoRiferimentoAnno {
            get {
                return this.PeriodoRiferimentoAnnoField;
            }
            set {
                if ((this.PeriodoRiferimentoAnnoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoAnnoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimentoAnno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2090DC", Namespace="http://www.archive-services.example/CS/2020/01")]
    [System.SerializableAttribute()]
    public class PdI2090DC : PdIBase {
        
        private int AnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIPAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomizationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoField;
        
        private string DenominazioneDestinatarioField;
        
        private string DenominazioneMittenteField;
        
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
        
        private string IdentificativoFiscaleDestinatarioField;
        
        private string IdentificativoFiscaleMittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoTransazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;
        
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TriplettaIdentificazioneField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoRiferimento {
            get {
                return this.AnnoRiferimentoField;
            }
            set {
                if ((this.AnnoRiferimentoField.Equals(value) != true)) {
                    this.AnnoRiferimentoField = value;
                    this.RaisePropertyChanged("AnnoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIPA {
            get {
                return this.CodiceIPAField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceIPAField, value) != true)) {
                    this.CodiceIPAField = value;
                    this.RaisePropertyChanged("CodiceIPA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomizationID {
            get {
                return this.CustomizationIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomizationIDField, value) != true)) {
                    this.CustomizationIDField = value;
                    this.RaisePropertyChanged("CustomizationID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDocumento {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string DenominazioneDestinatario {
            get {
                return this.DenominazioneDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneDestinatarioField, value) != true)) {
                    this.DenominazioneDestinatarioField = value;
                    this.RaisePropertyChanged("DenominazioneDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string DenominazioneMittente {
            get {
                return this.DenominazioneMittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneMittenteField, value) != true)) {
                    this.DenominazioneMittenteField = value;
                    this.RaisePropertyChanged("DenominazioneMittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileType {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdentificativoFiscaleDestinatario {
            get {
                return this.IdentificativoFiscaleDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleDestinatarioField, value) != true)) {
                    this.IdentificativoFiscaleDestinatarioField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdentificativoFiscaleMittente {
            get {
                return this.IdentificativoFiscaleMittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleMittenteField, value) != true)) {
                    this.IdentificativoFiscaleMittenteField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleMittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoTransazione {
            get {
                return this.IdentificativoTransazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoTransazioneField, value) != true)) {
                    this.IdentificativoTransazioneField = value;
                    this.RaisePropertyChanged("IdentificativoTransazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileOriginale {
            get {
                return this.NomeFileOriginaleField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileOriginaleField, value) != true)) {
                    this.NomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileID {
            get {
                return this.ProfileIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileIDField, value) != true)) {
                    this.ProfileIDField = value;
                    this.RaisePropertyChanged("ProfileID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TriplettaIdentificazione {
            get {
                return this.TriplettaIdentificazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.TriplettaIdentificazioneField, value) != true)) {
                    this.TriplettaIdentificazioneField = value;
                    this.RaisePropertyChanged("TriplettaIdentificazione");
                }
            }
        }
    }
}
