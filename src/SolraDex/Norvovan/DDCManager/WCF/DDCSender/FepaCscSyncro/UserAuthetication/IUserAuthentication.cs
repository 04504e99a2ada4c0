namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/CSTransfer/2015/03", ConfigurationName="FepaCscSyncro.UserAuthetication.IUserAuthentication")]
    public interface IUserAuthentication {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/BasicAuthen" +
            "tication", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/BasicAuthenti" +
            "cationResponse")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC BasicAuthentication([System.ServiceModel.MessageParameterAttribute(Name="BasicAuthentication")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BasicAuthenticationInputDC BasicAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/BasicAuthen" +
            "tication", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/BasicAuthenti" +
            "cationResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC> BasicAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BasicAuthenticationInputDC BasicAuthentication);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/GetTicket" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/GetTicketRespons" +
            "e")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.TicketOutputDC GetTicket(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/GetTicket" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/GetTicketRespons" +
            "e")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.TicketOutputDC> GetTicketAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/DigestAuth" +
            "entication", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/DigestAuthe" +
            "nticationResponse")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC DigestAuthentication([System.ServiceModel.MessageParameterAttribute(Name="DigestAuthentication")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.DigestAuthenticationInputDC DigestAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/DigestAuth" +
            "entication", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IUserAuthentication/DigestAuthe" +
            "nticationResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.AuthenticationOutputDC> DigestAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.UserAuthetication.DigestAuthenticationInputDC DigestAuthentication);
    }
}
