namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://b2b.hub.solradex.com/v5", ConfigurationName="HUBServices.B2BApiPortType_v5")]
    public interface B2BApiPortType_v5 {
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.acceptFilesResponse acceptFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.acceptFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.acceptFilesResponse> acceptFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.acceptFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.rejectFilesResponse rejectFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.rejectFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.rejectFilesResponse> rejectFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.rejectFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.confirmDownloadsResponse confirmDownloads(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.confirmDownloads request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.confirmDownloadsResponse> confirmDownloadsAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.confirmDownloads request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.uploadFilesResponse uploadFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.uploadFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.uploadFilesResponse> uploadFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.uploadFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.downloadFilesResponse downloadFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.downloadFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.downloadFilesResponse> downloadFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.downloadFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.healthResponse health(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.health request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.healthResponse> healthAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.health request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listFilesResponse listFiles(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listFilesResponse> listFilesAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listFiles request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.statusDetailResponse statusDetail(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.statusDetail request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.statusDetailResponse> statusDetailAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.statusDetail request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listUpdatesFromResponse listUpdatesFrom(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listUpdatesFrom request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listUpdatesFromResponse> listUpdatesFromAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.listUpdatesFrom request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.sendActionResponse sendAction(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.sendAction request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.sendActionResponse> sendActionAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.sendAction request);
        
        // CODEGEN: Parameter 'return' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.GenericError), Action="", Name="genericError", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.ValidationException), Action="", Name="validationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.AuthenticationException), Action="", Name="authenticationException", Namespace="http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.shareFileResponse shareFile(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.shareFile request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.shareFileResponse> shareFileAsync(SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBServices.shareFile request);
    }
}
