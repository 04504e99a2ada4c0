namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2080DC", Namespace="http://schemas.example/CS/2015/11")]
    public class PdI2080DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleEmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneEmittenteField;
        
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoFiscaleDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroMatricolaRegistratoreCassaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroScontrinoRicevutaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaEmittenteField;

        private int PeriodoImpostaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UbicazioneEsercizioField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleEmittente {
            get {
                return this.CodiceFiscaleEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleEmittenteField, value) != true)) {
                    this.CodiceFiscaleEmittenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleEmittente");
                }
            }
        }

        /// <summary>
        /// Data di emissione del file. Informazione facoltativa.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissione {
            get {
                return this.DataEmissioneField;
            }
            set {
                if ((this.DataEmissioneField.Equals(value) != true)) {
                    this.DataEmissioneField = value;
                    this.RaisePropertyChanged("DataEmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneEmittente {
            get {
                return this.DenominazioneEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneEmittenteField, value) != true)) {
                    this.DenominazioneEmittenteField = value;
                    this.RaisePropertyChanged("DenominazioneEmittente");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroMatricolaRegistratoreCassa {
            get {
                return this.NumeroMatricolaRegistratoreCassaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroMatricolaRegistratoreCassaField, value) != true)) {
                    this.NumeroMatricolaRegistratoreCassaField = value;
                    this.RaisePropertyChanged("NumeroMatricolaRegistratoreCassa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroScontrinoRicevuta {
            get {
                return this.NumeroScontrinoRicevutaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroScontrinoRicevutaField, value) != true)) {
                    this.NumeroScontrinoRicevutaField = value;
                    this.RaisePropertyChanged("NumeroScontrinoRicevuta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIvaEmittente {
            get {
                return this.PartitaIvaEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaEmittenteField, value) != true)) {
                    this.PartitaIvaEmittenteField = value;
                    this.RaisePropertyChanged("PartitaIvaEmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UbicazioneEsercizio {
            get {
                return this.UbicazioneEsercizioField;
            }
            set {
                if ((object.ReferenceEquals(this.UbicazioneEsercizioField, value) != true)) {
                    this.UbicazioneEsercizioField = value;
                    this.RaisePropertyChanged("UbicazioneEsercizio");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2081DC", Namespace="http://schemas.example/CS/2017/05")]
    public class PdI2081DC : PdIBase {

        private int AnnoRiferimentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleIntermediarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistrazioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneAgenziaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneContribuenteField;

        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;

        private string IdentificativoFiscaleContribuenteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileTrasmessoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PeriodoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<TipoFile> TipoFileField;

        /// <summary>
        /// Anno di riferimento.
        /// </summary>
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
        
        /// <summary>
        /// Codice fiscale dell'intermediario.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleIntermediario {
            get {
                return this.CodiceFiscaleIntermediarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleIntermediarioField, value) != true)) {
                    this.CodiceFiscaleIntermediarioField = value;
                    this.RaisePropertyChanged("CodiceFiscaleIntermediario");
                }
            }
        }
        
        /// <summary>
        /// Data del documento.
        /// </summary>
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
        
        /// <summary>
        /// Data di registrazione del documento.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRegistrazione {
            get {
                return this.DataRegistrazioneField;
            }
            set {
                if ((this.DataRegistrazioneField.Equals(value) != true)) {
                    this.DataRegistrazioneField = value;
                    this.RaisePropertyChanged("DataRegistrazione");
                }
            }
        }
        
        /// <summary>
        /// Data di trasmissione del file all'Agenzia delle Entrate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissioneAgenzia {
            get {
                return this.DataTrasmissioneAgenziaField;
            }
            set {
                if ((this.DataTrasmissioneAgenziaField.Equals(value) != true)) {
                    this.DataTrasmissioneAgenziaField = value;
                    this.RaisePropertyChanged("DataTrasmissioneAgenzia");
                }
            }
        }

        /// <summary>
        /// Denominazione del contribuente al quale è associato il file trasmesso.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneContribuente {
            get {
                return this.DenominazioneContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneContribuenteField, value) != true)) {
                    this.DenominazioneContribuenteField = value;
                    this.RaisePropertyChanged("DenominazioneContribuente");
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
        
        /// <summary>
        /// Codice fiscale del contribuente.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdentificativoFiscaleContribuente {
            get {
                return this.IdentificativoFiscaleContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleContribuenteField, value) != true)) {
                    this.IdentificativoFiscaleContribuenteField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleContribuente");
                }
            }
        }
        
        /// <summary>
        /// Nome del file trasmesso all'Agenzia delle Entrate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileTrasmesso {
            get {
                return this.NomeFileTrasmessoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileTrasmessoField, value) != true)) {
                    this.NomeFileTrasmessoField = value;
                    this.RaisePropertyChanged("NomeFileTrasmesso");
                }
            }
        }
        
        /// <summary>
        /// Note della fornitura 
        /// </summary>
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
        
        /// <summary>
        /// Numero del documento.
        /// </summary>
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
        
        /// <summary>
        /// Periodo di imposta.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Periodo {
            get {
                return this.PeriodoField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodoField, value) != true)) {
                    this.PeriodoField = value;
                    this.RaisePropertyChanged("Periodo");
                }
            }
        }
        
        /// <summary>
        /// tipo file trasmesso.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<TipoFile> TipoFile {
            get {
                return this.TipoFileField;
            }
            set {
                if ((this.TipoFileField.Equals(value) != true)) {
                    this.TipoFileField = value;
                    this.RaisePropertyChanged("TipoFile");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2082DC", Namespace="http://schemas.example/CS/2017/05")]
    public class PdI2082DC : PdIBase {
        
        private int AnnoImpostaField;
        
        private string CodiceFiscaleContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleIntermediarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneAgenziaField;
        
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileTrasmessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrimestreField;

        /// <summary>
        /// Anno di imposta.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoImposta {
            get {
                return this.AnnoImpostaField;
            }
            set {
                if ((this.AnnoImpostaField.Equals(value) != true)) {
                    this.AnnoImpostaField = value;
                    this.RaisePropertyChanged("AnnoImposta");
                }
            }
        }
        
        /// <summary>
        /// Codice fiscale/partita iva del contribuente.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string CodiceFiscaleContribuente {
            get {
                return this.CodiceFiscaleContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleContribuenteField, value) != true)) {
                    this.CodiceFiscaleContribuenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleContribuente");
                }
            }
        }
        
        /// <summary>
        /// Codice fiscale dell'intermediario.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleIntermediario {
            get {
                return this.CodiceFiscaleIntermediarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleIntermediarioField, value) != true)) {
                    this.CodiceFiscaleIntermediarioField = value;
                    this.RaisePropertyChanged("CodiceFiscaleIntermediario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissioneAgenzia {
            get {
                return this.DataTrasmissioneAgenziaField;
            }
            set {
                if ((this.DataTrasmissioneAgenziaField.Equals(value) != true)) {
                    this.DataTrasmissioneAgenziaField = value;
                    this.RaisePropertyChanged("DataTrasmissioneAgenzia");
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
        
        /// <summary>
        /// Mese di riferimento.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mese {
            get {
                return this.MeseField;
            }
            set {
                if ((object.ReferenceEquals(this.MeseField, value) != true)) {
                    this.MeseField = value;
                    this.RaisePropertyChanged("Mese");
                }
            }
        }
        
        /// <summary>
        /// Nome del file trasmesso all'Agenzia delle Entrate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileTrasmesso {
            get {
                return this.NomeFileTrasmessoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileTrasmessoField, value) != true)) {
                    this.NomeFileTrasmessoField = value;
                    this.RaisePropertyChanged("NomeFileTrasmesso");
                }
            }
        }
        
        /// <summary>
        /// Note della fornitura /contribuente.
        /// </summary>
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
        
        /// <summary>
        /// Trimestre di riferimento.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trimestre {
            get {
                return this.TrimestreField;
            }
            set {
                if ((object.ReferenceEquals(this.TrimestreField, value) != true)) {
                    this.TrimestreField = value;
                    this.RaisePropertyChanged("Trimestre");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2083DC", Namespace="http://schemas.example/CS/2017/05")]
    public class PdI2083DC : PdIBase
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;

        private System.DateTime DataProtocolloField;

        private string DestinatarioField;

        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;

        private string IdentificativoAOOField;

        private string IdentificativoAmministrazioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoDocumentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoFascicoloField;

        private string MittenteField;

        private int PeriodoRiferimentoField;

        private string ProgressivoProtocolloField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;

        /// <summary>
        /// Il codice identificativo del tipo di registrazione presente nel registro.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIdentificativo {
            get {
                return this.CodiceIdentificativoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceIdentificativoField, value) != true)) {
                    this.CodiceIdentificativoField = value;
                    this.RaisePropertyChanged("CodiceIdentificativo");
                }
            }
        }

        /// <summary>
        /// La data di protoccollo presente sul documento.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public System.DateTime DataProtocollo {
            get {
                return this.DataProtocolloField;
            }
            set {
                if ((this.DataProtocolloField.Equals(value) != true)) {
                    this.DataProtocolloField = value;
                    this.RaisePropertyChanged("DataProtocollo");
                }
            }
        }

        /// <summary>
        /// Ragione sociale dell'ente destinatario
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Destinatario {
            get {
                return this.DestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioField, value) != true)) {
                    this.DestinatarioField = value;
                    this.RaisePropertyChanged("Destinatario");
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
        public string IdentificativoAOO {
            get {
                return this.IdentificativoAOOField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoAOOField, value) != true)) {
                    this.IdentificativoAOOField = value;
                    this.RaisePropertyChanged("IdentificativoAOO");
                }
            }
        }

        /// <summary>
        /// L'identificativo dell'amministrazione
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdentificativoAmministrazione {
            get {
                return this.IdentificativoAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoAmministrazioneField, value) != true)) {
                    this.IdentificativoAmministrazioneField = value;
                    this.RaisePropertyChanged("IdentificativoAmministrazione");
                }
            }
        }

        /// <summary>
        /// L'identificativo interno del documento
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoInternoDocumento {
            get {
                return this.IdentificativoInternoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoInternoDocumentoField, value) != true)) {
                    this.IdentificativoInternoDocumentoField = value;
                    this.RaisePropertyChanged("IdentificativoInternoDocumento");
                }
            }
        }

        /// <summary>
        /// L'identificativo interno del fascicolo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoInternoFascicolo {
            get {
                return this.IdentificativoInternoFascicoloField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoInternoFascicoloField, value) != true)) {
                    this.IdentificativoInternoFascicoloField = value;
                    this.RaisePropertyChanged("IdentificativoInternoFascicolo");
                }
            }
        }

        /// <summary>
        /// Il mittente del documento
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Mittente {
            get {
                return this.MittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteField, value) != true)) {
                    this.MittenteField = value;
                    this.RaisePropertyChanged("Mittente");
                }
            }
        }

        /// <summary>
        /// Il periodo di riferimento del registro.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoRiferimento {
            get {
                return this.PeriodoRiferimentoField;
            }
            set {
                if ((this.PeriodoRiferimentoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimento");
                }
            }
        }

        /// <summary>
        /// Il progressivo del documento
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string ProgressivoProtocollo {
            get {
                return this.ProgressivoProtocolloField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgressivoProtocolloField, value) != true)) {
                    this.ProgressivoProtocolloField = value;
                    this.RaisePropertyChanged("ProgressivoProtocollo");
                }
            }
        }

        /// <summary>
        /// Tipo di documento trasmesso.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2084DC", Namespace="http://schemas.example/CS/2017/05")]
    public class PdI2084DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceMatricolaDipendenteTrasfertistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeMatricolaDipendenteTrasfertistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneFornitoreField;
        
        private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeMatricolaDipendenteTrasfertistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIVAFornitoreField;
        
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleFornitore {
            get {
                return this.CodiceFiscaleFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleFornitoreField, value) != true)) {
                    this.CodiceFiscaleFornitoreField = value;
                    this.RaisePropertyChanged("CodiceFiscaleFornitore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceMatricolaDipendenteTrasfertista {
            get {
                return this.CodiceMatricolaDipendenteTrasfertistaField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceMatricolaDipendenteTrasfertistaField, value) != true)) {
                    this.CodiceMatricolaDipendenteTrasfertistaField = value;
                    this.RaisePropertyChanged("CodiceMatricolaDipendenteTrasfertista");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeMatricolaDipendenteTrasfertista {
            get {
                return this.CognomeMatricolaDipendenteTrasfertistaField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeMatricolaDipendenteTrasfertistaField, value) != true)) {
                    this.CognomeMatricolaDipendenteTrasfertistaField = value;
                    this.RaisePropertyChanged("CognomeMatricolaDipendenteTrasfertista");
                }
            }
        }
        
        /// <summary>
        /// Data del documento
        /// </summary>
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
        
        /// <summary>
        /// Ragione sociale/nome cognome del soggetto fornitore
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneFornitore {
            get {
                return this.DenominazioneFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneFornitoreField, value) != true)) {
                    this.DenominazioneFornitoreField = value;
                    this.RaisePropertyChanged("DenominazioneFornitore");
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
        public string NomeMatricolaDipendenteTrasfertista {
            get {
                return this.NomeMatricolaDipendenteTrasfertistaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeMatricolaDipendenteTrasfertistaField, value) != true)) {
                    this.NomeMatricolaDipendenteTrasfertistaField = value;
                    this.RaisePropertyChanged("NomeMatricolaDipendenteTrasfertista");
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
        
        /// <summary>
        /// Partita IVA del soggetto fornitore
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIVAFornitore {
            get {
                return this.PartitaIVAFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIVAFornitoreField, value) != true)) {
                    this.PartitaIVAFornitoreField = value;
                    this.RaisePropertyChanged("PartitaIVAFornitore");
                }
            }
        }
        
        /// <summary>
        /// Periodo di rifierimento
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoRiferimento {
            get {
                return this.PeriodoRiferimentoField;
            }
            set {
                if ((this.PeriodoRiferimentoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimento");
                }
            }
        }
        
        /// <summary>
        /// Tipo del documento
        /// </summary>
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
}
