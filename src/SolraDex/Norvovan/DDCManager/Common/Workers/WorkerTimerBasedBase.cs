using System;
using System.Timers;
using System.Collections.Concurrent;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.Common.Workers
{


    /// <summary>
    /// Timer-driven worker: the first run comes after INIT_INTERVAL ms, and later runs come every
    /// LONG_INTERVAL ms (3600000 ms = 1 hour).
    /// </summary>
    public class WorkerTimerBasedBase<T> : WorkerBaseSingleton<T> where T : class, IWorkerBase, new()
    {
        private Timer looperTimer;
        public Boolean IsWorking { get; set; }
        
        public int INIT_INTERVAL = 30000;
        public int LONG_INTERVAL = 3600000;
        public int SHORT_INTERVAL = 1800000;
        public WorkerTimerBasedBase(String serviceName, Int32 initInterVal) : base(serviceName)
        {
            INIT_INTERVAL = initInterVal; 
        }
        
        public virtual void Initialize()
        {
            // System.Timers.Timer raises Elapsed on thread-pool threads, so runs can overlap if
            // DoWork is slow.
            this.looperTimer = new Timer(INIT_INTERVAL);
            // Mono keeps the data of a delegate made in shared generic code in the AppDomain that compiled it first; once
            // that office is unloaded the next one would read it freed (native crash): the delegate is made by reflection.
            this.looperTimer.Elapsed += (ElapsedEventHandler)Delegate.CreateDelegate(typeof(ElapsedEventHandler), this, "looperTimer_Elapsed");
            this.looperTimer.Start();
        }

        private void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            LogService.Current.Debug("Loop timer elapsed " + SERVICE_NAME);
            TryDoWork();
        }
        
        
        protected virtual void TryDoWork()
        {
            // Skips a tick while a previous run is still active; the flag is a plain property, so
            // two ticks arriving at the same instant can both pass.
            if (IsWorking) return;
            
            IsWorking = true;
            try
            {
                LogService.Current.Debug(string.Format("Set loop timer for SHORT_INTERVAL {0}", LONG_INTERVAL));
                // The interval switches to the long period after the first tick, so the short
                // initial delay only applies once.
                looperTimer.Interval = LONG_INTERVAL;
                DoWork();
            }
            finally
            {
                // Cleared in finally, so an exception in DoWork does not block every later tick.
                IsWorking = false;
            }
        }
        
        protected virtual void DoWork()
        {
           
        }

    }
}
