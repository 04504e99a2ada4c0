namespace SolraDex.Norvovan.DDCManager.Common.Notifier
{
    /// <summary>
    /// Esito dell'invio di una mail.
    /// </summary>
    public enum MailSendStatus
    {
        SENT,
        ERROR_CONFIGURATION_NOT_VALID,
        ERROR_UNKNOWN
    }

    /// <summary>
    /// Notifica la mail in uscita prima dell'invio.
    /// </summary>
    public delegate void SendingMailHandler(string destination, string subject, string mailBody);
}
