namespace SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.ServizioFE {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderByDirection", Namespace="http://schemas.datacontract.org/2004/07/Norvovan.KnownValues")]
    public enum OrderByDirection : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ASC = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESC = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseArgType", Namespace="http://schemas.datacontract.org/2004/07/Norvovan.KnownValues")]
    public enum SearchClauseArgType : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FieldName = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InnerSearchClause = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntValue = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringValue = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BooleanValue = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoubleValue = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTimeValue = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseOperator", Namespace="http://schemas.datacontract.org/2004/07/Norvovan.KnownValues")]
    public enum SearchClauseOperator : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNull = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNotNull = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AND = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        OR = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOT = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThan = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessEqual = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equal = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEqual = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterEqual = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThan = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringLike = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringStartWith = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringEndWith = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringContains = 15,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoMessaggioSdI", Namespace="http://schemas.datacontract.org/2004/07/Norvovan.KnownValues")]
    public enum TipoMessaggioSdI : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RC = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NS = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MC = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NE = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DT = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AT = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MT = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SE = 8,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Passiva/2015/03", ConfigurationName="FE.Passiva.ServizioFE.IServizioFEPassiva")]
    public interface IServizioFEPassiva {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetFE", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetFEResponse")]
        GetFEOutputDC GetFE(UserIdentityInputDC UserIdentity, int IdFattura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetFE", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetFEResponse")]
        System.Threading.Tasks.Task<GetFEOutputDC> GetFEAsync(UserIdentityInputDC UserIdentity, int IdFattura);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetLotto", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetLottoResponse")]
        GetLottoOutputDC GetLotto(UserIdentityInputDC UserIdentity, int IdLotto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetLotto", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetLottoResponse")]
        System.Threading.Tasks.Task<GetLottoOutputDC> GetLottoAsync(UserIdentityInputDC UserIdentity, int IdLotto);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/SearchFE", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/SearchFEResponse")]
        SearchFEOutputDC SearchFE(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="SearchFE")] SearchFEInputDC SearchFE1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/SearchFE", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/SearchFEResponse")]
        System.Threading.Tasks.Task<SearchFEOutputDC> SearchFEAsync(UserIdentityInputDC UserIdentity, SearchFEInputDC SearchFE);
    }
}
