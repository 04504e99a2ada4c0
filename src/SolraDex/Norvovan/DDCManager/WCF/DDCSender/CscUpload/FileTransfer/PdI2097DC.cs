namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
	using System.Runtime.Serialization;
	using System;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PdI2097DC", Namespace="http://www.solradex.com/CS/2020/11")]
	[System.SerializableAttribute()]
	public class PdI2097DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceAziendaField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceContrattoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceFiscaleControparteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceFiscaleRiferimentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceIdentificativoGaraField;
		
		private string CodiceProgettoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceUnicoProgettoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> DataDocumentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DenominazioneControparteField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DescrizioneAziendaField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DescrizioneContrattoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DescrizioneProgettoField;
		
		private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PartitaIVARiferimentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PartitaIvaControparteField;
		
		private int PeriodoRiferimentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string RiferimentoProgettoField;
		
		private string TipologiaDocumentaleField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodiceAzienda {
			get {
				return this.CodiceAziendaField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceAziendaField, value) != true)) {
					this.CodiceAziendaField = value;
					this.RaisePropertyChanged("CodiceAzienda");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodiceContratto {
			get {
				return this.CodiceContrattoField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceContrattoField, value) != true)) {
					this.CodiceContrattoField = value;
					this.RaisePropertyChanged("CodiceContratto");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodiceFiscaleControparte {
			get {
				return this.CodiceFiscaleControparteField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceFiscaleControparteField, value) != true)) {
					this.CodiceFiscaleControparteField = value;
					this.RaisePropertyChanged("CodiceFiscaleControparte");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodiceFiscaleRiferimento {
			get {
				return this.CodiceFiscaleRiferimentoField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceFiscaleRiferimentoField, value) != true)) {
					this.CodiceFiscaleRiferimentoField = value;
					this.RaisePropertyChanged("CodiceFiscaleRiferimento");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodiceIdentificativoGara {
			get {
				return this.CodiceIdentificativoGaraField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceIdentificativoGaraField, value) != true)) {
					this.CodiceIdentificativoGaraField = value;
					this.RaisePropertyChanged("CodiceIdentificativoGara");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
		public string CodiceProgetto {
			get {
				return this.CodiceProgettoField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceProgettoField, value) != true)) {
					this.CodiceProgettoField = value;
					this.RaisePropertyChanged("CodiceProgetto");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodiceUnicoProgetto {
			get {
				return this.CodiceUnicoProgettoField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceUnicoProgettoField, value) != true)) {
					this.CodiceUnicoProgettoField = value;
					this.RaisePropertyChanged("CodiceUnicoProgetto");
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
		public string DenominazioneControparte {
			get {
				return this.DenominazioneControparteField;
			}
			set {
				if ((object.ReferenceEquals(this.DenominazioneControparteField, value) != true)) {
					this.DenominazioneControparteField = value;
					this.RaisePropertyChanged("DenominazioneControparte");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescrizioneAzienda {
			get {
				return this.DescrizioneAziendaField;
			}
			set {
				if ((object.ReferenceEquals(this.DescrizioneAziendaField, value) != true)) {
					this.DescrizioneAziendaField = value;
					this.RaisePropertyChanged("DescrizioneAzienda");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescrizioneContratto {
			get {
				return this.DescrizioneContrattoField;
			}
			set {
				if ((object.ReferenceEquals(this.DescrizioneContrattoField, value) != true)) {
					this.DescrizioneContrattoField = value;
					this.RaisePropertyChanged("DescrizioneContratto");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescrizioneProgetto {
			get {
				return this.DescrizioneProgettoField;
			}
			set {
				if ((object.ReferenceEquals(this.DescrizioneProgettoField, value) != true)) {
					this.DescrizioneProgettoField = value;
					this.RaisePropertyChanged("DescrizioneProgetto");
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
		public string PartitaIVARiferimento {
			get {
				return this.PartitaIVARiferimentoField;
			}
			set {
				if ((object.ReferenceEquals(this.PartitaIVARiferimentoField, value) != true)) {
					this.PartitaIVARiferimentoField = value;
					this.RaisePropertyChanged("PartitaIVARiferimento");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PartitaIvaControparte {
			get {
				return this.PartitaIvaControparteField;
			}
			set {
				if ((object.ReferenceEquals(this.PartitaIvaControparteField, value) != true)) {
					this.PartitaIvaControparteField = value;
					this.RaisePropertyChanged("PartitaIvaControparte");
				}
			}
		}
		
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
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RiferimentoProgetto {
			get {
				return this.RiferimentoProgettoField;
			}
			set {
				if ((object.ReferenceEquals(this.RiferimentoProgettoField, value) != true)) {
					this.RiferimentoProgettoField = value;
					this.RaisePropertyChanged("RiferimentoProgetto");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
		public string TipologiaDocumentale {
			get {
				return this.TipologiaDocumentaleField;
			}
			set {
				if ((object.ReferenceEquals(this.TipologiaDocumentaleField, value) != true)) {
					this.TipologiaDocumentaleField = value;
					this.RaisePropertyChanged("TipologiaDocumentale");
				}
			}
		}
	}
}
