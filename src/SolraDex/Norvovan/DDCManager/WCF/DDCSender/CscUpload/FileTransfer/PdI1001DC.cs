namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
	using System.Runtime.Serialization;
	using System;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PdI1001DC", Namespace="http://www.solradex.com/CS/2015/11")]
	[System.SerializableAttribute()]
	public class PdI1001DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceIPAField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceSdIField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceTipoDocumentoField;
		
		private System.DateTime DataEmissioneField;
		
		private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NomeFileOriginaleField;
		
		private string NumeroFatturaField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string PecDestinatarioField;
		
		private int PeriodoImpostaField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string SezionaleField;
		
		private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.SoggettoDC SoggettoDestinatarioField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TipoFormatoField;
		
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
		public string CodiceSdI {
			get {
				return this.CodiceSdIField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceSdIField, value) != true)) {
					this.CodiceSdIField = value;
					this.RaisePropertyChanged("CodiceSdI");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodiceTipoDocumento {
			get {
				return this.CodiceTipoDocumentoField;
			}
			set {
				if ((object.ReferenceEquals(this.CodiceTipoDocumentoField, value) != true)) {
					this.CodiceTipoDocumentoField = value;
					this.RaisePropertyChanged("CodiceTipoDocumento");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
		public System.DateTime DataEmissione {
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
		public string NumeroFattura {
			get {
				return this.NumeroFatturaField;
			}
			set {
				if ((object.ReferenceEquals(this.NumeroFatturaField, value) != true)) {
					this.NumeroFatturaField = value;
					this.RaisePropertyChanged("NumeroFattura");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PecDestinatario {
			get {
				return this.PecDestinatarioField;
			}
			set {
				if ((object.ReferenceEquals(this.PecDestinatarioField, value) != true)) {
					this.PecDestinatarioField = value;
					this.RaisePropertyChanged("PecDestinatario");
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
		public SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.SoggettoDC SoggettoDestinatario {
			get {
				return this.SoggettoDestinatarioField;
			}
			set {
				if ((object.ReferenceEquals(this.SoggettoDestinatarioField, value) != true)) {
					this.SoggettoDestinatarioField = value;
					this.RaisePropertyChanged("SoggettoDestinatario");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TipoFormato {
			get {
				return this.TipoFormatoField;
			}
			set {
				if ((object.ReferenceEquals(this.TipoFormatoField, value) != true)) {
					this.TipoFormatoField = value;
					this.RaisePropertyChanged("TipoFormato");
				}
			}
		}
	}
}
