namespace SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces
{
    using System;

    /// <summary>
    /// Documento di metadati ottenuto dalla deserializzazione di un file indice (fatture, messaggi SdI, indici PdI, reader XML)
    /// </summary>
    public interface IMetadataDocument
    {
    }

    /// <summary>
    /// Indice PdI (data contract di conservazione)
    /// </summary>
    public interface IPdIBase
    {
    }

    /// <summary>
    /// Data contract pronto per l'invio ai servizi remoti
    /// </summary>
    public interface IMetadataDataContract
    {
    }

    /// <summary>
    /// Data contract che porta con se' altri file (allegati) da spostare a fine job insieme al file indice
    /// </summary>
    public interface IMultipleFilesDataContract
    {
        System.Collections.Generic.List<string> GetFilesToMove();
        bool ContainAttach(string filePathToCheck);
    }

    /// <summary>
    /// Fattura elettronica (FatturaPA / fattura semplificata)
    /// </summary>
    public interface IFatturaElettronicaType
    {
    }

    /// <summary>
    /// Messaggio SdI / AdE relativo ad una fattura elettronica
    /// </summary>
    public interface IFatturaElettronicaMessaggi
    {
    }

    /// <summary>
    /// Notifica di esito committente (ciclo passivo)
    /// </summary>
    public interface INotificaEsitoCommittenteMessaggio
    {
    }

    /// <summary>
    /// Messaggio del HUB
    /// </summary>
    public interface IHubMessage
    {
    }

    /// <summary>
    /// Documento di riscontro (feedback) proveniente dal server FE
    /// </summary>
    public interface IFeedbackDocument
    {
    }

    /// <summary>
    /// Delegante associato ad un documento
    /// </summary>
    public interface IDelegante
    {
    }

    /// <summary>
    /// Dati di sincronizzazione provenienti da un sito sorgente
    /// </summary>
    public partial interface ISyncroData
    {
        string SourceSiteId { get; }
    }

    /// <summary>
    /// Modalita' di estrazione del codice fiscale dai dati anagrafici
    /// </summary>
    public enum CodiceFiscaleMode
    {
        /// <summary>Il codice fiscale, se presente</summary>
        Default,
        /// <summary>Il codice fiscale, se presente</summary>
        PersonaFisica,
        /// <summary>Il codice fiscale; se vuoto la partita IVA</summary>
        AutodetectIfEmptyUseP,
        /// <summary>Il codice fiscale, se presente</summary>
        CodiceFiscale,
        /// <summary>Il codice fiscale, se presente</summary>
        Persona,
        /// <summary>Il codice fiscale, solo per soggetti italiani (nessun codice per id fiscale estero)</summary>
        PersonaFisicaSenzaIDFiscaleEstero,
        /// <summary>Il codice fiscale; se vuoto l'id fiscale IVA (paese + codice)</summary>
        BestEffort,
        /// <summary>Solo l'id fiscale IVA (paese + codice)</summary>
        SoloIdFiscaleIVA,
    }

    /// <summary>
    /// Dati anagrafici di cedente/prestatore o cessionario/committente di una fattura elettronica
    /// </summary>
    public interface IFEPADatiAnagrafici
    {
        string EstraiIdPaese();
        string EstraiPartitaIva();
        string EstraiCodiceFiscale(CodiceFiscaleMode mode);
        string EstraiNome();
        string EstraiCognome();
        string EstraiDenominazione();
    }

    /// <summary>
    /// Regole comuni di estrazione usate dalle classi generate che implementano IFEPADatiAnagrafici
    /// </summary>
    public static class FEPADatiAnagraficiHelper
    {
        public static string EstraiCodiceFiscale(string idPaese, string idCodice, string codiceFiscale, CodiceFiscaleMode mode)
        {
            string idFiscaleIVA = String.IsNullOrWhiteSpace(idCodice) ? null : (idPaese ?? String.Empty) + idCodice;
            switch (mode)
            {
                case CodiceFiscaleMode.SoloIdFiscaleIVA:
                    return idFiscaleIVA;
                case CodiceFiscaleMode.BestEffort:
                    return String.IsNullOrWhiteSpace(codiceFiscale) ? idFiscaleIVA : codiceFiscale;
                case CodiceFiscaleMode.AutodetectIfEmptyUseP:
                    return String.IsNullOrWhiteSpace(codiceFiscale) ? idCodice : codiceFiscale;
                case CodiceFiscaleMode.PersonaFisicaSenzaIDFiscaleEstero:
                    if (!String.IsNullOrWhiteSpace(idPaese) && !String.Equals(idPaese, "IT", StringComparison.OrdinalIgnoreCase))
                        return null;
                    return codiceFiscale;
                default:
                    return codiceFiscale;
            }
        }
    }
}
