namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://anagrafica.b2b.hub.solradex.com/v2", ConfigurationName="HUBRegistry.AnagraficaB2BApiPortType_v2")]
    public interface AnagraficaB2BApiPortType_v2 {
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaException), Action="", Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v2")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaAuthException), Action="", Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v2")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeListResponse aziendeList(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeListResponse> aziendeListAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.aziendeList request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaException), Action="", Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v2")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaAuthException), Action="", Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v2")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiListResponse commercialistiList(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiListResponse> commercialistiListAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.commercialistiList request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.healthResponse health(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.healthResponse> healthAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.health request);
    }
}
