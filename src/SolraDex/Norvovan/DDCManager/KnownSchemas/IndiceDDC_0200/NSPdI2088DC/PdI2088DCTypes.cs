namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2088DC {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2088DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2088DC/v1.0", IsNullable=false)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2088DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2088DC/v1.0", IsNullable=false)]
    public enum HashType {
        SHA256,
    }
}
