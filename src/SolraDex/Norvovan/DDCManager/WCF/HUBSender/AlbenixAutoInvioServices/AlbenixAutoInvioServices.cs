namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.solradex.com/v1", ConfigurationName="AlbenixAutoInvioServices.AutoInvioApiPortType_v1")]
    public interface AutoInvioApiPortType_v1
    {
        
        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (health) non corrisponde al nome che è stato predefinito. Nome predefinito: health1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        healthResponse health(health request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<healthResponse> healthAsync(health request);

        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (uploadZip) non corrisponde al nome che è stato predefinito. Nome predefinito: uploadZip1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadZipResponse uploadZip(uploadZip request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<uploadZipResponse> uploadZipAsync(uploadZip request);

        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (uploadFile) non corrisponde al nome che è stato predefinito. Nome predefinito: uploadFile1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadFileResponse uploadFile(uploadFile request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<uploadFileResponse> uploadFileAsync(uploadFile request);

        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (getZipStatus) non corrisponde al nome che è stato predefinito. Nome predefinito: getZipStatus1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getZipStatusResponse getZipStatus(getZipStatus request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getZipStatusResponse> getZipStatusAsync(getZipStatus request);

        // CODEGEN: Generazione di un contratto di messaggio perché il nome del wrapper del messaggio (listFiles) non corrisponde al nome che è stato predefinito. Nome predefinito: listFiles1
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixAutoInvioServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listFilesResponse listFiles(listFiles request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listFilesResponse> listFilesAsync(listFiles request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.b2b.hub.solradex.com/v1")]
    public enum Type
    {
        A,
        
        P,
    }
}
