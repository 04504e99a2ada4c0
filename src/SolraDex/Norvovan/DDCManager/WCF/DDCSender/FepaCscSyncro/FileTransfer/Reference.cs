namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer {
    /// <summary>
    /// Hash Algorithm Type
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="HashType", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HashType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHA256 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/CSTransfer/2015/03", ConfigurationName="FepaCscSyncro.FileTransfer.IFileTransfer")]
    public interface IFileTransfer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateSchedaUtent" +
            "e", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateSchedaUtenteRespo" +
            "nse")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateSchedaUtente(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="CreateSchedaUtente")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC CreateSchedaUtente1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateSchedaUtent" +
            "e", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateSchedaUtenteRespo" +
            "nse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateSchedaUtenteAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSchedaUtenteInputDC CreateSchedaUtente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateProduttore" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateProduttoreRespons" +
            "e")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateProduttore(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="CreateProduttore")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateProduttoreInputDC CreateProduttore1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateProduttore" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateProduttoreRespons" +
            "e")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateProduttoreAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateProduttoreInputDC CreateProduttore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateDelegante" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateDeleganteRespons" +
            "e")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateDelegante(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="CreateDelegante")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateDeleganteInputDC CreateDelegante1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateDelegante" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateDeleganteRespons" +
            "e")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateDeleganteAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateDeleganteInputDC CreateDelegante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateRivenditore" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateRivenditoreRespon" +
            "se")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateRivenditore(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="CreateRivenditore")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC CreateRivenditore1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateRivenditore" +
            "", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateRivenditoreRespon" +
            "se")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateRivenditoreAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateRivenditoreInputDC CreateRivenditore);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateReteDistrib" +
            "uzione", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateReteDistribuzion" +
            "eResponse")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC CreateReteDistribuzione(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="CreateReteDistribuzione")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC CreateReteDistribuzione1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateReteDistrib" +
            "uzione", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/CreateReteDistribuzion" +
            "eResponse")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateSubjectOutputDC> CreateReteDistribuzioneAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.CreateReteDistribuzioneInputDC CreateReteDistribuzione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/UploadPdIResponse" +
            "")]
        SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIOutputDC UploadPdI(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadPdI")] SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIInputDC UploadPdI1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/UploadPdI", ReplyAction="http://www.solradex.com/CSTransfer/2015/03/IFileTransfer/UploadPdIResponse" +
            "")]
        System.Threading.Tasks.Task<SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIOutputDC> UploadPdIAsync(SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UserIdentityInputDC UserIdentity, SolraDex.Norvovan.DDCManager.WCF.DDCSender.FepaCscSyncro.FileTransfer.UploadPdIInputDC UploadPdI);
    }
    
    /// <summary>
    /// Elenco Fatture ed Ulteriori Documenti [E]
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="PdIDocumentType", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PdIDocumentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FattureEmesse = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FattureRicevute = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotaVariazioneAumento = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotaVariazioneDiminuzione = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumTrasporto = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scontrino = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ricevuta = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bolla = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroGiornale = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroInventari = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroMastro = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroCronologico = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroCespiti = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroIrpef = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroFattureAcquisto = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroAcquistiAgenzieViaggio = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroFattureEmesse = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroFattureInSospeso = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroCorrispettivi = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GiornaleFondo = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroCorrispettiviAgenzieViaggio = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroEmergenzaIva = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bollettario = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroPrimaNota = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroUnicoIva = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroRiepilogativoIva = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroSezionaleIvaAcquisitiIntraUe = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroAcquistiIntraUeNonComm = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroTrasferimentiIntraUe = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroDichIntentiEmesse = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroDichIntentiRicevute = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroOmaggi = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroMemoriaProdContrassegno = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroLavorazioneProdContrassegno = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroCaricoProdContrassegno = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroScaricoProdContrassegno = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroBeniInDeposito = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroBeniInContoLavorazione = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroBeniComodato = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroBeniProva = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroSezionaleIvaInterno = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroCaricoStampatiFiscali = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroSocControllantiControllate = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroCaricoScaricoRegimeMargineMetodoAnalitico = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroAcquistiRegimeMargineMetodoGlobale = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroVenditeRegimeMargineMetodoGlobale = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroCaricoCentriElabDati = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroScaricoCentriElabDati = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroSommeRicevuteDeposito = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistroEditori = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroSoci = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroObbligazioni = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroAdunanzeDelibAssemblee = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroAdunanzeDelibConsiglioAmministrazione = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroAdunanzeDelibCollegioSindacale = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroAdunanzeDelibComitatoEsecutivo = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibroAdunanzeDelibAssembleeAzionisti = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AltriRegistri = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnicoPersoneFisiche = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnicoSocietaPersone = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnicoSocietaCapitale = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnicoEntiNonCommerciali = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrapPersoneFisiche = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrapSocietaPersone = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrapSocietaCapitale = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrapEntiNonCommercialiEdEquiparati = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IrapAmministrazioniEdEntiPubblici = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modello730 = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloConsolidatoNazionaleEMondiale = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloIva = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloIvaVrRichiestaRimborsoCreditoIva = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloIva26Lp2006ProspettoLiquidazioniPeriodiche = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloIva74Bis = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComunicazioneAnnualeDatiIva = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloRichiestaRimborsoCreditoIvaTrimestrale = 75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloDatiContenutiDichiarazioneIntentoRicevute = 76,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modello770Semplificato = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modello770Ordinario = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloCertificazioneCud = 79,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloF23 = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelloF24 = 81,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelliAllegatiDichiarazioneRedditiModelloUnico = 82,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelliAnnotazioneSeparata = 83,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RicevutaPresentazioneModelliDichiarazione = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LibriContabiliAziendali = 85,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AltriDocumenti = 999,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_FattureEmesse = 1001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_FattureRicevute = 1002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_AccontiAnticipiSuFattureEmessi = 1003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_AccontiAnticipiSuFattureRicevuti = 1004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_AccontiAnticipiSuParcelleEmessi = 1005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_AccontiAnticipiSuParcelleRicevuti = 1006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_NoteCreditoEmesse = 1007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_NoteCreditoRicevute = 1008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_NoteDebitoEmesse = 1009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_NoteDebitoRicevute = 1010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_ParcelleEmesse = 1011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_ParcelleRicevute = 1012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_LottoEmesso = 1013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_LottoRicevuto = 1014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_NotificheRicevute = 1015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FEPA_NotificheInviate = 1016,
    }
    /// <summary>
    /// Elenco Estensioni File [E]
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="PdIFileType", Namespace="http://schemas.datacontract.org/2004/07/NorvovanCS.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PdIFileType : int {
        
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
    }
}
