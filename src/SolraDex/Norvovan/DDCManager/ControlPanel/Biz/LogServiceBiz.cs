/*
 * Pages through server log entries and reads or changes the server log level via
 * MonitorServiceProxy. CurrentReport starts empty, and each page fetched is merged into it with
 * ApplyReport. The time bounds for each request come from the first or last item already held.
 * Setting CurrentLogLevel to a different value pushes it to the server in the background,
 * non-persistently.
 */
using System;
using System.Threading.Tasks;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class LogServiceBiz : BaseBiz
    {
        private MonitorServiceProxy monitorServiceProxy;
        private LogReport _currentReport;
        public LogServiceBiz()
        {
            monitorServiceProxy = new MonitorServiceProxy();
            CurrentReport = new LogReport();
        }
        internal void GetPrevData()
        {
            LogReport inner = null;
            // With nothing loaded there is no earliest time to page back from, so the initial
            // forward load runs instead.
            if (CurrentReport.LoggedItems.Count == 0)
            {
                GetNextData();
                return;
            }
            // Only the second time argument is set, to the LogTime of item 0; GetNextData mirrors
            // this with the last item and the first argument.
            inner = monitorServiceProxy.GetLogReport(null, CurrentReport.LoggedItems[0].LogTime);

            if (inner != null)
            {
                CurrentReport.ApplyReport(inner);
            }
        }

        public void GetNextData()
        {
            LogReport inner = null;
            if (CurrentReport.LoggedItems.Count == 0)
            {
                // On the first load there is no start time, and the current local time goes as the
                // second argument.
                inner = monitorServiceProxy.GetLogReport(null, DateTime.Now);
            }
            else
            {
                inner = monitorServiceProxy.GetLogReport(CurrentReport.LoggedItems[CurrentReport.LoggedItems.Count - 1].LogTime, null);
            }
            if (inner != null)
            {
                CurrentReport.ApplyReport(inner);
            }
        }


        public LogReport CurrentReport
        {
            get
            {
                return _currentReport;
            }
            set
            {
                _currentReport = value;
            }
        }

        LogLevel currentLogLevel;
        public void RefreshCurrentLogLevel()
        {
            // Because this assigns through the property, a level that differs from the one held is
            // also sent back to the server via SetCurrentLogLevel(false).
            CurrentLogLevel = monitorServiceProxy.GetLogLevel();
        }
        public void SetCurrentLogLevel(bool persistent)
        {
            try
            {
                // The proxy call runs on a thread-pool task and is not awaited, so this returns
                // before the server has applied the level.
                Task.Run(() => { monitorServiceProxy.SetLogLevel(CurrentLogLevel,persistent); });
            }
            catch
            {

            }

        }

        public LogLevel CurrentLogLevel
        {
            get
            {
                return currentLogLevel;
            }
            set
            {
                if (!Object.Equals(currentLogLevel, value))
                {
                    OnPropertyChanging("CurrentLogLevel");
                    currentLogLevel = value;
                    // The push happens between the changing and changed notifications and always
                    // uses persistent false; a persistent change needs a separate
                    // SetCurrentLogLevel(true).
                    SetCurrentLogLevel(false);
                    OnPropertyChanged("CurrentLogLevel");
                }
            }
        }

        internal string GetLogFilePath()
        {
          return  monitorServiceProxy.GetLogFilePath();

        }
    }
}
