namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
	using System.Runtime.Serialization;
	using System;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PdI2088DC", Namespace="http://www.solradex.com/CS/2018/12")]
	[System.SerializableAttribute()]
	public class PdI2088DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.DateTime DataDocumentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string DenominazioneCognomeNomeDeleganteField;
		
		private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string IntermediarioFiscaleDelegatoField;
		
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
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
}
