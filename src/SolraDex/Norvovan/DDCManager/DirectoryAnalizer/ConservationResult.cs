using SolraDex.DDCManager.KnosApiAnalizer;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    /// <summary>
    /// Stato RemoteCS da scrivere in Knos secondo l'esito della conservazione del PdI
    /// </summary>
    public static class ConservationResult
    {
        public const int Completato = KnosAPI_EngineBaseClass.REMOTECS_ACCETTATO;
        public const int DaIgnorare = KnosAPI_EngineBaseClass.REMOTECS_RIFIUTATO;
        public const int DaCancellareCCT = KnosAPI_EngineBaseClass.REMOTECS_ANNULLATO;
    }
}
