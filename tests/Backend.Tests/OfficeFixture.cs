using System;
using System.IO;
using SolraDex.Norvovan.DDCManager;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace Backend.Tests
{
    /// <summary>
    /// One office started in-process (BootStrapperCommunicator.Execute, as the host does in an office's AppDomain), shared
    /// by every test of the test process that needs a running office: the office's statics (log, company code, event bus,
    /// workers) exist once per process. Its settings and log folders are removed before the start and when the test domain unloads or the process ends.
    /// </summary>
    public static class OfficeFixture
    {
        public const string Code = "T_OFFICE";
        public const int Port = 20030;
        private static readonly object gate = new object();
        private static bool started;

        public static string SettingsFolder { get { return ConfigRoot.Office(Code); } }

        public static void EnsureStarted()
        {
            lock (gate)
            {
                if (started)
                    return;
                RemoveFolders();
                new BootStrapperCommunicator().Execute(Code, Port, "#336699", "ufficio di prova", "NOT_PA");
                started = true;
                EventHandler cleanup = (s, e) => { try { RemoveFolders(); } catch (Exception) { } };
                AppDomain.CurrentDomain.DomainUnload += cleanup;
                AppDomain.CurrentDomain.ProcessExit += cleanup;
            }
        }

        private static void RemoveFolders()
        {
            foreach (string dir in new[] { ConfigRoot.Office(Code), Path.Combine(ConfigRoot.Root, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR, Code) })
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
        }
    }
}
