namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum OperatingMode
    {
        [EnumMember]
        KnosDaemon,
        [EnumMember]
        KnosReceiver,
        [EnumMember]
        KnosSender
    }

    [DataContract]
    public enum HUBFlow
    {
        [EnumMember]

        B2B,
        [EnumMember]

        PEC,
        [EnumMember]

        EMAIL,
        [EnumMember]

        POSTEL,
        [EnumMember]

        SDI,
        [EnumMember]

        STORE,
        [EnumMember]

        SDIPR,
        [EnumMember]

        SDIPA,
        [EnumMember]

        SELFSEND,
        [EnumMember]

        SELFINV,
        [EnumMember]

        DOWNLOAD_ALL,
        [EnumMember]

        IMPEXP,
        [EnumMember]

        OCR
    }

    [DataContract]
    public enum JobMode
    {
        [EnumMember]
        UploadToCs,
        [EnumMember]
        UploadToFEPA,
        [EnumMember]
        FEPASyncro,
        [EnumMember]
        UploadToCsOnSite,
        [EnumMember]
        UploadToHub,
        [EnumMember]
        HUBSyncro,
        [EnumMember]
        ALBENIXSyncro,

    }

    [DataContract]
    public enum DigitalSignatureMode
    {
        [EnumMember]
        None,
        [EnumMember]
        PKNet,
        [EnumMember]
        Namirial,
        [EnumMember]
        Solradex_AliasLab,
        [EnumMember]
        Solradex_ALBENIX,
    }

}
