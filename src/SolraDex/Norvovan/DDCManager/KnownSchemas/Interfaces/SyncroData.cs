/*
 * Declares read-only contracts for records passed to a synchronization step. One aggregate exposes
 * four subject records and one user record. Each record carries a nullable object id, a pair of
 * integer source and destination ids, and a set of string fields. The aggregate's setter methods
 * take an integer id per record. The interfaces define no link between these setters and the
 * Cs_IdObject getters, so each implementer decides how a new id becomes visible.
 */
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces
{
    /// <summary>
    /// Soggetti e utente da sincronizzare sul servizio CSTransfer, con gli id assegnati dal servizio
    /// </summary>
    public partial interface ISyncroData
    {
        ISyncRete SyncRete { get; }
        ISyncRivenditore SyncRivenditore { get; }
        ISyncProduttore SyncProduttore { get; }
        ISyncDelegante SyncDelegante { get; }
        ISyncUtenteGruppo SyncUtenteGruppo { get; }

        /// <summary>
        /// Each setter pairs with one property above, in the same order; SetnewUserId belongs to
        /// SyncUtenteGruppo, and callers must use that exact casing.
        /// </summary>
        void SetNewReteId(int idObject);
        void SetNewRivenditoreId(int idObject);
        void SetNewProduttoreId(int idObject);
        void SetNewDeleganteId(int idObject);
        void SetnewUserId(int idObject);
    }

    /// <summary>
    /// Dati di sincronizzazione: rete
    /// </summary>
    public interface ISyncRete
    {
        /// <summary>
        /// Nullable, unlike the two integer ids below, so an implementer can report that no object
        /// id is present.
        /// </summary>
        int? Cs_IdObject { get; }
        int IdProvenienzaRete { get; }
        int IdDestinazioneRete { get; }
        string Title { get; }
        string Rete_CodiceFiscale { get; }
        string Rete_Denominazione { get; }
        string Rete_EMail { get; }
        string Rete_EMailPEC { get; }
        string Rete_Fax { get; }
        string Rete_IdPaese { get; }
        string Rete_Indirizzo { get; }
        string Rete_Localita { get; }
        string Rete_Note { get; }
        string Rete_PartitaIVA { get; }
        string Rete_Provincia { get; }
        string Rete_Telefono { get; }
        string Rete_CAP { get; }
    }

    /// <summary>
    /// Dati di sincronizzazione: rivenditore
    /// </summary>
    public interface ISyncRivenditore
    {
        /// <summary>
        /// Same field set as ISyncRete but with the Rivenditore_ prefix. The record interfaces
        /// share no base type, so code handling several kinds must map each prefix separately.
        /// </summary>
        int? Cs_IdObject { get; }
        int IdProvenienzaRivenditore { get; }
        int IdDestinazioneRivenditore { get; }
        string Title { get; }
        string Rivenditore_CodiceFiscale { get; }
        string Rivenditore_Denominazione { get; }
        string Rivenditore_EMail { get; }
        string Rivenditore_EMailPEC { get; }
        string Rivenditore_Fax { get; }
        string Rivenditore_IdPaese { get; }
        string Rivenditore_Indirizzo { get; }
        string Rivenditore_Localita { get; }
        string Rivenditore_Note { get; }
        string Rivenditore_PartitaIVA { get; }
        string Rivenditore_Provincia { get; }
        string Rivenditore_Telefono { get; }
        string Rivenditore_CAP { get; }
    }

    /// <summary>
    /// Dati di sincronizzazione: produttore
    /// </summary>
    public interface ISyncProduttore
    {
        /// <summary>
        /// Same field set again, under the Produttore_ prefix; a change to one subject record is
        /// not picked up by the others.
        /// </summary>
        int? Cs_IdObject { get; }
        int IdProvenienzaProduttore { get; }
        int IdDestinazioneProduttore { get; }
        string Title { get; }
        string Produttore_CodiceFiscale { get; }
        string Produttore_Denominazione { get; }
        string Produttore_EMail { get; }
        string Produttore_EMailPEC { get; }
        string Produttore_Fax { get; }
        string Produttore_IdPaese { get; }
        string Produttore_Indirizzo { get; }
        string Produttore_Localita { get; }
        string Produttore_Note { get; }
        string Produttore_PartitaIVA { get; }
        string Produttore_Provincia { get; }
        string Produttore_Telefono { get; }
        string Produttore_CAP { get; }
    }

    /// <summary>
    /// Dati di sincronizzazione: delegante
    /// </summary>
    public interface ISyncDelegante
    {
        /// <summary>
        /// Matches the other subject records and adds three string fields at the end: Titolo, Nome
        /// and Cognome.
        /// </summary>
        int? Cs_IdObject { get; }
        int IdProvenienzaDelegante { get; }
        int IdDestinazioneDelegante { get; }
        string Title { get; }
        string Delegante_CodiceFiscale { get; }
        string Delegante_Denominazione { get; }
        string Delegante_EMail { get; }
        string Delegante_EMailPEC { get; }
        string Delegante_Fax { get; }
        string Delegante_IdPaese { get; }
        string Delegante_Indirizzo { get; }
        string Delegante_Localita { get; }
        string Delegante_Note { get; }
        string Delegante_PartitaIVA { get; }
        string Delegante_Provincia { get; }
        string Delegante_Telefono { get; }
        string Delegante_CAP { get; }
        string Delegante_Titolo { get; }
        string Delegante_Nome { get; }
        string Delegante_Cognome { get; }
    }

    /// <summary>
    /// Dati di sincronizzazione: utente / gruppo
    /// </summary>
    public interface ISyncUtenteGruppo
    {
        /// <summary>
        /// Unlike the subject records, this one has a second nullable id (IdUtente), an integer
        /// UtenteMaster, and unprefixed contact fields.
        /// </summary>
        int? Cs_IdObject { get; }
        int IdProvenienzaUtente { get; }
        int IdDestinazioneUtente { get; }
        int? IdUtente { get; }
        int UtenteMaster { get; }
        string Title { get; }
        string UserName { get; }
        string Security_Subject_Pswd { get; }
        string Nome { get; }
        string Cognome { get; }
        string EMail { get; }
        string EMailPEC { get; }
        string Telefono { get; }
        string Note { get; }
    }
}
