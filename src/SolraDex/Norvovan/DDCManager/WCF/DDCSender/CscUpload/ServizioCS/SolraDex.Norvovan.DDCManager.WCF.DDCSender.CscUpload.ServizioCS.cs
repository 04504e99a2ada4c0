namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HashType", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    public enum HashType {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA256 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NorvovanCSACCIdStatus", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    public enum NorvovanCSACCIdStatus {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Redazione = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pubblicato = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancellato = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderByDirection", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    public enum OrderByDirection {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ASC = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESC = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdIFileType", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    public enum PdIFileType {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf_p7m = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf_m7m = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tiff = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tiff_p7m = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tiff_m7m = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg_p7m = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg_m7m = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xml = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xml_p7m = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xml_m7m = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        txt = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        txt_p7m = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        txt_m7m = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eml = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eml_p7m = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        eml_m7m = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tif = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tif_p7m = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tif_m7m = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpeg = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpeg_p7m = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpeg_m7m = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xbrl = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xbrl_p7m = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        xbrl_m7m = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ccf = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ccf_p7m = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ccf_m7m = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fcf = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fcf_p7m = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fcf_m7m = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rcc = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rcc_p7m = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rcc_m7m = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Altro = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif_p7m = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif_m7m = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rel = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rel_p7m = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rel_m7m = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dcm = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dcm_p7m = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dcm_m7m = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mp3 = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mp3_p7m = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mp4 = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mp4_p7m = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        enc = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        enc_p7m = 52,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseArgType", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    public enum SearchClauseArgType {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseOperator", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    public enum SearchClauseOperator {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/CS/2015/03", ConfigurationName="CscUpload.ServizioCS.IServizioCS")]
    public interface IServizioCS {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetPdIResponse")]
        GetPdIOutputDC GetPdI(UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetPdIResponse")]
        System.Threading.Tasks.Task<GetPdIOutputDC> GetPdIAsync(UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/SearchPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/SearchPdIResponse")]
        SearchPdIOutputDC SearchPdI(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="SearchPdI")] SearchPdIInputDC SearchPdI1);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/SearchPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/SearchPdIResponse")]
        System.Threading.Tasks.Task<SearchPdIOutputDC> SearchPdIAsync(UserIdentityInputDC UserIdentity, SearchPdIInputDC SearchPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetTypedPdIResponse")]
        GetTypedPdIOutputDC GetTypedPdI(UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetTypedPdIResponse")]
        System.Threading.Tasks.Task<GetTypedPdIOutputDC> GetTypedPdIAsync(UserIdentityInputDC UserIdentity, int IdPdI, bool DownloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/SearchTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/SearchTypedPdIResponse")]
        SearchTypedPdIOutputDC SearchTypedPdI(UserIdentityInputDC UserIdentity, SearchPdIInputDC SearchPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/SearchTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/SearchTypedPdIResponse")]
        System.Threading.Tasks.Task<SearchTypedPdIOutputDC> SearchTypedPdIAsync(UserIdentityInputDC UserIdentity, SearchPdIInputDC SearchPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatoCorrettaConservazione", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatoCorrettaConservazio" +
            "neResponse")]
        RichiestaACCOutputDC RichiediAttestatoCorrettaConservazione(UserIdentityInputDC UserIdentity, RichiestaACCInputDC attestatoRichiesto);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatoCorrettaConservazione", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatoCorrettaConservazio" +
            "neResponse")]
        System.Threading.Tasks.Task<RichiestaACCOutputDC> RichiediAttestatoCorrettaConservazioneAsync(UserIdentityInputDC UserIdentity, RichiestaACCInputDC attestatoRichiesto);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipoDocumento", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipoDocumentoResponse")]
        GetTipoDocumentoOutputDC GetTipoDocumento(UserIdentityInputDC UserIdentity, int IdObject);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipoDocumento", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipoDocumentoResponse")]
        System.Threading.Tasks.Task<GetTipoDocumentoOutputDC> GetTipoDocumentoAsync(UserIdentityInputDC UserIdentity, int IdObject);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipiDocumenti", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipiDocumentiResponse")]
        SearchTipoDocumentoOutputDC GetTipiDocumenti(UserIdentityInputDC UserIdentity, SearchTipoDocumentoInputDC SearchTipoDocumento);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipiDocumenti", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetTipiDocumentiResponse")]
        System.Threading.Tasks.Task<SearchTipoDocumentoOutputDC> GetTipiDocumentiAsync(UserIdentityInputDC UserIdentity, SearchTipoDocumentoInputDC SearchTipoDocumento);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetRandomIdPdAList", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetRandomIdPdAListResponse")]
        SearchPdAOutputDC GetRandomIdPdAList(UserIdentityInputDC UserIdentity, int MaxListLength);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/GetRandomIdPdAList", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/GetRandomIdPdAListResponse")]
        System.Threading.Tasks.Task<SearchPdAOutputDC> GetRandomIdPdAListAsync(UserIdentityInputDC UserIdentity, int MaxListLength);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatiCorrettaConservazione", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatiCorrettaConservazioneResponse")]
        RichiestaAttestatiOutputDC RichiediAttestatiCorrettaConservazione(UserIdentityInputDC UserIdentity, RichiestaACCInputDC[] richiesteAcc);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatiCorrettaConservazione", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/RichiediAttestatiCorrettaConservazioneResponse")]
        System.Threading.Tasks.Task<RichiestaAttestatiOutputDC> RichiediAttestatiCorrettaConservazioneAsync(UserIdentityInputDC UserIdentity, RichiestaACCInputDC[] richiesteAcc);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/VerificaAttestatiCorrettaConservazione", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/VerificaAttestatiCorrettaConservazio" +
            "neResponse")]
        VerificaAttestatiOutputDC VerificaAttestatiCorrettaConservazione(UserIdentityInputDC UserIdentity, int idRichiesta);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IServizioCS/VerificaAttestatiCorrettaConservazione", ReplyAction="http://www.solradex.com/CS/2015/03/IServizioCS/VerificaAttestatiCorrettaConservazio" +
            "neResponse")]
        System.Threading.Tasks.Task<VerificaAttestatiOutputDC> VerificaAttestatiCorrettaConservazioneAsync(UserIdentityInputDC UserIdentity, int idRichiesta);
    }
}
