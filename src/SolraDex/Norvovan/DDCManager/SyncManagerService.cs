/*
 * Relays status-change search results as per-document events. One process-wide instance subscribes
 * to the active-cycle, passive-cycle and HUB status responses, and for each response raises one
 * changed-status event per entry in its list. The instance is created lazily through Current, and
 * its handlers receive nothing until RegisterService runs.
 */
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Workers;

namespace SolraDex.Norvovan.DDCManager
{
    public class SyncManagerService : WorkerBase
    {

        #region Singleton

        private static object lockObject = new object();

        public static SyncManagerService Current
        {
            get
            {
                // This is double-checked locking. The unlocked test skips the lock once the
                // instance exists, and the second test inside the lock stops two threads that both
                // saw null from each creating one.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new SyncManagerService();
                        }
                    }
                }
                return _current;
            }
        }

        #endregion

        static SyncManagerService _current = null;
        /// <summary>
        /// Private, so Current is the only way to obtain an instance. The name is passed to
        /// WorkerBase.
        /// </summary>
        private SyncManagerService()
            : base("SyncManagerService")
        {

        }

        /// <summary>
        /// Base registration runs first, then the three subscriptions.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            SearchChanged_CicloAttivo_StatusResponseEvent.SubScribeEvent(OnSearchChanged_CicloAttivo_StatusResponseEvent);
            SearchChanged_CicloPassivo_StatusResponseEvent.SubScribeEvent(OnSearchChanged_CicloPassivo_StatusResponseEvent);

            SearchChanged_HUB_StatusResponseEvent.SubScribeEvent(OnSearchChanged_HUB_StatusResponseEvent);

        }

        private void OnSearchChanged_HUB_StatusResponseEvent(SearchChangedHUBStatusResponseArg obj)
        {
            // Items are raised in list order, one event each, and an empty list raises none. For
            // example, a response listing three changed statuses produces three
            // Document_HUB_ChangedStatusEvent raises.
            foreach(var item in obj.ChangedStatusList)
            {
                Document_HUB_ChangedStatusEvent.RaiseEvent(item);
            }
        }

        /// <summary>
        /// The active- and passive-cycle handlers share one argument type and differ only in which
        /// document event they raise.
        /// </summary>
        private void OnSearchChanged_CicloAttivo_StatusResponseEvent(SearchChangedStatusResponseArg obj)
        {
            foreach (var item in obj.ChangedStatusList)
            {
                Document_CicloAttivo_ChangedStatusEvent.RaiseEvent(item);
            }
        }
        private void OnSearchChanged_CicloPassivo_StatusResponseEvent(SearchChangedStatusResponseArg obj)
        {
            foreach (var item in obj.ChangedStatusList)
            {
                Document_CicloPassivo_ChangedStatusEvent.RaiseEvent(item);
            }
        }
  

    }
}
