namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.solradex.com/v7", ConfigurationName="AlbenixWriteService.B2BWriteApiPortType_v7")]
    public interface B2BWriteApiPortType_v7 {
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.acceptFilesResponse acceptFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.acceptFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.acceptFilesResponse> acceptFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.acceptFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.rejectFilesResponse rejectFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.rejectFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.rejectFilesResponse> rejectFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.rejectFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.confirmDownloadsResponse confirmDownloads(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.confirmDownloads request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.confirmDownloadsResponse> confirmDownloadsAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.confirmDownloads request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.uploadFilesResponse uploadFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.uploadFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.uploadFilesResponse> uploadFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.uploadFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.healthResponse health(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.healthResponse> healthAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.health request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.sendActionResponse sendAction(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.sendAction request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.sendActionResponse> sendActionAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.sendAction request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.GenericError), Action="", Name="genericError", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.ValidationException), Action="", Name="validationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.write.b2b.hub.solradex.com/v7")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.shareFileResponse shareFile(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.shareFile request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.shareFileResponse> shareFileAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService.shareFile request);
    }
}
