using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2001DC
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2001DC/v1.0")]
	[System.Xml.Serialization.XmlRootAttribute("PdI2001DC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2001DC/v1.0", IsNullable=true)]
	public partial class PdI2001DC : PdIBase {

		private string codiceDestinatarioField;

		private System.DateTime dataEmissioneField;

		private PdIFileType fileTypeField;

		private string numeroFatturaField;

		private int periodoImpostaField;

		private string sezionaleField;

		private SoggettoDC soggettoDestinatarioField;

		public string CodiceDestinatario {
			get {
				return this.codiceDestinatarioField;
			}
			set {
				this.codiceDestinatarioField = value;
			}
		}

		public System.DateTime DataEmissione {
			get {
				return this.dataEmissioneField;
			}
			set {
				this.dataEmissioneField = value;
			}
		}

		public PdIFileType FileType {
			get {
				return this.fileTypeField;
			}
			set {
				this.fileTypeField = value;
			}
		}

		public string NumeroFattura {
			get {
				return this.numeroFatturaField;
			}
			set {
				this.numeroFatturaField = value;
			}
		}

		public int PeriodoImposta {
			get {
				return this.periodoImpostaField;
			}
			set {
				this.periodoImpostaField = value;
			}
		}

		public string Sezionale {
			get {
				return this.sezionaleField;
			}
			set {
				this.sezionaleField = value;
			}
		}

		public SoggettoDC SoggettoDestinatario {
			get {
				return this.soggettoDestinatarioField;
			}
			set {
				this.soggettoDestinatarioField = value;
			}
		}
	}
}
