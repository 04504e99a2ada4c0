/*
 * Gives each worker type T a single, lazily created instance: Current builds it with new T() under
 * a lock on first access and then calls Initialize on it. Static fields exist once per closed
 * generic type, so every T has its own instance and its own lock.
 */
using System;

namespace SolraDex.Norvovan.DDCManager.Common.Workers
{
    public class WorkerBaseSingleton<T> : WorkerBase where T : class, IWorkerBase, new()
    {
        #region member fields
        private static Object lockObject = new Object();
        // si da per scontato che non siano necessari più gestori asincroni
        private static T _current = null;
        #endregion

        #region Construction
        public WorkerBaseSingleton(string serviceName) : base(serviceName)
        { }
        #endregion

        #region Public methods
        public static T Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new T();
                            _current.Initialize();
                        }
                    }
                }
                return _current;
            }
        }
        #endregion
    }
}
