/*
 * Drives the launcher's business classes (loaded through the extern alias `launcher`) from a
 * second AppDomain against a running host, and checks the host's one-time migration of loose old
 * configuration files into an office folder. The first test is one ordered scenario: offices are
 * listed, added, started, stopped, marked autostart, have their panel opened and are deleted, each
 * step relying on the state left by the previous one. The migration test swaps the static
 * `AskServiceMode` prompt for delegates and restores it afterwards. The last test calls the office
 * validator directly, with no host.
 */
extern alias launcher;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;
using Xunit;
using LauncherBiz = launcher::SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz.AppDomainConfigurationBiz;
using LauncherOffice = launcher::SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration.AppDomainConfig;
using LauncherValidator = launcher::SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz.EntityValidator<launcher::SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration.AppDomainConfig>;

namespace Backend.Tests
{
    /// <summary>
    /// The office-list launcher (025) without its WPF screens: what each screen calls, through AppDomainConfigurationBiz,
    /// AppDomainConfig and AppDomainConfigurationServiceProxy, against the host started as a process (HostTests' helpers;
    /// ports 413-415, offices LANCIO_*); and the host's first run with an old single-office configuration.
    /// </summary>
    [Collection("machine")]
    public class LauncherTests
    {
        /// <summary>
        /// These codes are also passed to `ConfigRoot` below, and that scope is disposed when each
        /// test ends.
        /// </summary>
        const string OfficeA = "LANCIO_A";
        const string OfficeB = "LANCIO_B";
        static string Bin { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        /// <summary>
        /// What the launcher's screens do, run in an AppDomain of its own that reads the launcher's .config (the proxy's endpoint).
        /// </summary>
        public class LauncherSide : MarshalByRefObject
        {
            /// <summary>
            /// Each `LauncherSide` owns one biz instance, so every screen call below shares its
            /// loaded configuration.
            /// </summary>
            readonly LauncherBiz biz = new LauncherBiz();
            /// <summary>
            /// Counts `OfficePanelStarted` events; the test expects 1 after calling `LoadOffices`
            /// several times and opening the panel once.
            /// </summary>
            int panelStarted;

            /// <summary>
            /// `Single` throws if the code is missing or appears twice. The lookup is repeated on
            /// each call, so it finds offices added since the last load.
            /// </summary>
            LauncherOffice Office(string code) { return biz.CurrentConfiguration.DomainList.Single(d => d.Code == code); }

            /// <summary>MainWindow / DomainItemManager: the office list, and the panel-start event the window minimises on</summary>
            public string[] LoadOffices()
            {
                // Reloads from storage on every call, so offices added or deleted through the biz
                // show up in the returned list.
                biz.LoadConfiguration();
                biz.CurrentConfiguration.OfficePanelStarted += () => panelStarted++;
                // Each entry is the code, with " autostart" appended when the panel autostarts;
                // the assertions compare against this exact format.
                return biz.CurrentConfiguration.DomainList.Select(d => d.Code + (d.AutoStartControlPanel ? " autostart" : "")).ToArray();
            }

            /// <summary>DomainItemManager "Aggiungi ufficio": the dialog's office, tested by the service, then added</summary>
            public string AddOffice(string code, string description, string color, string portal, int port)
            {
                var office = new LauncherOffice { Code = code, Description = description, OfficeHexColor = color, ServiceConfigurationId = portal, ServiceManagerChannelPort = port };
                // The service answers "OK" or a refusal message, and the message is returned
                // unchanged so the test can match it.
                string test = biz.TestNewAppDomainConfiguration(office);
                // The office is stored only when the test passes, so a refused port leaves the
                // list untouched.
                if (test == "OK")
                    biz.AddNewConfiguration(office);
                return test;
            }

            /// <summary>AppDomainItemView: the status shown</summary>
            public string RefreshStatus(string code) { Office(code).RefreshStatus(); return Office(code).Status; }

            /// <summary>DomainItemManager: "Avviare il servizio?"</summary>
            public string TryStartService(string code) { Office(code).TryStartService(); return Office(code).Status; }

            /// <summary>AppDomainItemManage "Cambia stato"</summary>
            public string ChangeStatus(string code) { Office(code).ChangeStatus(); return Office(code).Status; }

            /// <summary>AppDomainItemManage "Avvio automatico"</summary>
            public void AutoStart(string code, bool value)
            {
                // The flag is set on the loaded office first and then read back, so the biz
                // persists the value the office actually holds.
                Office(code).AutoStartControlPanel = value;
                biz.ChangeAutoStartConfigurationOption(code, Office(code).AutoStartControlPanel);
            }

            /// <summary>AppDomainItemManage "Elimina"</summary>
            public string Delete(string code) { biz.StopAppDomain(code); return biz.DeleteConfiguration(code); }

            /// <summary>AppDomainItemView "Apri pannello": true if the panel was started, with the number of panel-start events seen</summary>
            public int OpenPanel(string code) { return Office(code).TryStartControlPanel() ? panelStarted : -1; }
        }

        static LauncherSide StartLauncher()
        {
            // A separate domain lets `ConfigurationManager` read the launcher's own .config rather
            // than the test runner's; `ApplicationBase` lets it resolve the same assemblies from
            // the output folder.
            var domain = AppDomain.CreateDomain("launcher", null, new AppDomainSetup { ApplicationBase = Bin, ConfigurationFile = Path.Combine(Bin, "InstanceManagerControlPanel.exe.config") });
            // `LauncherSide` derives from `MarshalByRefObject`, so the caller gets a proxy and
            // every call runs in the launcher domain.
            return (LauncherSide)domain.CreateInstanceAndUnwrap(typeof(LauncherSide).Assembly.FullName, typeof(LauncherSide).FullName);
        }

        static string OfficeLog(string code)
        {
            // Per-office log path: root, log folder, office code, then the service's log file
            // name. Its appearance is the sign the office's service has run.
            return Path.Combine(ConfigRoot.Root, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR, code, "SolraDex.Norvovan.FEPAPassiveService.log");
        }

        [Fact]
        public void LauncherListsAddsStartsStopsDeletesAndOpensThePanelOfTheHostsOffices()
        {
            // stand-in for the office panel program beside the launcher: it writes down the arguments it was started with
            string panel = Path.Combine(Bin, LauncherOffice.CONTROL_PANEL_EXE);
            // Fixed temp path; it is deleted in the finally block so the wait at the panel step
            // cannot see an old run's output.
            string panelArgs = Path.Combine(Path.GetTempPath(), "launcher-panel-args.txt");
            using (new ConfigRoot(new[] { AppDomainConfiguration.KNOS_APP_DOMAIN_CONFIGURATION + ".xml", Path.Combine("_LOG", "SolraDex.Knos.AppDomainEngineManager.log") }, OfficeA, OfficeB))
            {
                // Office A is written on port 413 before the host starts, so the host runs it from
                // the start and its status reads AVVIATO.
                HostTests.WriteOfficeList("LANCIO_A", "prima sede", "#112233", "NOT_PA", 413);
                var host = HostTests.StartHost();
                try
                {
                    HostTests.Connect();
                    // The launcher domain is created only after `Connect`, once the host is
                    // listening.
                    var screens = StartLauncher();

                    Assert.Equal(new[] { OfficeA }, screens.LoadOffices());
                    Assert.Equal(AppDomainStatusReport.AVVIATO, screens.RefreshStatus(OfficeA));

                    // add: a port of another office or of another listening server is refused, a free one is accepted
                    Assert.Equal("La porta indicata è già stata utilizzata da un'altro ufficio", screens.AddOffice(OfficeB, "seconda sede", "#445566", "TEST_NOT_PA", 413));
                    // Holding 415 with a plain listener gives the second refusal: a port in use by
                    // something other than an office. It is stopped in finally so the port is
                    // freed even if the assertion fails.
                    var server = new TcpListener(IPAddress.Loopback, 415);
                    server.Start();
                    try { Assert.Equal("La porta indicata è utilizzata da un servizio di rete (non directory annalizer)", screens.AddOffice(OfficeB, "seconda sede", "#445566", "TEST_NOT_PA", 415)); }
                    finally { server.Stop(); }
                    // 414 is free and not used by any office, so this add succeeds and is stored.
                    Assert.Equal("OK", screens.AddOffice(OfficeB, "seconda sede", "#445566", "TEST_NOT_PA", 414));
                    Assert.Equal(new[] { OfficeA, OfficeB }, screens.LoadOffices());
                    // Adding an office does not start its service.
                    Assert.Equal(AppDomainStatusReport.NON_AVVIATO, screens.RefreshStatus(OfficeB));

                    // start, stop
                    Assert.Equal(AppDomainStatusReport.AVVIATO, screens.TryStartService(OfficeB));
                    // `WaitFor` polls because the service starts asynchronously inside the host.
                    Assert.True(HostTests.WaitFor(() => File.Exists(OfficeLog(OfficeB))));
                    // On a running office `ChangeStatus` stops it; office A, checked next, keeps
                    // running.
                    Assert.Equal(AppDomainStatusReport.NON_AVVIATO, screens.ChangeStatus(OfficeB));
                    Assert.Equal(AppDomainStatusReport.AVVIATO, screens.RefreshStatus(OfficeA));

                    // autostart of the panel
                    screens.AutoStart(OfficeA, true);
                    Assert.Equal(new[] { OfficeA + " autostart", OfficeB }, screens.LoadOffices());

                    // open the office's panel: started with that office's arguments, the list told
                    if (File.Exists(panel)) File.Move(panel, panel + ".real");
                    // A shell script that writes each argument on its own line; `chmod` makes it
                    // executable, so this step needs a Unix-like machine.
                    File.WriteAllText(panel, "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + panelArgs + "'\n");
                    Process.Start("chmod", "+x \"" + panel + "\"").WaitForExit();
                    // 1 means the panel start was reported and exactly one `OfficePanelStarted`
                    // event fired.
                    Assert.Equal(1, screens.OpenPanel(OfficeA));
                    // The script runs detached, so the test waits until all four argument lines
                    // are written.
                    Assert.True(HostTests.WaitFor(() => File.Exists(panelArgs) && File.ReadAllLines(panelArgs).Length == 4));
                    // Argument order: port, code, color, description, all taken from office A as
                    // written at the start.
                    Assert.Equal(new[] { "413", OfficeA, "#112233", "prima sede" }, File.ReadAllLines(panelArgs));

                    // delete
                    Assert.Equal("OK", screens.Delete(OfficeB));
                    Assert.Equal(new[] { OfficeA + " autostart" }, screens.LoadOffices());
                    // Deletion reaches the host's settings file, not just the in-memory list.
                    Assert.DoesNotContain(OfficeB, File.ReadAllText(HostTests.SettingsFile));
                }
                finally
                {
                    // Stops the host only if it is still running, so a host that has already
                    // exited does not make cleanup fail.
                    if (!host.HasExited) HostTests.StopHost(host);
                    File.Delete(panel);
                    // Runs after `Delete`, so the script is gone before the real program returns
                    // to its place.
                    if (File.Exists(panel + ".real")) File.Move(panel + ".real", panel);
                    File.Delete(panelArgs);
                }
            }
        }

        [Fact]
        public void FirstRunWithAnOldSingleOfficeConfigurationMovesItIntoTheActiveOfficeOnlyWhenAPortalIsChosen()
        {
            // Target folder of the migration. The finally block deletes it recursively.
            string office = ConfigRoot.Office(RecoverConfigurationEngine.ACTIVE_CONFIG_CODE);
            // Aborts instead of risking deletion of a folder the test did not create.
            Assert.False(Directory.Exists(office), office + " exists already: the test leaves it alone");
            string[] oldFiles = { DirectoryAnalizerConfiguration.DIRECTORY_ANALIZER_CONFIGURATION_KEY + ".xml", KnosServiceConfiguration.KNOSSERVICE_CONFIGURATION_KEY + ".xml", NotificationConfiguration.NOTIFICATION_CONFIGURATION_KEY + ".xml" };
            // `AskServiceMode` and the company code are process-wide statics, saved here and
            // restored in finally.
            var askServiceMode = RecoverConfigurationEngine.AskServiceMode;
            string companyCode = AppConfiguration.CurrentCompanyCode;
            using (new ConfigRoot(oldFiles.Concat(new[] { AppDomainConfiguration.KNOS_APP_DOMAIN_CONFIGURATION + ".xml" }).ToArray()))
            {
                try
                {
                    AppConfiguration.CurrentCompanyCode = null; // the host's default domain
                    foreach (string f in oldFiles)
                        File.WriteAllText(Path.Combine(ConfigRoot.Root, f), "<vecchia_configurazione/>");

                    // the dialog cancelled: SelectedResult null, DialogResult Cancel
                    RecoverConfigurationEngine.AskServiceMode = () => Tuple.Create(DialogResult.Cancel, (string)null);
                    // A cancelled prompt must change nothing: no settings file, no office folder,
                    // and the old files still in the root.
                    RecoverConfigurationEngine.TryRecoverOldConfiguration();
                    Assert.False(File.Exists(HostTests.SettingsFile));
                    Assert.False(Directory.Exists(office));
                    Assert.All(oldFiles, f => Assert.True(File.Exists(Path.Combine(ConfigRoot.Root, f))));

                    // a portal chosen and confirmed: SelectedResult the radio button's tag, DialogResult OK
                    RecoverConfigurationEngine.AskServiceMode = () => Tuple.Create(DialogResult.OK, "TEST_PA");
                    RecoverConfigurationEngine.TryRecoverOldConfiguration();
                    // `Single` also asserts that exactly one office was created.
                    var created = AppDomainConfiguration.TryLoadConfiguration().DomainList.Single();
                    // Code, chosen portal, port 410 and color are the values the migration gives
                    // the new office.
                    Assert.Equal(new object[] { "CONFIGURAZIONE_ATTIVA", "TEST_PA", 410, "#EBCA67" }, new object[] { created.Code, created.ServiceConfigurationId, created.ServiceManagerChannelPort, created.OfficeHexColor });
                    Assert.All(oldFiles, f => Assert.False(File.Exists(Path.Combine(ConfigRoot.Root, f))));
                    // The files are moved, not rewritten: each is gone from the root, with
                    // identical content in the office folder.
                    Assert.All(oldFiles, f => Assert.Equal("<vecchia_configurazione/>", File.ReadAllText(Path.Combine(office, f))));

                    // the next start: there is an office list, nothing is asked
                    RecoverConfigurationEngine.AskServiceMode = () => { throw new InvalidOperationException("asked again"); };
                    // Passes only if no exception escapes, which proves that an existing office
                    // list suppresses the prompt.
                    RecoverConfigurationEngine.TryRecoverOldConfiguration();
                }
                finally
                {
                    RecoverConfigurationEngine.AskServiceMode = askServiceMode;
                    AppConfiguration.CurrentCompanyCode = companyCode;
                    // Recursive, because the migration filled the folder with the moved files.
                    if (Directory.Exists(office))
                        Directory.Delete(office, true);
                }
            }
        }

        [Fact]
        public void NewOfficeRulesRefuseBadCodesAndPortsOutOfRange()
        {
            // Returns the distinct member names that failed validation, so an empty array means
            // the office is valid.
            Func<string, int, string[]> invalid = (code, port) => new LauncherValidator().Validate(new LauncherOffice { Code = code, Description = "sede", OfficeHexColor = "#010203", ServiceConfigurationId = "NOT_PA", ServiceManagerChannelPort = port })
                .Errors.SelectMany(e => e.MemberNames).Distinct().ToArray();

            Assert.Empty(invalid("SEDE_01", 410));
            // A two-letter code, a hyphen and a 22-character code are each refused on `Code`
            // alone.
            Assert.Equal(new[] { "Code" }, invalid("AB", 410));
            Assert.Equal(new[] { "Code" }, invalid("SEDE-01", 410));
            Assert.Equal(new[] { "Code" }, invalid("SEDE_CON_UN_NOME_LUNGO", 410));
            // 400 and 36000 pass while 399 and 36001 fail, so both port bounds are inclusive.
            Assert.Empty(invalid("SEDE_01", 400));
            Assert.Empty(invalid("SEDE_01", 36000));
            Assert.Equal(new[] { "ServiceManagerChannelPort" }, invalid("SEDE_01", 399));
            Assert.Equal(new[] { "ServiceManagerChannelPort" }, invalid("SEDE_01", 36001));
            Assert.Equal(new[] { "ServiceConfigurationId" }, new LauncherValidator().Validate(new LauncherOffice { Code = "SEDE_01", Description = "sede", OfficeHexColor = "#010203", ServiceConfigurationId = "", ServiceManagerChannelPort = 410 })
                .Errors.SelectMany(e => e.MemberNames).ToArray());
        }
    }
}
