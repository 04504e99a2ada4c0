using System.Collections.Generic;

namespace SolraDex.Norvovan.DDCManager.Common.KnosApiInterop
{
    public static class KnosApiHelper
    {
        /// <summary>
        /// Id delle pubblicazioni separati da virgola, per messaggi e storico
        /// </summary>
        public static string GetIds(List<int> ids)
        {
            return ids == null ? "" : string.Join(", ", ids);
        }
    }
}
