namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://anagrafica.b2b.hub.solradex.com/v3", ConfigurationName="HUBRegistry.AnagraficaB2BApiPortType_v3")]
    public interface AnagraficaB2BApiPortType_v3 {
        
        // CODEGEN: Il contratto di operazione aziendeList non è RPC né in stile documento.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaException), Action="", Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaAuthException), Action="", Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        aziendeListResponse aziendeList(aziendeList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<aziendeListResponse> aziendeListAsync(aziendeList request);
        
        // CODEGEN: Il contratto di operazione aziendeCollegateList non è RPC né in stile documento.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaException), Action="", Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaAuthException), Action="", Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        aziendeCollegateListResponse aziendeCollegateList(aziendeCollegateList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<aziendeCollegateListResponse> aziendeCollegateListAsync(aziendeCollegateList request);
        
        // CODEGEN: Il contratto di operazione commercialistiList non è RPC né in stile documento.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaException), Action="", Name="anagraficaException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.AnagraficaAuthException), Action="", Name="anagraficaAuthException", Namespace="http://schema.anagrafica.b2b.hub.solradex.com/v3")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        commercialistiListResponse commercialistiList(commercialistiList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<commercialistiListResponse> commercialistiListAsync(commercialistiList request);
        
        // CODEGEN: Il contratto di operazione health non è RPC né in stile documento.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        healthResponse health(health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<healthResponse> healthAsync(health request);
    }
}
