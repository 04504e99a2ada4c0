using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using SolraDex.Norvovan.DDCManager;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events.SoftwareControl;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Log;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The remote configuration (RemoteConfigurationEngine) of an office. The stop event it
    /// raises would stop the directory jobs of OfficeFixture's office, so this office (T_REMOTE) runs in an AppDomain of its
    /// own, as the host runs each office; the JSON is served from a loopback HttpListener in that domain. The domain is not
    /// unloaded (Mono fails to create domains again after an unload): the office ends with the test process.
    /// </summary>
    [Collection("machine")]
    public class RemoteConfigurationTests
    {
        private const string Code = "T_REMOTE";
        private const int Port = 20130, JsonPort = 20131, ClosedPort = 20132;

        // the office is started and the job run once, in this order, before either test looks at the domain
        private static readonly Lazy<Tuple<RemoteOffice, JobReport>> office = new Lazy<Tuple<RemoteOffice, JobReport>>(StartOffice);

        private static Tuple<RemoteOffice, JobReport> StartOffice()
        {
            RemoveFolders();
            EventHandler cleanup = (s, e) => { try { RemoveFolders(); } catch (Exception) { } };
            AppDomain.CurrentDomain.DomainUnload += cleanup;
            AppDomain.CurrentDomain.ProcessExit += cleanup;
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            var domain = AppDomain.CreateDomain(Code, null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "Backend.Tests.dll.config") });
            var remote = (RemoteOffice)domain.CreateInstanceAndUnwrap(typeof(RemoteOffice).Assembly.FullName, typeof(RemoteOffice).FullName);
            remote.Start(Code, Port, JsonPort, Nothing("\"3.0.0\"", "\"3.9.9\""));
            return Tuple.Create(remote, remote.RunJob(ClosedPort));
        }

        private static void RemoveFolders()
        {
            foreach (string dir in new[] { ConfigRoot.Office(Code), Path.Combine(ConfigRoot.Root, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR, Code) })
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
        }

        internal static string Json(string min, string max, bool? obsolete, bool? disabled, DateTime when)
        {
            string w = when.ToString("yyyy-MM-ddTHH:mm:ss");
            return "{\"Configurations\":[{\"ApplyMininumVersion\":" + min + ",\"ApplyMaximunVersion\":" + max
                + (obsolete.HasValue ? ",\"ObsoleteWarning\":{\"IsObsoleteWarningActive\":" + (obsolete.Value ? "true" : "false") + ",\"MinObsoleteWarningDateTime\":\"" + w + "\"}" : "")
                + (disabled.HasValue ? ",\"LorbeZoDisable\":{\"IsDisabled\":" + (disabled.Value ? "true" : "false") + ",\"MinDisableDateTime\":\"" + w + "\"}" : "")
                + "}]}";
        }

        private static string Nothing(string min, string max) { return Json(min, max, true, true, DateTime.Now.AddDays(-1)); }

        [Fact]
        public void RemoteConfigurationWarnsStopsTheDirectoryJobsAndBacksOff()
        {
            var r = office.Value.Item2;

            // the engine registered by the BootStrapper downloads on its own first run; that JSON is for other versions
            Assert.True(r.FirstRunByTimer, "the engine's timer did not download the configuration");
            Assert.Equal(0, r.StopsAtFirstRun);

            // an obsolete warning for this version (4.0.0) is logged and stops nothing
            Assert.Contains("Applicazione configurazione remota di obsolescenza: True", r.ObsoleteLog);
            Assert.Equal(0, r.ObsoleteStops);
            Assert.DoesNotContain("disattivato da configurazione remota", r.DirectoryJobBefore);

            // a disable date in the past: one stop event, the directory jobs log that they are off, a "process now" runs nothing
            Assert.Equal(1, r.DisableStops);
            Assert.True(r.DisableApplied);
            Assert.Contains("Applicazione configurazione remota di disattivazione: True", r.DisableLog);
            Assert.Contains("Il software è stato disattivato da configurazione remota. L'upload dei file", r.DisableLog);
            Assert.Contains("Il software è stato disattivato da configurazione remota.  La sincronizzazione", r.DisableLog);
            Assert.Equal("OK", r.DirectoryJobAfterResult);
            Assert.Contains("Il tool di sincronizzazione è stato disattivato da configurazione remota", r.DirectoryJobAfter);

            // the timer's next run within the day keeps the applied configuration: no download, no second stop
            Assert.Contains("sufficientemente recente", r.CachedLog);
            Assert.Contains("coincide con la configurazione precedente", r.CachedLog);
            Assert.Equal(0, r.CachedRequests);
            Assert.Equal(0, r.CachedStops);

            // an unreachable address: the error is logged, the held configuration stays, only the one-day window opens
            // (the four-hour window is for empty or unreadable replies), so a forced call tries again
            Assert.Contains("Eccezione durante la lettura della configurazione remota.", r.UnreachableLog);
            Assert.True(r.UnreachableKeptConfiguration);
            Assert.True(r.UnreachableNextDownload > DateTime.Now.AddHours(23));
            Assert.Null(r.UnreachableErrorWindow);
            Assert.Contains("Eccezione durante la lettura della configurazione remota.", r.UnreachableRetryLog);

            // an empty reply opens the four-hour window: a second call, even forced, does not download
            Assert.Equal(1, r.EmptyRequests);
            Assert.Contains("Impossibile scaricare la configurazione remota", r.EmptyLog);
            Assert.True(r.EmptyErrorWindow > DateTime.Now.AddHours(3.9) && r.EmptyErrorWindow <= DateTime.Now.AddHours(4));
            Assert.Contains("L'ultimo tentativo di download è andato in errore, aspetto fino alle", r.WindowLog);
            Assert.Equal(0, r.WindowRequests);
        }

        [Fact]
        public void DisableDateAndVersionRangeDecideWhatIsApplied()
        {
            var remote = office.Value.Item1;
            DateTime past = DateTime.Now.AddMinutes(-5), future = DateTime.Now.AddDays(1);

            string[] cases =
            {
                // in range (bounds inclusive, the version as text or as an object): a past disable date stops, a future one or
                // IsDisabled false does not, and then the configuration stays unapplied; a disable section alone never counts
                // as applied, though it stops
                Json("\"4.0.0\"", "\"4.0.0\"", true, true, past),
                Json("{\"Major\":3,\"Minor\":9,\"Build\":0}", "{\"Major\":4,\"Minor\":0,\"Build\":0}", true, true, past),
                Json("\"4.0.0\"", "\"4.9.9\"", true, true, future),
                Json("\"4.0.0\"", "\"4.9.9\"", true, false, past),
                Json("\"4.0.0\"", "\"4.9.9\"", null, true, past),
                // out of range on either side: nothing is applied
                Json("\"4.0.1\"", "\"4.9.9\"", true, true, past),
                Json("\"3.0.0\"", "\"3.9.9\"", true, true, past),
            };
            Assert.Equal(new[]
            {
                "stops=1 chosen=True applied=True",
                "stops=1 chosen=True applied=True",
                "stops=0 chosen=True applied=False",
                "stops=0 chosen=True applied=False",
                "stops=1 chosen=True applied=False",
                "stops=0 chosen=False applied=False",
                "stops=0 chosen=False applied=False",
            }, Array.ConvertAll(cases, remote.Rule));
        }

        [Serializable]
        public class JobReport
        {
            public bool FirstRunByTimer;
            public int StopsAtFirstRun;
            public string ObsoleteLog, DirectoryJobBefore;
            public int ObsoleteStops;
            public string DisableLog, DirectoryJobAfter, DirectoryJobAfterResult;
            public int DisableStops;
            public bool DisableApplied;
            public string CachedLog;
            public int CachedRequests, CachedStops;
            public string UnreachableLog, UnreachableRetryLog;
            public bool UnreachableKeptConfiguration;
            public DateTime? UnreachableNextDownload, UnreachableErrorWindow;
            public string EmptyLog, WindowLog;
            public int EmptyRequests, WindowRequests;
            public DateTime? EmptyErrorWindow;
        }

        /// <summary>
        /// The office in its own AppDomain, with the loopback server of the JSON and a record of the stop events.
        /// </summary>
        public class RemoteOffice : MarshalByRefObject
        {
            private static int stops;
            private static int requests;
            private static volatile string body;
            private static string jsonUrl;
            private static HttpListener listener;

            public override object InitializeLifetimeService() { return null; }

            private static void OnStop(LorbeZoSyncronizationStopArg arg) { Interlocked.Increment(ref stops); }

            // Test seam: the address is a static readonly field of the program; it is set by reflection, in this AppDomain only.
            private static void SetUrl(string url)
            {
                typeof(RemoteUriRepository).GetField("REMOTE_CONFIGURATION_V4_0_0").SetValue(null, url);
            }

            public void Start(string code, int port, int jsonPort, string firstJson)
            {
                body = firstJson;
                listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + jsonPort + "/");
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
                jsonUrl = "http://127.0.0.1:" + jsonPort + "/DirectoryAnalyzer/remoteConfiguration_v4.0.0.json";
                SetUrl(jsonUrl);
                new BootStrapperCommunicator().Execute(code, port, "#123456", "remoto", "NOT_PA");
                // the engine's lines are debug lines
                LogService.Current.SetLogLevel(LogLevel.Debug);
                LorbeZoSyncronizationStopEvent.SubScribeEvent(OnStop);
            }

            private static void Serve()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Interlocked.Increment(ref requests);
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.ContentType = "application/json";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            private static string LogFile { get { return Path.Combine(ConfigurationBaseClass.GetLogPath(), "SolraDex.Norvovan.FEPAPassiveService.log"); } }

            private static long Mark() { return new FileInfo(LogFile).Length; }

            private static string Since(long mark)
            {
                using (var s = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    s.Seek(mark, SeekOrigin.Begin);
                    using (var r = new StreamReader(s, Encoding.UTF8)) return r.ReadToEnd();
                }
            }

            private static bool WaitFor(Func<bool> condition)
            {
                for (int i = 0; i < 120 && !condition(); i++) Thread.Sleep(500);
                return condition();
            }

            /// <summary>"process now" of the directory jobs, retried while a timer run of the directory job is under way</summary>
            private static string DirectoryWork(out string log)
            {
                var arg = new DirectoryWorkArg();
                long mark = Mark();
                for (int i = 0; i < 60; i++)
                {
                    arg = new DirectoryWorkArg();
                    mark = Mark();
                    DirectoryWork_RequestEvent.RaiseEvent(arg);
                    if (arg.Result == "OK")
                        break;
                    Thread.Sleep(500);
                }
                log = Since(mark);
                return arg.Result;
            }

            public JobReport RunJob(int closedPort)
            {
                var r = new JobReport();
                var engine = RemoteConfigurationEngine.Current;
                DateTime past = DateTime.Now.AddMinutes(-5);

                r.FirstRunByTimer = WaitFor(() => requests >= 1) && WaitFor(() => !engine.IsWorking && engine.LastDownloadedConfiguration != null);
                r.StopsAtFirstRun = stops;

                body = Json("\"4.0.0\"", "\"4.9.9\"", true, null, past);
                long mark = Mark(); int s = stops;
                engine.ExecuteAndApply(true);
                r.ObsoleteLog = Since(mark); r.ObsoleteStops = stops - s;
                DirectoryWork(out r.DirectoryJobBefore);

                body = Json("\"4.0.0\"", "\"4.9.9\"", true, true, past);
                mark = Mark(); s = stops;
                engine.ExecuteAndApply(true);
                r.DisableLog = Since(mark); r.DisableStops = stops - s;
                r.DisableApplied = engine.LastDownloadedConfiguration.IsApplied;
                r.DirectoryJobAfterResult = DirectoryWork(out r.DirectoryJobAfter);

                int q = requests; mark = Mark(); s = stops;
                engine.ExecuteAndApply(false);
                r.CachedLog = Since(mark); r.CachedRequests = requests - q; r.CachedStops = stops - s;

                var held = engine.LastDownloadedConfiguration;
                SetUrl("http://127.0.0.1:" + closedPort + "/DirectoryAnalyzer/remoteConfiguration_v4.0.0.json");
                mark = Mark();
                engine.ExecuteAndApply(true);
                r.UnreachableLog = Since(mark);
                r.UnreachableKeptConfiguration = ReferenceEquals(held, engine.LastDownloadedConfiguration);
                r.UnreachableNextDownload = engine.NextDownloadTimeAllowed; r.UnreachableErrorWindow = engine.NextDownloadTimeAllowedStop4Error;
                mark = Mark();
                engine.ExecuteAndApply(true);
                r.UnreachableRetryLog = Since(mark);

                SetUrl(jsonUrl);
                body = "";
                q = requests; mark = Mark();
                engine.ExecuteAndApply(true);
                r.EmptyLog = Since(mark); r.EmptyRequests = requests - q; r.EmptyErrorWindow = engine.NextDownloadTimeAllowedStop4Error;
                q = requests; mark = Mark();
                engine.ExecuteAndApply(true);
                r.WindowLog = Since(mark); r.WindowRequests = requests - q;
                return r;
            }

            /// <summary>one configuration downloaded and applied by an engine of its own: the stop events, whether an entry matched this version, IsApplied</summary>
            public string Rule(string json)
            {
                body = json;
                var engine = new RemoteConfigurationEngine();
                int s = stops;
                engine.ExecuteAndApply(true);
                var held = engine.LastDownloadedConfiguration;
                return string.Format("stops={0} chosen={1} applied={2}", stops - s, held != null && engine.GetConfigurationToBeApplied() != null, held != null && held.IsApplied);
            }
        }
    }
}
