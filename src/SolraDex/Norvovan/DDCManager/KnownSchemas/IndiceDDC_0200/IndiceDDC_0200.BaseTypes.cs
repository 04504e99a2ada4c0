namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200 {
    using System.Xml.Serialization;

    // Tipi base comuni agli indici PdI v2.00: valgono per i namespace NSPdIxxxxDC che non ne hanno una copia propria.
    // Senza XmlType(Namespace): in serializzazione prendono il namespace XML della classe che li contiene.
    // NameValueDC non porta ExtensionData: il tipo ExtensionDataObject di ogni namespace userebbe lo stesso nome XML.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NameValueDC {
        
        private string nameField;
        
        private string valueField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    public enum HashType {
        
        /// <remarks/>
        SHA256,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    public enum PdIFileType {
        pdf,
        pdf_p7m,
        pdf_m7m,
        tiff,
        tiff_p7m,
        tiff_m7m,
        jpg,
        jpg_p7m,
        jpg_m7m,
        xml,
        xml_p7m,
        xml_m7m,
        txt,
        txt_p7m,
        txt_m7m,
        eml,
        eml_p7m,
        eml_m7m,
        tif,
        tif_p7m,
        tif_m7m,
        jpeg,
        jpeg_p7m,
        jpeg_m7m,
        xbrl,
        xbrl_p7m,
        xbrl_m7m,
        ccf,
        ccf_p7m,
        ccf_m7m,
        fcf,
        fcf_p7m,
        fcf_m7m,
        rcc,
        rcc_p7m,
        rcc_m7m,
        Altro,
        gif,
        gif_p7m,
        gif_m7m,
        rel,
        rel_p7m,
        rel_m7m,
        dcm,
        dcm_p7m,
        dcm_m7m,
        mp3,
        mp3_p7m,
        mp3_m7m,
        mp4,
        mp4_p7m,
        mp4_m7m,
        enc,
        enc_p7m,
        enc_m7m,
        tar,
        zip,
        gzip,
        sevenZip,
        iso,
    }
}
