namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;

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
        mp3_m7m = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mp4 = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mp4_p7m = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        mp4_m7m = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        enc = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        enc_p7m = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        enc_m7m = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tar = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zip = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gzip = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        sevenZip = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iso = 60,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoFile", Namespace="http://www.solradex.com/CS/2017/05")]
    public enum TipoFile {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DTE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DTR = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ANN = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/CS/2015/03", ConfigurationName="CscUpload.FileTransfer.IFileTransfer")]
    public interface IFileTransfer {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadPdIResponse")]
        UploadPdIOutputDC UploadPdI(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadPdI")] UploadPdIInputDC UploadPdI1);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadPdIResponse")]
        System.Threading.Tasks.Task<UploadPdIOutputDC> UploadPdIAsync(UserIdentityInputDC UserIdentity, UploadPdIInputDC UploadPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdIResponse")]
        UploadPdIOutputDC UploadTypedPdI(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdIResponse")]
        System.Threading.Tasks.Task<UploadPdIOutputDC> UploadTypedPdIAsync(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdI_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdI_v2Response")]
        UploadPdIOutputDC_v2 UploadTypedPdI_v2(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdI_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/UploadTypedPdI_v2Response")]
        System.Threading.Tasks.Task<UploadPdIOutputDC_v2> UploadTypedPdI_v2Async(UserIdentityInputDC UserIdentity, UploadTypedPdIInputDC UploadPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaTypedPdIResponse")]
        RettificaPdIOutputDC RettificaTypedPdI(UserIdentityInputDC UserIdentity, RettificaPdIInputDC RettificaPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaTypedPdI", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaTypedPdIResponse")]
        System.Threading.Tasks.Task<RettificaPdIOutputDC> RettificaTypedPdIAsync(UserIdentityInputDC UserIdentity, RettificaPdIInputDC RettificaPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaPdI_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaPdI_v2Response")]
        RettificaPdIOutputDC_v2 RettificaPdI_v2(UserIdentityInputDC UserIdentity, RettificaPdIInputDC_v2 RettificaPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaPdI_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/RettificaPdI_v2Response")]
        System.Threading.Tasks.Task<RettificaPdIOutputDC_v2> RettificaPdI_v2Async(UserIdentityInputDC UserIdentity, RettificaPdIInputDC_v2 RettificaPdI);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileResponse")]
        DownloadFileOutputDC DownloadFile(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="DownloadFile")] DownloadFileInputDC DownloadFile1);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileResponse")]
        System.Threading.Tasks.Task<DownloadFileOutputDC> DownloadFileAsync(UserIdentityInputDC UserIdentity, DownloadFileInputDC DownloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFile_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFile_v2Response")]
        DownloadFileOutputDC_v2 DownloadFile_v2(UserIdentityInputDC UserIdentity, DownloadFileInputDC_v2 DownloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFile_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFile_v2Response")]
        System.Threading.Tasks.Task<DownloadFileOutputDC_v2> DownloadFile_v2Async(UserIdentityInputDC UserIdentity, DownloadFileInputDC_v2 DownloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "ne", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "neResponse")]
        DownloadACCOutputDC DownloadFileAttestatoCorrettaConservazione(UserIdentityInputDC UserIdentity, DownloadACCInputDC downloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "ne", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "neResponse")]
        System.Threading.Tasks.Task<DownloadACCOutputDC> DownloadFileAttestatoCorrettaConservazioneAsync(UserIdentityInputDC UserIdentity, DownloadACCInputDC downloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "ne_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "ne_v2Response")]
        DownloadACCOutputDC_v2 DownloadFileAttestatoCorrettaConservazione_v2(UserIdentityInputDC UserIdentity, DownloadACCInputDC_v2 downloadFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "ne_v2", ReplyAction="http://www.solradex.com/CS/2015/03/IFileTransfer/DownloadFileAttestatoCorrettaConservazio" +
            "ne_v2Response")]
        System.Threading.Tasks.Task<DownloadACCOutputDC_v2> DownloadFileAttestatoCorrettaConservazione_v2Async(UserIdentityInputDC UserIdentity, DownloadACCInputDC_v2 downloadFile);
    }
}
