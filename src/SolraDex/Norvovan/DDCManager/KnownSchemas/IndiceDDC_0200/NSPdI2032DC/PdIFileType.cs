namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2032DC {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2032DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2032DC/v1.0", IsNullable=false)]
    public enum PdIFileType {
        
        /// <remarks/>
        pdf,
        
        /// <remarks/>
        pdf_p7m,
        
        /// <remarks/>
        pdf_m7m,
        
        /// <remarks/>
        tiff,
        
        /// <remarks/>
        tiff_p7m,
        
        /// <remarks/>
        tiff_m7m,
        
        /// <remarks/>
        jpg,
        
        /// <remarks/>
        jpg_p7m,
        
        /// <remarks/>
        jpg_m7m,
        
        /// <remarks/>
        xml,
        
        /// <remarks/>
        xml_p7m,
        
        /// <remarks/>
        xml_m7m,
        
        /// <remarks/>
        txt,
        
        /// <remarks/>
        txt_p7m,
        
        /// <remarks/>
        txt_m7m,
        
        /// <remarks/>
        eml,
        
        /// <remarks/>
        eml_p7m,
        
        /// <remarks/>
        eml_m7m,
        
        /// <remarks/>
        tif,
        
        /// <remarks/>
        tif_p7m,
        
        /// <remarks/>
        tif_m7m,
        
        /// <remarks/>
        jpeg,
        
        /// <remarks/>
        jpeg_p7m,
        
        /// <remarks/>
        jpeg_m7m,
        
        /// <remarks/>
        xbrl,
        
        /// <remarks/>
        xbrl_p7m,
        
        /// <remarks/>
        xbrl_m7m,
        
        /// <remarks/>
        ccf,
        
        /// <remarks/>
        ccf_p7m,
        
        /// <remarks/>
        ccf_m7m,
        
        /// <remarks/>
        fcf,
        
        /// <remarks/>
        fcf_p7m,
        
        /// <remarks/>
        fcf_m7m,
        
        /// <remarks/>
        rcc,
        
        /// <remarks/>
        rcc_p7m,
        
        /// <remarks/>
        rcc_m7m,
        
        /// <remarks/>
        Altro,
        
        /// <remarks/>
        gif,
        
        /// <remarks/>
        gif_p7m,
        
        /// <remarks/>
        gif_m7m,
        
        /// <remarks/>
        rel,
        
        /// <remarks/>
        rel_p7m,
        
        /// <remarks/>
        rel_m7m,
        
        /// <remarks/>
        dcm,
        
        /// <remarks/>
        dcm_p7m,
        
        /// <remarks/>
        dcm_m7m,
        
        /// <remarks/>
        mp3,
        
        /// <remarks/>
        mp3_p7m,
        
        /// <remarks/>
        mp3_m7m,
        
        /// <remarks/>
        mp4,
        
        /// <remarks/>
        mp4_p7m,
        
        /// <remarks/>
        mp4_m7m,
        
        /// <remarks/>
        enc,
        
        /// <remarks/>
        enc_p7m,
        
        /// <remarks/>
        enc_m7m,
        
        /// <remarks/>
        tar,
        
        /// <remarks/>
        zip,
        
        /// <remarks/>
        gzip,
        
        /// <remarks/>
        sevenZip,
        
        /// <remarks/>
        iso,
    }
}
