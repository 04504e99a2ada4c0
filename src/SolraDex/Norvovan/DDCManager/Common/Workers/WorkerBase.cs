/*
 * Base for internal service workers: it stores the name passed at construction, logs that name
 * through LogService when RegisterService runs, and offers an empty virtual Dispose for subclasses
 * to override.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.Common.Workers
{
    public class WorkerBase : IDisposable
    {
        protected string SERVICE_NAME = "WorkerBase";

        public WorkerBase(string serviceName)
        {
            SERVICE_NAME = serviceName;
        }

        #region public virtual methods
        public virtual void RegisterService()
        {
            LogService.Current.Info("Avvio servizio interno " , SERVICE_NAME);
        }
        #endregion

        #region IDisposable Members
		public virtual void Dispose()
		{

		}

		
		#endregion
    }
}
