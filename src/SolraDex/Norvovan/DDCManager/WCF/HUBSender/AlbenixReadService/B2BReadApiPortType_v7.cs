namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.solradex.com/v7", ConfigurationName="AlbenixReadService.B2BReadApiPortType_v7")]
    public interface B2BReadApiPortType_v7
    {
        
        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (downloadFiles) non corrisponde al nome che è stato predefinito. Nome predefinito: downloadFiles1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.GenericError), Action="", Name="genericError", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.ValidationException), Action="", Name="validationException", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        downloadFilesResponse downloadFiles(downloadFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<downloadFilesResponse> downloadFilesAsync(downloadFiles request);
        
        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (health) non corrisponde al nome che è stato predefinito. Nome predefinito: health1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        healthResponse health(health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<healthResponse> healthAsync(health request);
        
        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (listFiles) non corrisponde al nome che è stato predefinito. Nome predefinito: listFiles1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.GenericError), Action="", Name="genericError", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.ValidationException), Action="", Name="validationException", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listFilesResponse listFiles(listFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listFilesResponse> listFilesAsync(listFiles request);
        
        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (listChangesFrom) non corrisponde al nome che è stato predefinito. Nome predefinito: listChangesFrom1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.GenericError), Action="", Name="genericError", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.ValidationException), Action="", Name="validationException", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixReadService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.read.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listChangesFromResponse listChangesFrom(listChangesFrom request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listChangesFromResponse> listChangesFromAsync(listChangesFrom request);
    }
}
