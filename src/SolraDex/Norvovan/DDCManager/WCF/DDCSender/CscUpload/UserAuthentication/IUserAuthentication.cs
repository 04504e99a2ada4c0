namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/CS/2015/03", ConfigurationName="CscUpload.UserAuthentication.IUserAuthentication")]
    public interface IUserAuthentication {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IUserAuthentication/BasicAuthentication", ReplyAction="http://www.solradex.com/CS/2015/03/IUserAuthentication/BasicAuthenticationRespo" +
            "nse")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.AuthenticationOutputDC BasicAuthentication([System.ServiceModel.MessageParameterAttribute(Name="BasicAuthentication")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.BasicAuthenticationInputDC BasicAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IUserAuthentication/BasicAuthentication", ReplyAction="http://www.solradex.com/CS/2015/03/IUserAuthentication/BasicAuthenticationRespo" +
            "nse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.AuthenticationOutputDC> BasicAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.BasicAuthenticationInputDC BasicAuthentication);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.solradex.com/CS/2015/03/IUserAuthentication/GetTicketResponse")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.TicketOutputDC GetTicket(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.solradex.com/CS/2015/03/IUserAuthentication/GetTicketResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.TicketOutputDC> GetTicketAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IUserAuthentication/DigestAuthentication", ReplyAction="http://www.solradex.com/CS/2015/03/IUserAuthentication/DigestAuthenticationRe" +
            "sponse")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.AuthenticationOutputDC DigestAuthentication([System.ServiceModel.MessageParameterAttribute(Name="DigestAuthentication")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.DigestAuthenticationInputDC DigestAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IUserAuthentication/DigestAuthentication", ReplyAction="http://www.solradex.com/CS/2015/03/IUserAuthentication/DigestAuthenticationRe" +
            "sponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.AuthenticationOutputDC> DigestAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.DigestAuthenticationInputDC DigestAuthentication);
    }
}
