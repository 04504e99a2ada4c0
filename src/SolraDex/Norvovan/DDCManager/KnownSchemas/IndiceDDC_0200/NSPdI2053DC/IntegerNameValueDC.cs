namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2053DC
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2053DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IntegerNameValueDC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2053DC/v1.0", IsNullable=true)]
    public class IntegerNameValueDC {
        /// <remarks/>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public int Value { get; set; }
    }
}
