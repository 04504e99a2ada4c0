/*
 * Runs as the single process-wide worker that answers requests for the publication sources and
 * source fields that Knos can export. RegisterService subscribes its two handlers. Each handler
 * then fills the incoming event argument in place with the result of the matching lookup inherited
 * from KnosAPI_Worker, and the publisher reads the answer back from that same argument. The
 * instance is reached only through Current, since the constructor is private.
 */
using Knos.API.COM;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.KnosDDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.DDCManager.KnosApiAnalizer
{
    /// <summary>
    /// Questa classe definisce le funzioni di base dello step DDCSender
    /// </summary>
    public class KnosAPI_PublicationAcquirerWorker : KnosAPI_Worker
    {
        /// <summary>
        /// Guards the first creation of the singleton in Current.
        /// </summary>
        private static object lockObject = new object();
        private static KnosAPI_PublicationAcquirerWorker _current = null;

        /// <summary>
        /// Questa classe implementa il pattern del singleton
        /// </summary>
        /// <value>
        /// Instanza corrente di questa classe
        /// </value>
        public static KnosAPI_PublicationAcquirerWorker Current
        {
            get
            {
                // The outer check skips locking once the instance exists. The inner check, made
                // under the lock, stops two threads that both saw null from creating two
                // instances.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new KnosAPI_PublicationAcquirerWorker();
                        }
                    }
                }

                return _current;
            }
        }

        /// <summary>
        /// Uses the class name as the service name handed to the base worker.
        /// </summary>
        private KnosAPI_PublicationAcquirerWorker() :
            base(nameof(KnosAPI_PublicationAcquirerWorker))
        {

        }

        #region COSTANT EVENTS
        public static class Events
        {
            public static string SEND_REQUEST_ERROR;
            public static string SEND_COMPLETED;
        }
        #endregion COSTANT EVENTS

        /// <summary>
        /// Base registration runs first, then the handlers are subscribed, and Initialize runs
        /// last, after the handlers are in place.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            FindKnosAvailableSourceFieldsDetailsEvent.SubScribeEvent(OnFindKnosAvailableSourceFieldsDetailsEvent);
            FindKnosAvailableSourceEvent.SubScribeEvent(OnFindKnosAvailableSourceEvent);

            Initialize();
        }

        #region FIND KNOS AVAILABLE SOURCES
        private void OnFindKnosAvailableSourceEvent(FindKnosAvailableSourcesArg obj)
        {
            // Overwrites AvailableSources on the argument; the handler itself returns nothing.
            obj.AvailableSources = GetAvailablePubblicationTypes<ExportPubblicationSource>();
        }

        private void OnFindKnosAvailableSourceFieldsDetailsEvent(FindKnosAvailableSourceFieldsDetailsArg obj)
        {
            // Fields are looked up for the class id the caller put in IdClass, and the list is
            // written back onto the same argument.
            obj.AvailableFieldDetails = GetAvailablePubblicationFields<SourceDataFieldConfiguration>(obj.IdClass);
        }
        #endregion

    }
}
