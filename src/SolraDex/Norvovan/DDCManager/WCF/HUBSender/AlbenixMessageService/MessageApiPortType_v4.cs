namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixMessageService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.solradex.com/v4", ConfigurationName="AlbenixMessageService.MessageApiPortType_v4")]
    public interface MessageApiPortType_v4
    {
        
        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (downloadMessages) non corrisponde al nome che è stato predefinito. Nome predefinito: downloadMessages1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixMessageService.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v4")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixMessageService.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v4")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixMessageService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v4")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        downloadMessagesResponse downloadMessages(downloadMessages request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<downloadMessagesResponse> downloadMessagesAsync(downloadMessages request);
        
        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (health) non corrisponde al nome che è stato predefinito. Nome predefinito: health1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        healthResponse health(health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<healthResponse> healthAsync(health request);
    }
}
