namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2010DC
{
  using System.Xml.Serialization;

  using System;

  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2010DC/v1.0")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2010DC/v1.0", IsNullable=true)]
  public class PdI2010DC : PdIBase {
    private System.Nullable<System.DateTime> dataFineField;
    private System.Nullable<System.DateTime> dataInizioField;
    private PdIFileType fileTypeField;
    private System.Nullable<int> paginaFinaleField;
    private System.Nullable<int> paginaInizialeField;
    private int periodoImpostaField;
    private string sezionaleField;
    private string tipoField;

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<System.DateTime> DataFine {
      get {
        return dataFineField;
      }
      set {
        dataFineField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<System.DateTime> DataInizio {
      get {
        return dataInizioField;
      }
      set {
        dataInizioField = value;
      }
    }

    public PdIFileType FileType {
      get {
        return fileTypeField;
      }
      set {
        fileTypeField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<int> PaginaFinale {
      get {
        return paginaFinaleField;
      }
      set {
        paginaFinaleField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<int> PaginaIniziale {
      get {
        return paginaInizialeField;
      }
      set {
        paginaInizialeField = value;
      }
    }

    public int PeriodoImposta {
      get {
        return periodoImpostaField;
      }
      set {
        periodoImpostaField = value;
      }
    }

    public string Sezionale {
      get {
        return sezionaleField;
      }
      set {
        sezionaleField = value;
      }
    }

    public string Tipo {
      get {
        return tipoField;
      }
      set {
        tipoField = value;
      }
    }
  }
}
