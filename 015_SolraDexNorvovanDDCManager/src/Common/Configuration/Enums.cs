/*
 * Declares the data-contract enums that configuration objects serialize: the operating mode of a
 * Knos component, the kinds of HUB flow, the job modes and the digital-signature providers. Every
 * member carries EnumMember with no Value, so DataContractSerializer writes and reads each member
 * by its name.
 */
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

    /// <summary>
    /// Stored data refers to these members by name, so renaming one stops older data from reading
    /// back. Reordering members changes only their integer values, which matters to code that casts
    /// to or from int.
    /// </summary>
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

        OCR,
        [EnumMember]
        HUBErrorFlow,
        [EnumMember]
        HUBErrorTransform,
        [EnumMember]
        UNKNOWN,
        [EnumMember]
        ESIGNAL_RECEIVED,
        [EnumMember]
        NOTIFY_ERROR_DOWNLOAD,
        [EnumMember]
        NOTIFY_EXPIRATION_ES,
        [EnumMember]
        NOTIFY_REJECT_ES,
        [EnumMember]
        RECAPITO_PREVENTIVO_MULTIMODALE,
        [EnumMember]
        Upload,
        [EnumMember]
        sUpload,
        [EnumMember]
        Uplod,
        [EnumMember]
        Uplod_WeHUB,
        [EnumMember]
        Notification,
        [EnumMember]
        NotificationReceive,
        [EnumMember]
        FromStudioToCompany,
        [EnumMember]
        Both,
        [EnumMember]
        FEPA,
        [EnumMember]
        CARCIRI_FEPA,
        [EnumMember]
        DOCUMENTI_CRITTOGRAFATI,
        [EnumMember]
        FEPA_CICLO_ATTIVO,
        [EnumMember]
        FEPA_CICLO_PASSIVO,
        [EnumMember]
        CARCIRI_FEPA_CICLO_ATTIVO,
        [EnumMember]
        CARCIRI_FEPA_CICLO_PASSIVO
    }

    /// <summary>
    /// The trailing comma after the last member is allowed and adds no member.
    /// </summary>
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

    /// <summary>
    /// None is the first member and therefore 0, the default value of an unset field of this type.
    /// </summary>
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
