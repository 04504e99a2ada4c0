using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2024DC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2024DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2024DC/v1.0", IsNullable=true)]
    public partial class PdI2024DC : PdIBase {
        
        private string contribuenteField;
        
        private System.Nullable<System.DateTime> dataFineField;
        
        private System.Nullable<System.DateTime> dataInizioField;
        
        private PdIFileType fileTypeField;
        
        private int periodoImpostaField;
        
        private string tipoAllegatoField;
        
        public string Contribuente {
            get {
                return this.contribuenteField;
            }
            set {
                this.contribuenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                this.dataFineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                this.dataInizioField = value;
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
        
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                this.periodoImpostaField = value;
            }
        }
        
        public string TipoAllegato {
            get {
                return this.tipoAllegatoField;
            }
            set {
                this.tipoAllegatoField = value;
            }
        }
    }
}
