namespace SolraDex.Norvovan.DDCManager.Common.SyncronizationManager
{
    public static class AvailableClasses
    {

        /// <summary>
        /// Classe fattura attiva
        /// </summary>
        public const int FatturaAttiva = 4900;

        /// <summary>
        /// Classe notifica attiva
        /// </summary>
        public const int NotificheAttiva = 4901;

        /// <summary>
        /// Classe fatture passiva
        /// </summary>
        public const int FatturePassiva = 4600;
        public const int LottoPassiva = 4601;
        public const int MessaggiPassiva = 4602;
        public const int EsitiPassiva = 4603;
    }
}
