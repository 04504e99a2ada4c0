namespace SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_Ade_v1
{
    public partial class NotificaMancataConsegna_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public partial class NotificaScarto_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public partial class NotificaEsito_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            // Returns the same version as the other seven types, so a caller cannot tell message
            // kinds apart by SchemaVersion alone.
            return new System.Version(1, 1, 0, 0);
        }
    }

    public partial class AttestazioneTrasmissioneFattura_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public partial class MetadatiInvioFile_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public partial class NotificaEsitoCommittente_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.INotificaEsitoCommittenteMessaggio
    {
        /// <summary>
        /// Only this type also implements INotificaEsitoCommittenteMessaggio, so it can be handled
        /// through that interface as well as the two shared ones.
        /// </summary>
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public partial class ScartoEsitoCommittente_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public partial class NotificaDecorrenzaTermini_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            // Editing one of these values makes that type report a different version from the rest
            // of the group, which all return 1.1.0.0.
            return new System.Version(1, 1, 0, 0);
        }
    }
}
