namespace SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Attiva/2015/03", ConfigurationName="FEPA_NorvovanAutentication.IUserAuthentication")]
    public interface IUserAuthentication {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthenticat" +
            "ion", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthenticationRespo" +
            "nse")]
        SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.AuthenticationOutputDC BasicAuthentication([System.ServiceModel.MessageParameterAttribute(Name="BasicAuthentication")] SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.BasicAuthenticationInputDC BasicAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthenticat" +
            "ion", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthenticationRespo" +
            "nse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.AuthenticationOutputDC> BasicAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.BasicAuthenticationInputDC BasicAuthentication);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicketRespo" +
            "nse")]
        SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.TicketOutputDC GetTicket(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicketRespo" +
            "nse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.TicketOutputDC> GetTicketAsync(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenti" +
            "cation", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenticatio" +
            "nResponse")]
        SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.AuthenticationOutputDC DigestAuthentication([System.ServiceModel.MessageParameterAttribute(Name="DigestAuthentication")] SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.DigestAuthenticationInputDC DigestAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenti" +
            "cation", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenticatio" +
            "nResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.AuthenticationOutputDC> DigestAuthenticationAsync(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.DigestAuthenticationInputDC DigestAuthentication);
    }
}
