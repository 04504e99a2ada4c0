namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
	using System.Runtime.Serialization;
	using System;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PdI2098DC", Namespace="http://www.solradex.com/CS/2020/11")]
	[System.SerializableAttribute()]
	public class PdI2098DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int AnnoRiferimentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Nullable<System.DateTime> DataDocumentoField;
		
		private SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIFileType FileTypeField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string NumeroDocumentoField;
		
		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TipoField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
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
