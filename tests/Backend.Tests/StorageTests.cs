using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using MySql.Data.MySqlClient;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.Storage;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Parts 011/016: the storage jobs in an office started with database support on: the host run as a user runs it, from a
    /// copy of the build whose .exe.config has EnableDatabaseSupport true, the office added and started through
    /// AppDomainEngineService and called over WCF (ManagerService) as the panels call them. The database is the MariaDB that
    /// .ci/run starts (ddcstorage), from the empty database (EmpyDB/EmptyDB.mariadb.sql) to no tables. The office runs in the
    /// TEST_PA mode, whose preservation services are http://cs-test.provider.example: the hosts file maps that name here while
    /// the test runs, and the preservation stand-in serves it on port 80.
    /// </summary>
    [Collection("machine")]
    public class StorageTests : IDisposable
    {
        private const string Code = "T_STORAGE", Server = "server=127.0.0.1;database=ddcstorage;user id=ddcstorage;password=ddcstorage";
        private const int Port = 416;
        private static readonly string[] Workers = { "DirectoryAnalizerService", "DataDecoderService", "RemoteConfigurationEngine" };

        private readonly string work = Path.Combine(Path.GetTempPath(), "storage-" + Guid.NewGuid().ToString("N"));
        private readonly ConfigRoot root = new ConfigRoot(new[] { AppDomainConfiguration.KNOS_APP_DOMAIN_CONFIGURATION + ".xml", Path.Combine("_LOG", "SolraDex.Knos.AppDomainEngineManager.log") }, Code);
        private readonly string hostsBefore = File.ReadAllText("/etc/hosts");
        private readonly Process host;
        private readonly IAppDomainConfigurationServices offices;
        private int starts;

        public StorageTests()
        {
            try
            {
                string bin = Path.Combine(work, "bin"), exe = "SolraDex.Norvovan.DirectoryHelper.InstanceManager.exe";
                Directory.CreateDirectory(bin);
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Concat(new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) }))
                    File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
                Directory.CreateDirectory(Path.Combine(bin, "Templates"));
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates")))
                    File.Copy(file, Path.Combine(bin, "Templates", Path.GetFileName(file)));
                var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe + ".config"));
                config.Descendants("add").Single(a => (string)a.Attribute("key") == "EnableDatabaseSupport").SetAttributeValue("value", "true");
                config.Save(Path.Combine(bin, exe + ".config"));
                File.AppendAllText("/etc/hosts", "\n127.0.0.1 cs-test.provider.example\n");
                DropTables();
                Sql(File.ReadAllText(Path.Combine(RepoRoot(), "src", "SolraDex", "Norvovan", "DDCManager", "Storage", "EmpyDB", "EmptyDB.mariadb.sql")));
                HostTests.WriteOfficeList(Code, "archivio", "#336699", "TEST_PA", Port);
                host = HostTests.StartHost(Path.Combine(bin, exe));
                offices = HostTests.Connect();
                // the host starts the configured office
                starts = 1;
                Assert.True(HostTests.WaitFor(() => File.Exists(LogFile) && Logged("Avvio servizio interno RemoteConfigurationEngine") == 1));
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            if (host != null && !host.HasExited)
                HostTests.StopHost(host);
            root.Dispose();
            File.WriteAllText("/etc/hosts", hostsBefore);
            DropTables();
            Directory.Delete(work, true);
        }

        /// <summary>The office stopped and started again, as the launcher does.</summary>
        private void Start()
        {
            offices.StopAppDomain(Code);
            Assert.Equal(AppDomainStatusReport.AVVIATO, offices.StartAppDomain(Code).Message);
            starts++;
        }

        /// <summary>The office's storage settings as the settings screen saves them: the MariaDB server, not LocalDB.</summary>
        private static StorageDatabaseConfiguration Settings(string password)
        {
            return new StorageDatabaseConfiguration
            {
                Database = new StorageDbConfiguration { UseLocalDBConfiguration = false, ServerName = "127.0.0.1", DatabaseName = "ddcstorage", DatabaseUserName = "ddcstorage", DatabasePassword = password }
            };
        }

        private static T Connect<T>()
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            return new ChannelFactory<T>(binding, "http://localhost:" + Port + "/ManagerService").CreateChannel();
        }

        private static string LogFile { get { return Path.Combine(ConfigRoot.Root, "_LOG", Code, "SolraDex.Norvovan.FEPAPassiveService.log"); } }

        private static string Log { get { return HostTests.ReadShared(LogFile); } }

        private static int Logged(string text) { return Log.Split('\n').Count(l => l.Contains(text)); }

        /// <summary>Every start registered the workers that come after the storage upgrade in BootStrapper.Run.</summary>
        private void AssertEveryWorkerStarted()
        {
            Assert.Equal(0, Logged("Eccezione durante l'avvio dell'applicazione"));
            foreach (string worker in Workers)
                Assert.Equal(starts, Logged("Avvio servizio interno " + worker));
        }

        private static string RepoRoot([CallerFilePath] string here = null) { return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..")); }

        private static void Sql(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(Server))
            using (var command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static List<object[]> Rows(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new MySqlConnection(Server))
            using (var command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>Drops the storage tables that exist (no IF EXISTS: the connector fails on the note it leaves).</summary>
        private static void DropTables()
        {
            // counted, not listed: the connector 6.9 reads no utf8mb3 text column (information_schema's)
            foreach (string table in new[] { "DecodeDataDetails", "DecodeDataGroup", "VersionInfo" }.Where(t => Convert.ToInt32(Rows("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0", t)[0][0]) > 0))
                Sql("DROP TABLE " + table);
        }

        private static List<int> Versions() { return Rows("SELECT DbVersion FROM VersionInfo ORDER BY DbVersion").Select(r => Convert.ToInt32(r[0])).ToList(); }

        private static Dictionary<string, string> Stored(string group)
        {
            return Rows("SELECT DecodeKey, DecodedData FROM DecodeDataDetails WHERE GroupId = @p0", group).ToDictionary(r => (string)r[0], r => r[1] as string);
        }

        private static DecoderGroup Save(string group, params string[] keyValues)
        {
            var data = new DecoderGroup { GroupId = group };
            for (int i = 0; i < keyValues.Length; i += 2)
                data.DecoderDataList.Add(new DecoderData { DecodingKey = keyValues[i], DecodedValue = keyValues[i + 1] });
            return Connect<IImportEngineConfigurationService>().SaveDataDecoderGroup(new DataDecoderSaveConfigRequest { DecoderGroup = data }).DecoderGroup;
        }

        private static Dictionary<string, string> Read(string group)
        {
            return Connect<IImportEngineConfigurationService>().GetDataDecoderGroup(new DataDecoderConfigRequest { DataGroupId = group }).DecoderGroup.DecoderDataList.ToDictionary(d => d.DecodingKey, d => d.DecodedValue);
        }

        [Fact]
        public void Job_StartUpgradesTheDatabaseRegistersEveryWorkerAndDecodesWithTheGroupsSavedThroughManagerService()
        {
            // no storage settings, then a wrong password saved through ManagerService: each start logs it and still registers
            // every worker, and no group is listed
            AssertEveryWorkerStarted();
            var settings = Connect<IConfigurationServices>();
            settings.SaveStorageDatabasesConfiguration(Settings("sbagliata"));
            Start();
            AssertEveryWorkerStarted();
            Assert.Contains("Access denied for user 'ddcstorage'", Log);
            Assert.Empty(Connect<IImportEngineConfigurationService>().GetDataDecoderAvailableConfig(new DataDecoderAvailableConfigRequest()).CurrentConfig.GroupList);

            // the right password: the next start upgrades the empty database to the last script, the one after runs none
            settings.SaveStorageDatabasesConfiguration(Settings("ddcstorage"));
            Start();
            Start();
            AssertEveryWorkerStarted();
            int last = typeof(StorageUpdateService).Assembly.GetManifestResourceNames().Where(n => n.StartsWith("SolraDex.Norvovan.DDCManager.Storage.SQL.update_")).Count();
            Assert.Equal(Enumerable.Range(1, last), Versions());
            Assert.Equal(last, Logged("eseguito correttamente"));

            // decoding groups (put in by SQL, as the README says): listed, saved, read through ManagerService
            Sql("INSERT INTO DecodeDataGroup (GroupId, Description) VALUES ('PROV', 'Province'), ('IVA', 'Aliquote')");
            var groups = Connect<IImportEngineConfigurationService>().GetDataDecoderAvailableConfig(new DataDecoderAvailableConfigRequest()).CurrentConfig.GroupList;
            Assert.Equal(new[] { "IVA", "PROV" }, groups.Select(g => g.GroupId));
            Assert.Equal(new[] { "Aliquote", "Province" }, groups.Select(g => g.Description));

            // saved: the answer is the group as stored, and each save is in the database at once; saved again: one changed,
            // one left out (deleted), one added, a key in another case changes its row; another group is not touched
            Assert.Equal(2, Save("PROV", "MI", "Milano", "TO", "Torino").DecoderDataList.Count);
            Assert.Equal(new Dictionary<string, string> { { "MI", "Milano" }, { "TO", "Torino" } }, Stored("PROV"));
            Save("IVA", "22", "ordinaria");
            Assert.Equal(new Dictionary<string, string> { { "22", "ordinaria" } }, Stored("IVA"));
            var saved = Save("PROV", "mi", "Milano città", "NA", "Napoli");
            var expected = new Dictionary<string, string> { { "MI", "Milano città" }, { "NA", "Napoli" } };
            Assert.Equal(expected, Stored("PROV"));
            Assert.Equal(expected, Read("prov"));
            Assert.Equal(expected, saved.DecoderDataList.ToDictionary(d => d.DecodingKey, d => d.DecodedValue));
            Assert.Equal(new Dictionary<string, string> { { "22", "ordinaria" } }, Stored("IVA"));
            Assert.Empty(Read("NESSUNO"));

            // every save is in the database, whichever thread serves it. The thread that ran StartAppDomain opened the office's
            // service and then mostly goes on waiting for the host's calls: a call to the host before each save hands it on,
            // so that thread serves some of the office's calls within 50 saves (each start makes another such thread)
            Action saves = () =>
            {
                for (int i = 0; i < 50; i++)
                {
                    offices.GetAppDomainStatus(Code);
                    Save("IVA", "22", "ordinaria " + i);
                    Assert.True(Stored("IVA")["22"] == "ordinaria " + i, "save " + i + " not in the database");
                }
            };
            saves();
            Start();
            saves();

            // a dropped XML mapped to a PdI: the customer is decoded by key in any case, a key the group lacks stays itself
            var service = settings.GetKnosServiceConfiguration();
            service.ServerCSUserName = PreservationTests.User;
            service.ServerCSPassword = PreservationTests.Password;
            settings.SaveKnosServiceConfiguration(service);
            ExportToIndiceDaConservare destination = WCF_TypePDI_DescriptorProvider.GetTypedPDIDestinationIndex().Single(t => t.IdClass == 2001);
            Func<string, string, string, XmlPathToIndexFieldConfiguration> field = (path, name, group) => new XmlPathToIndexFieldConfiguration
            {
                Source = new XmlSourceDataConfiguration { XmlPath = path, ReadPattern = "dd/MM/yyyy" }, Destination = destination.AvailableFields.Single(f => f.ColumnName == name),
                IsDecodingDataEnabled = group != null, DecoderGroupSelected = group
            };
            var mapping = new XMLToCCTMappingConfig { Id = "contratti", XmlRoot = "Documento", Source = new XmlImportSource(), Destination = destination };
            mapping.CopyFieldPattern.Add(field("/Documento/Cliente", "SoggettoDestinatario.Denominazione", "PROV"));
            mapping.CopyFieldPattern.Add(field("/Documento/Numero", "NumeroFattura", "PROV"));
            mapping.CopyFieldPattern.Add(field("/Documento/Data", "DataEmissione", null));
            mapping.CopyFieldPattern.Add(field("/Documento/Anno", "PeriodoImposta", null));
            Connect<IImportEngineConfigurationService>().SaveXMLToCCTConfiguration(new CopyFromXMLToCCTMainConfiguration { MappedXml = { mapping } });
            string folder = Path.Combine(work, "in");
            Directory.CreateDirectory(folder);
            settings.SaveDirectoriesConfiguration(new DirectoryAnalizerConfiguration { Directories = new List<DirectoryConfig> { new DirectoryConfig { DirectoryPath = folder, Description = "contratti", JobMode = JobMode.UploadToCs, IndexFileExtension = "xml" } } });

            using (var server = new PreservationTests.Server(Path.Combine(work, "store"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tipi-documento.txt"), 86400, 80))
            {
                File.WriteAllText(Path.Combine(folder, "contratto.xml"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Documento><Numero>C-9</Numero><Data>05/01/2026</Data><Anno>2026</Anno><Cliente>mi</Cliente></Documento>");
                Assert.True(HostTests.WaitFor(() => Connect<IMonitorServices>().TryProcessDirectoryNow(folder) == "OK"));
                Assert.True(HostTests.WaitFor(() => Directory.Exists(server.Store) && Directory.GetDirectories(server.Store).Length == 1), Log);
                using (var reader = XmlReader.Create(Path.Combine(Directory.GetDirectories(server.Store).Single(), "pdi.xml")))
                {
                    var pdi = Assert.IsType<PdI2001DC>(((UploadTypedPdIInputDC)new DataContractSerializer(typeof(UploadTypedPdIInputDC)).ReadObject(reader)).PdIBase);
                    Assert.Equal("Milano città", pdi.SoggettoDestinatario.Denominazione);
                    Assert.Equal("C-9", pdi.NumeroFattura);
                }
            }
        }
    }
}
