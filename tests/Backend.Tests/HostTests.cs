/*
 * Runs the instance host as a separate Mono process and drives its office-list service over a WCF
 * basic HTTP channel, as a launcher would. StartHost launches the executable with a reduced
 * environment and drains its output. Connect polls until the service answers. WriteOfficeList
 * seeds the settings file before the host starts. The single test first adds, starts, stops,
 * reconfigures and deletes offices through the service, checking each step against the settings
 * file and the office log files. It then stops the host with SIGTERM and requires exit code 0 and
 * a closing line in the manager log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The host as a user starts it (mono InstanceManager.exe), its office-list service called over WCF as the launcher does.
    /// </summary>
    [Collection("machine")]
    public class HostTests
    {
        static string Exe { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolraDex.Norvovan.DirectoryHelper.InstanceManager.exe"); } }
        internal static string SettingsFile { get { return Path.Combine(ConfigRoot.Root, AppDomainConfiguration.KNOS_APP_DOMAIN_CONFIGURATION + ".xml"); } }

        internal static Process StartHost(string exe = null)
        {
            // The host's stdout and stderr are redirected so they do not mix with the test
            // runner's output.
            var psi = new ProcessStartInfo("mono", "\"" + (exe ?? Exe) + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // a clean environment: the test host's Mono settings would change how the host loads its assemblies
            string path = psi.EnvironmentVariables["PATH"];
            // The environment is cleared and then rebuilt from PATH alone, so the host can still
            // find binaries without inheriting the runner's other variables.
            psi.EnvironmentVariables.Clear();
            psi.EnvironmentVariables["PATH"] = path;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // glibc fills freed memory: a read of what an unloaded office left freed fails at once instead of now and then
            psi.EnvironmentVariables["MALLOC_PERTURB_"] = "165";
            var p = Process.Start(psi);
            // The empty handlers and the asynchronous reads below keep both pipes drained; a
            // redirected pipe that nobody reads can fill up and block the host on a write.
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        internal static void StopHost(Process p)
        {
            // The signal is sent through the external kill command, whose own exit is awaited
            // first; the host then has up to 60 seconds to finish its shutdown.
            Process.Start("kill", "-TERM " + p.Id).WaitForExit();
            Assert.True(p.WaitForExit(60000), "the host did not stop on SIGTERM");
        }

        /// <summary>The office list with one office, as the launcher saved it before the host starts.</summary>
        internal static void WriteOfficeList(string code, string description, string color, string mode, int port)
        {
            // The arguments are concatenated into the XML unescaped, so they must be plain text
            // without markup characters. The namespace is the data contract namespace of the
            // configuration types, and the elements follow the member order that the host's reader
            // expects.
            File.WriteAllText(SettingsFile,
                "<AppDomainConfiguration xmlns=\"http://schemas.datacontract.org/2004/07/SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration\"><DomainList>" +
                "<AppDomainConfig><AutoStartControlPanel>false</AutoStartControlPanel><Code>" + code + "</Code><Description>" + description + "</Description><OfficeHexColor>" + color + "</OfficeHexColor>" +
                "<ServiceConfigurationId>" + mode + "</ServiceConfigurationId><ServiceManagerChannelPort>" + port + "</ServiceManagerChannelPort></AppDomainConfig></DomainList></AppDomainConfiguration>");
        }

        internal static IAppDomainConfigurationServices Connect()
        {
            // The port comes from AppConfiguration, the same value the host uses to open the
            // service.
            var factory = new ChannelFactory<IAppDomainConfigurationServices>(new BasicHttpBinding(),
                "http://localhost:" + AppConfiguration.AppDomainEngineServiceChannelPort + "/AppDomainEngineService");
            var client = factory.CreateChannel();
            // The exception filter allows 120 retries 500 ms apart, about 60 seconds in all; on
            // the next failure it no longer matches and the exception reaches the test.
            for (int i = 0; ; i++)
            {
                // GetAppDomainConfiguration serves only as a probe. A failed call leaves the
                // channel unusable, so every retry builds a fresh one from the same factory.
                try { client.GetAppDomainConfiguration(); return client; }
                catch (Exception) when (i < 120) { Thread.Sleep(500); client = factory.CreateChannel(); }
            }
        }

        static string OfficeLog(string code)
        {
            // The per-office passive service log sits under the log folder, in a subfolder named
            // by the office code.
            return Path.Combine(ConfigRoot.Root, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR, code, "SolraDex.Norvovan.FEPAPassiveService.log");
        }

        internal static bool WaitFor(Func<bool> condition)
        {
            // The condition is checked at most 120 times, 500 ms apart, and once more after the
            // loop, so a condition that turns true at the last moment still passes.
            for (int i = 0; i < 120 && !condition(); i++) Thread.Sleep(500);
            return condition();
        }

        internal static string ReadShared(string path)
        {
            // FileShare.ReadWrite lets the test read a log that the running host still holds open
            // for writing.
            using (var s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var r = new StreamReader(s)) return r.ReadToEnd();
        }

        [Fact]
        public void HostStartsConfiguredOfficesServesTheOfficeListAndStopsOnSigterm()
        {
            // The ConfigRoot scope covers the host's whole life, including the exit-code and log
            // checks after it stops.
            using (new ConfigRoot(new[] { AppDomainConfiguration.KNOS_APP_DOMAIN_CONFIGURATION + ".xml", Path.Combine("_LOG", "SolraDex.Knos.AppDomainEngineManager.log") }, "UFFICIO_A", "UFFICIO_B", "UFFICIO_C", "UFFICIO_D"))
            {
                WriteOfficeList("UFFICIO_A", "primo", "#112233", "NOT_PA", 410);
                var host = StartHost();
                try
                {
                    var service = Connect();
                    // The failure message includes whether the host has already exited and which
                    // files the log folder holds, to explain a missing manager log.
                    Assert.True(File.Exists(Path.Combine(ConfigRoot.Root, "_LOG", "SolraDex.Knos.AppDomainEngineManager.log")),
                        "host exited: " + host.HasExited + ", log folder: " + string.Join(", ", Directory.GetFiles(Path.Combine(ConfigRoot.Root, "_LOG"))));
                    // the service opens before the configured offices start: ask again until the office is up
                    Assert.True(WaitFor(() => { try { return Connect().GetAppDomainStatus("UFFICIO_A").Message == AppDomainStatusReport.AVVIATO; } catch (CommunicationException) { return false; } }));
                    // From here on the test uses this client, made after the office has come up.
                    service = Connect();
                    Assert.True(WaitFor(() => File.Exists(OfficeLog("UFFICIO_A"))));
                    Assert.True(File.Exists(Path.Combine(ConfigRoot.Root, "UFFICIO_A", "KNOS_SERVICE_REFERENCE_CONFIGURATION.xml")));

                    // a new office: a port already taken is refused, a free one is accepted
                    var taken = new AppDomainConfig { Code = "UFFICIO_B", Description = "secondo", OfficeHexColor = "#445566", ServiceConfigurationId = "TEST_NOT_PA", ServiceManagerChannelPort = 410 };
                    // Port 410 belongs to UFFICIO_A, so any answer other than "OK" counts as a
                    // refusal; 411 is free and must be accepted.
                    Assert.NotEqual("OK", service.TestNewAppDomainConfiguration(taken));
                    taken.ServiceManagerChannelPort = 411;
                    Assert.Equal("OK", service.TestNewAppDomainConfiguration(taken));
                    service.AddAppDomainConfiguration(taken);
                    service.AddAppDomainConfiguration(new AppDomainConfig { Code = "UFFICIO_C", Description = "terzo", OfficeHexColor = "#778899", ServiceConfigurationId = "PA", ServiceManagerChannelPort = 412 });
                    // The list must keep insertion order, A then B then C, and the new office must
                    // also reach the settings file on disk.
                    Assert.Equal(new[] { "UFFICIO_A", "UFFICIO_B", "UFFICIO_C" }, service.GetAppDomainConfiguration().DomainList.Select(d => d.Code));
                    Assert.Contains("UFFICIO_C", File.ReadAllText(SettingsFile));

                    // Adding an office does not start it.
                    Assert.Equal(AppDomainStatusReport.NON_AVVIATO, service.GetAppDomainStatus("UFFICIO_B").Message);
                    Assert.Equal(AppDomainStatusReport.AVVIATO, service.StartAppDomain("UFFICIO_B").Message);
                    // The log is read in shared mode until its service reports that logging is
                    // initialised, so the office is fully up before it is stopped.
                    Assert.True(WaitFor(() => File.Exists(OfficeLog("UFFICIO_B")) && ReadShared(OfficeLog("UFFICIO_B")).Contains("Inizializzazione servizio di log completato")));
                    Assert.Equal(AppDomainStatusReport.NON_AVVIATO, service.StopAppDomain("UFFICIO_B").Message);
                    // offices stopped and started again, several turns, while the host goes on
                    for (int turn = 0; turn < 3; turn++)
                        foreach (string code in new[] { "UFFICIO_A", "UFFICIO_B" })
                        {
                            // Three turns over two offices give six stop/start pairs in one host
                            // process; together with MALLOC_PERTURB_, a use of memory freed by an
                            // unloaded office shows up here.
                            Assert.Equal(AppDomainStatusReport.NON_AVVIATO, service.StopAppDomain(code).Message);
                            Assert.Equal(AppDomainStatusReport.AVVIATO, service.StartAppDomain(code).Message);
                        }
                    Assert.Equal(AppDomainStatusReport.AVVIATO, service.GetAppDomainStatus("UFFICIO_A").Message);

                    service.ChangeAutoStartConfigurationOption("UFFICIO_C", true);
                    // The settings file is namespace-qualified, so elements are matched by local
                    // name only.
                    Assert.Contains(System.Xml.Linq.XDocument.Load(SettingsFile).Descendants().Where(e => e.Name.LocalName == "AppDomainConfig"),
                        e => e.Elements().Any(c => c.Name.LocalName == "Code" && c.Value == "UFFICIO_C") && e.Elements().Any(c => c.Name.LocalName == "AutoStartControlPanel" && c.Value == "true"));
                    // the office named by a code that differs only in letter case
                    service.ChangeAutoStartConfigurationOption("ufficio_c", false);
                    Assert.Contains(System.Xml.Linq.XDocument.Load(SettingsFile).Descendants().Where(e => e.Name.LocalName == "AppDomainConfig"),
                        e => e.Elements().Any(c => c.Name.LocalName == "Code" && c.Value == "UFFICIO_C") && e.Elements().Any(c => c.Name.LocalName == "AutoStartControlPanel" && c.Value == "false"));
                    Assert.Equal("OK", service.DeleteConfiguration("UFFICIO_C"));
                    // an office whose start fails is not started
                    service.AddAppDomainConfiguration(new AppDomainConfig { Code = "UFFICIO_D", Description = "quarto", OfficeHexColor = "#000000", ServiceConfigurationId = "SCONOSCIUTA", ServiceManagerChannelPort = 413 });
                    // An unknown service configuration id makes the start fail with a WCF fault,
                    // and the status check below requires that the office stays not started.
                    Assert.ThrowsAny<FaultException>(() => service.StartAppDomain("UFFICIO_D"));
                    Assert.Equal(AppDomainStatusReport.NON_AVVIATO, service.GetAppDomainStatus("UFFICIO_D").Message);
                    Assert.Equal("OK", service.DeleteConfiguration("UFFICIO_D"));
                    // UFFICIO_C was deleted before UFFICIO_D was added, so no trace of it may
                    // remain in the file.
                    Assert.DoesNotContain("UFFICIO_C", File.ReadAllText(SettingsFile));
                }
                finally
                {
                    // The host is stopped only if it is still running, so a failed assertion does
                    // not leave a host process behind.
                    if (!host.HasExited) StopHost(host);
                }
                // An exit code of 0 after SIGTERM means the host handled the signal and shut down
                // in order.
                Assert.Equal(0, host.ExitCode);
                // The host closes each office as it stops, and the manager log records this for
                // UFFICIO_A.
                Assert.Contains("Chiusura ufficio UFFICIO_A", ReadShared(Path.Combine(ConfigRoot.Root, "_LOG", "SolraDex.Knos.AppDomainEngineManager.log")));
            }
        }
    }
}
