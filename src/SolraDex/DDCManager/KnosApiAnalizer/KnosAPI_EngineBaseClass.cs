/*
 * Gives Knos API workers a way to push a publication's archiving state back to the Knos service.
 * The REMOTECS constants are the state codes a subclass passes to UpdateRemoteCs. That method
 * sends one request through the knosClient inherited from KnosAPI_Worker and reports success as a
 * boolean. A rejected update is logged and returns false, while an exception is logged and
 * rethrown, so callers must handle both outcomes.
 */
using System;
using System.Text;

using Knos.API.COM;
using SolraDex.Norvovan.DDCManager.Common.Log;

using SolraDex.KnosDDCManager.KnosApi.DDCSender;

namespace SolraDex.DDCManager.KnosApiAnalizer
{
    /// <summary>
    /// Questa classe definisce un classe base per effettuare altri servizi attraverso le API di Knos
    /// </summary>
    public class KnosAPI_EngineBaseClass : KnosAPI_Worker
    {
        #region enum RemoteCS possibili per le operazioni di feedback a Knos
        /// <summary>
        /// (0) Stato non conservato
        /// </summary>
        public const int REMOTECS_NON_CONSERVATO = 0;

        /// <summary>
        /// (1) Stato assegnabile in attesa di accettazione
        /// </summary>
        public const int REMOTECS_IN_ATTESA = 1;

        /// <summary>
        /// (2) Stato assegnabile di accettato
        /// </summary>
        public const int REMOTECS_ACCETTATO = 2;

        /// <summary>
        /// (101) Rifiutato
        /// </summary>
        public const int REMOTECS_RIFIUTATO = 101;

        /// <summary>
        /// (102) Annullato
        /// </summary>
        public const int REMOTECS_ANNULLATO = 102;
        #endregion

        /// <summary>
        /// Passes the service name straight to KnosAPI_Worker; this class adds no state of its own.
        /// </summary>
        public KnosAPI_EngineBaseClass(string serviceName)
            : base(serviceName)
        {
        }

        /// <summary>
        /// Questa funzione cha salvare su Knos il nuovo stato della Pubblicazione FTP
        /// </summary>
        protected bool UpdateRemoteCs(int idObject, int newRemoteCSStatus)
        {
            try
            {
                LogService.Current.Debug("Avvio update della pubblicazione {0} con stato RemoteCS {1}", idObject, newRemoteCSStatus);

                // A fresh request is built on each call and carries both values as strings. For
                // example, UpdateRemoteCs(42, REMOTECS_ACCETTATO) sends IdObject "42" and RemoteCS
                // "2".
                var updateRequest = knosClient.CreateKnosRequest();
                updateRequest.SetParameter("IdObject", idObject.ToString());
                updateRequest.SetParameter("RemoteCS", newRemoteCSStatus.ToString());

                var updateurlPath = @"/knos/system/webservices/ConservazioneSostitutiva_SetRemoteCS.asp";
                var updateResponse = default(IKnosResponse);

                // The request is passed by ref to the service path above, and the parsed reply
                // comes back through updateResponse.
                var updateResultado = knosClient.ParseResponse(updateurlPath, ref updateRequest, out updateResponse);

                // Success needs both a client result without errors and a reply fault code of
                // zero. Any other combination falls through to the error report and returns false.
                if (!updateResultado.HasErrors && updateResponse?.FaultCode == 0)
                {
                    LogService.Current.Info("Impostato il RemoteCS = {0} per l'oggetto {1} ", newRemoteCSStatus, idObject);
                    return true;
                }
                else
                {
                    // All fault and error fields of the reply are gathered into one log entry, so
                    // a failed update can be diagnosed from a single message.
                    var sb = new StringBuilder();
                    sb.AppendLine("*** Informazioni restituite dal servizio Knos durante la registrazione del PDI ERRORI:***");
                    sb.AppendLine($"    FaultCode={updateResponse?.FaultCode}");
                    sb.AppendLine($"    FaultString={updateResponse?.FaultString}");
                    sb.AppendLine($"    ErrNumber={updateResponse?.ErrNumber}");
                    sb.AppendLine($"    ErrSource={updateResponse?.ErrSource}");
                    sb.AppendLine($"    ErrDescription={updateResponse?.ErrDescription}");

                    LogService.Current.Error(sb.ToString());
                }

                return false;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il feedback a Knos", ex);
                // Rethrowing after logging keeps the failure visible to the caller, unlike a
                // rejected reply, which only yields false.
                throw;
            }
        }
    }
}
