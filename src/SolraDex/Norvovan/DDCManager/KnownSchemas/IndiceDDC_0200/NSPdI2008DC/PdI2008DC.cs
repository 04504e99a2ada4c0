namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2008DC
{
  using System.Xml.Serialization;

  using System;

  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2008DC/v1.0")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2008DC/v1.0", IsNullable=true)]
  public class PdI2008DC : PdIBase {
    private System.Nullable<System.DateTime> dataEmissioneFornitoreField;
    private System.Nullable<System.DateTime> dataRegistrazioneField;
    private PdIFileType fileTypeField;
    private string numeroDocumentoFornitoreField;
    private string numeroRegistrazioneField;
    private int periodoImpostaField;
    private string sezionaleField;
    private SoggettoDC soggettoFornitoreField;

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<System.DateTime> DataEmissioneFornitore {
      get {
        return dataEmissioneFornitoreField;
      }
      set {
        dataEmissioneFornitoreField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public System.Nullable<System.DateTime> DataRegistrazione {
      get {
        return dataRegistrazioneField;
      }
      set {
        dataRegistrazioneField = value;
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

    public string NumeroDocumentoFornitore {
      get {
        return numeroDocumentoFornitoreField;
      }
      set {
        numeroDocumentoFornitoreField = value;
      }
    }

    public string NumeroRegistrazione {
      get {
        return numeroRegistrazioneField;
      }
      set {
        numeroRegistrazioneField = value;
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

    public SoggettoDC SoggettoFornitore {
      get {
        return soggettoFornitoreField;
      }
      set {
        soggettoFornitoreField = value;
      }
    }
  }
}
