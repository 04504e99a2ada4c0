namespace SolraDex.Norvovan.DDCManager.Common
{
    /// <summary>
    /// Valori noti del modello dei servizi FEPA.
    /// </summary>
    public static class KnownFepaModelGateway
    {
        /// <summary>
        /// Stati (IdStatus) di una fattura ricevuta sul servizio FE ciclo passivo; ogni stato ha il suo "ErrorePre…"
        /// (errore sull'invio dell'esito che porterebbe a quello stato).
        /// </summary>
        public enum FepaStatusIdTypePassivo
        {
            Ricevuta = 5101,
            Rifiutata = 5102,
            Accettata = 5103,
            ScartoEsito = 5104,
            RifiutoRecapitato = 5105,
            AccettazioneRecapitata = 5106,
            DecorrenzaTermini = 5107,
            GestioneSingolaFattura = 5108,
            ErrorePreRifiutata = 5112,
            ErrorePreAccettata = 5113,
            ErrorePreCompletata = 5114,
            ErrorePreScartoEsito = 5115,
            ErrorePreRifiutoRecapitato = 5116,
            ErrorePreAccettazioneRecapitata = 5117,
            ErrorePreDecorrenzaTermini = 5118
        }
    }
}
