namespace SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_Ade_v1
{
    public class NotificaMancataConsegna_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public class NotificaScarto_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public class NotificaEsito_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public class AttestazioneTrasmissioneFattura_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public class MetadatiInvioFile_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public class NotificaEsitoCommittente_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.INotificaEsitoCommittenteMessaggio
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public class ScartoEsitoCommittente_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }

    public class NotificaDecorrenzaTermini_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
}
