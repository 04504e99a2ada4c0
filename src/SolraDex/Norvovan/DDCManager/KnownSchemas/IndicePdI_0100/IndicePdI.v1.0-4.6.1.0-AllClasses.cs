namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndicePdI_0100 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/IndiceDocumentoDaConservare/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/IndiceDocumentoDaConservare/v1.0", IsNullable=true)]
    public class IndiceDocumentoDaConservare : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        
        private DatiDocumentoDC datiDocumentoField;
        
        private SoggettoAnagrafico soggettoTitolareField;
        
        private SoggettoAnagrafico soggettoDestinazioneField;
        
        private SoggettoAnagrafico soggettoOrigineField;

        public DatiDocumentoDC DatiDocumento
        {
            get
            {
                return this.datiDocumentoField;
            }
            set
            {
                this.datiDocumentoField = value;
            }
        }
        
        public SoggettoAnagrafico SoggettoTitolare
        {
            get
            {
                return this.soggettoTitolareField;
            }
            set
            {
                this.soggettoTitolareField = value;
            }
        }
        
        public SoggettoAnagrafico SoggettoDestinazione
        {
            get
            {
                return this.soggettoDestinazioneField;
            }
            set
            {
                this.soggettoDestinazioneField = value;
            }
        }
        
        public SoggettoAnagrafico SoggettoOrigine
        {
            get
            {
                return this.soggettoOrigineField;
            }
            set
            {
                this.soggettoOrigineField = value;
            }
        }

        public System.Version SchemaVersion()
        {
            return new System.Version("1.0");
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/IndiceDocumentoDaConservare/v1.0")]
    public class DatiDocumentoDC
    {
        
        private System.Nullable<System.DateTime> dataDocumentoField;
        
        private System.Nullable<System.DateTime> dataFineField;
        
        private bool dataFineFieldSpecified;
        
        private System.Nullable<System.DateTime> dataInizioField;
        
        private bool dataInizioFieldSpecified;
        
        private IntegerNameValueDC paginaInizialeField;
        
        private IntegerNameValueDC paginaFinaleField;
        
        private DateTimeNameValueDC dataOra1Field;
        
        private DateTimeNameValueDC dataOra2Field;

        private DateTimeNameValueDC dataOra3Field;

        private DecimalNameValueDC decimale1Field;

        private DecimalNameValueDC decimale2Field;

        private DecimalNameValueDC decimale3Field;

        private string descrizioneField;

        private int esercizioField;

        private IntegerNameValueDC intero1Field;
        
        private IntegerNameValueDC intero2Field;

        private IntegerNameValueDC intero3Field;
        
        private string numeroDocumentoField;

        private string riferimentoField;
        
        private string sezionaleField;

        private NameValueDC testo1Field;

        private NameValueDC testo2Field;

        private NameValueDC testo3Field;

        private PdIDocumentType tipoDocumentoField;

        private string tipoField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataDocumento
        {
            get
            {
                return this.dataDocumentoField;
            }
            set
            {
                this.dataDocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataFine
        {
            get
            {
                return this.dataFineField;
            }
            set
            {
                this.dataFineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataFineSpecified
        {
            get
            {
                return this.dataFineFieldSpecified;
            }
            set
            {
                this.dataFineFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInizio
        {
            get
            {
                return this.dataInizioField;
            }
            set
            {
                this.dataInizioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataInizioSpecified
        {
            get
            {
                return this.dataInizioFieldSpecified;
            }
            set
            {
                this.dataInizioFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IntegerNameValueDC PaginaIniziale
        {
            get
            {
                return this.paginaInizialeField;
            }
            set
            {
                this.paginaInizialeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IntegerNameValueDC PaginaFinale
        {
            get
            {
                return this.paginaFinaleField;
            }
            set
            {
                this.paginaFinaleField = value;
            }
        }
        
        public DateTimeNameValueDC DataOra1
        {
            get
            {
                return this.dataOra1Field;
            }
            set
            {
                this.dataOra1Field = value;
            }
        }
        
        public DateTimeNameValueDC DataOra2
        {
            get
            {
                return this.dataOra2Field;
            }
            set
            {
                this.dataOra2Field = value;
            }
        }
        
        public DateTimeNameValueDC DataOra3
        {
            get
            {
                return this.dataOra3Field;
            }
            set
            {
                this.dataOra3Field = value;
            }
        }

        public DecimalNameValueDC Decimale1
        {
            get
            {
                return this.decimale1Field;
            }
            set
            {
                this.decimale1Field = value;
            }
        }
        
        public DecimalNameValueDC Decimale2
        {
            get
            {
                return this.decimale2Field;
            }
            set
            {
                this.decimale2Field = value;
            }
        }
        
        public DecimalNameValueDC Decimale3
        {
            get
            {
                return this.decimale3Field;
            }
            set
            {
                this.decimale3Field = value;
            }
        }

        public string Descrizione
        {
            get
            {
                return this.descrizioneField;
            }
            set
            {
                this.descrizioneField = value;
            }
        }
        
        public int Esercizio
        {
            get
            {
                return this.esercizioField;
            }
            set
            {
                this.esercizioField = value;
            }
        }

        public IntegerNameValueDC Intero1
        {
            get
            {
                return this.intero1Field;
            }
            set
            {
                this.intero1Field = value;
            }
        }

        public IntegerNameValueDC Intero2
        {
            get
            {
                return this.intero2Field;
            }
            set
            {
                this.intero2Field = value;
            }
        }
        
        public IntegerNameValueDC Intero3
        {
            get
            {
                return this.intero3Field;
            }
            set
            {
                this.intero3Field = value;
            }
        }
        
        public string NumeroDocumento
        {
            get
            {
                return this.numeroDocumentoField;
            }
            set
            {
                this.numeroDocumentoField = value;
            }
        }
        
        public string Riferimento
        {
            get
            {
                return this.riferimentoField;
            }
            set
            {
                this.riferimentoField = value;
            }
        }
        
        public string Sezionale
        {
            get
            {
                return this.sezionaleField;
            }
            set
            {
                this.sezionaleField = value;
            }
        }
        
        public NameValueDC Testo1
        {
            get
            {
                return this.testo1Field;
            }
            set
            {
                this.testo1Field = value;
            }
        }
        
        public NameValueDC Testo2
        {
            get
            {
                return this.testo2Field;
            }
            set
            {
                this.testo2Field = value;
            }
        }
        
        public NameValueDC Testo3
        {
            get
            {
                return this.testo3Field;
            }
            set
            {
                this.testo3Field = value;
            }
        }
        
        public PdIDocumentType TipoDocumento
        {
            get
            {
                return this.tipoDocumentoField;
            }
            set
            {
                this.tipoDocumentoField = value;
            }
        }
        
        public string Tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/IndiceDocumentoDaConservare/v1.0")]
    public class SoggettoAnagrafico
    {
        
        private string codiceFiscaleField;
        
        private string cognomeField;
        
        private string denominazioneField;
        
        private string idPaeseField;
        
        private string nomeField;
        
        private string partitaIVAField;
        
        public string CodiceFiscale
        {
            get
            {
                return this.codiceFiscaleField;
            }
            set
            {
                this.codiceFiscaleField = value;
            }
        }

        public string Cognome
        {
            get
            {
                return this.cognomeField;
            }
            set
            {
                this.cognomeField = value;
            }
        }
        
        public string Denominazione
        {
            get
            {
                return this.denominazioneField;
            }
            set
            {
                this.denominazioneField = value;
            }
        }
        
        public string IdPaese
        {
            get
            {
                return this.idPaeseField;
            }
            set
            {
                this.idPaeseField = value;
            }
        }
        
        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }
        
        public string PartitaIVA
        {
            get
            {
                return this.partitaIVAField;
            }
            set
            {
                this.partitaIVAField = value;
            }
        }
    }
}
