namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
	using System.Runtime.Serialization;
	using System;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PdI2087DC", Namespace="http://www.solradex.com/CS/2018/03")]
	[System.SerializableAttribute()]
	public class PdI2087DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string CodiceIdentificativoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> DataDocumentoField;
		
		private string DestinatarioField;
		
		private string EmittenteField;
		
		private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string IdentificativoInternoDocumentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string IdentificativoInternoFascicoloField;
		
		private int PeriodoRiferimentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TipoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TutelaDestinatarioField;
		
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
		public string Emittente {
			get {
				return this.EmittenteField;
			}
			set {
				if ((object.ReferenceEquals(this.EmittenteField, value) != true)) {
					this.EmittenteField = value;
					this.RaisePropertyChanged("Emittente");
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
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TutelaDestinatario {
			get {
				return this.TutelaDestinatarioField;
			}
			set {
				if ((object.ReferenceEquals(this.TutelaDestinatarioField, value) != true)) {
					this.TutelaDestinatarioField = value;
					this.RaisePropertyChanged("TutelaDestinatario");
				}
			}
		}
	}
}
