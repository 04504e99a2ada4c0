using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Storage;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Parts 011/016: the storage database on the MariaDB that .ci/run starts (database and user ddcstorage, no tables),
    /// created and upgraded by StorageUpdateService as BootStrapper calls it, and the decoding tables read, saved and used
    /// through the events the office's DataDecoderService answers. Each test starts from the empty database (an empty
    /// VersionInfo, EmpyDB/EmptyDB.mariadb.sql) and leaves the database without tables; the office's storage settings and the
    /// in-memory EnableDatabaseSupport appSetting are put back after.
    /// </summary>
    [Collection("machine")]
    public class StorageTests : IDisposable
    {
        private const string Server = "server=127.0.0.1;database=ddcstorage;user id=ddcstorage;password=ddcstorage";
        private static readonly string[] Tables = { "DecodeDataDetails", "DecodeDataGroup", "VersionInfo" };

        private readonly StorageDatabaseConfiguration settingsBefore;
        private readonly bool settingsFileBefore;

        public StorageTests()
        {
            OfficeFixture.EnsureStarted();
            settingsFileBefore = File.Exists(SettingsFile);
            settingsBefore = StorageDatabaseConfiguration.TryLoadConfiguration();
            try
            {
                SaveSettings("ddcstorage");
                SetDatabaseSupport(true);
                DropTables();
                Sql(File.ReadAllText(Path.Combine(RepoRoot(), "011_SolraDexNorvovanDDCManagerStorag", "src", "EmpyDB", "EmptyDB.mariadb.sql")));
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            AppSettingOverride.Reset();
            if (settingsFileBefore)
                StorageDatabaseConfiguration.TrySaveConfiguration(settingsBefore);
            else
            {
                File.Delete(SettingsFile);
                StorageDatabaseConfiguration.TryLoadConfiguration();
            }
            DropTables();
        }

        private static string SettingsFile { get { return ConfigurationBaseClass.GetConfigurationPath(StorageDatabaseConfiguration.STORAGE_CONFIGURATION_KEY); } }

        private static string RepoRoot([CallerFilePath] string here = null) { return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..")); }

        /// <summary>The office's storage settings as the settings screen saves them: the MariaDB server, not LocalDB.</summary>
        private static void SaveSettings(string password)
        {
            StorageDatabaseConfiguration.TrySaveConfiguration(new StorageDatabaseConfiguration
            {
                Database = new StorageDbConfiguration { UseLocalDBConfiguration = false, ServerName = "127.0.0.1", DatabaseName = "ddcstorage", DatabaseUserName = "ddcstorage", DatabasePassword = password }
            });
        }

        /// <summary>
        /// The office-wide appSetting EnableDatabaseSupport, set for this process in memory only (App.config is not touched):
        /// ConfigurationManager's configuration system is replaced by one that reads the test's configuration file as the
        /// process did (Mono's client configuration system) and answers appSettings with the value replaced; the system found
        /// is put back after. Under the test host Mono's System.Web configuration system, which EF installs the first time it
        /// runs, reads no appSettings of the test's file, so it is installed first (touching HttpRuntime) and then set aside.
        /// </summary>
        private sealed class AppSettingOverride : System.Configuration.Internal.IInternalConfigSystem
        {
            private static readonly FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            private readonly System.Configuration.Internal.IInternalConfigSystem found, inner;
            private readonly string key, value;

            private AppSettingOverride(System.Configuration.Internal.IInternalConfigSystem found, System.Configuration.Internal.IInternalConfigSystem inner, string key, string value)
            {
                this.found = found; this.inner = inner; this.key = key; this.value = value;
            }

            public static void Set(string key, string value)
            {
                var current = (System.Configuration.Internal.IInternalConfigSystem)field.GetValue(null);
                var wrapped = current as AppSettingOverride;
                if (wrapped != null)
                {
                    field.SetValue(null, new AppSettingOverride(wrapped.found, wrapped.inner, key, value));
                    return;
                }
                Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")?.GetProperty("AppDomainAppVirtualPath")?.GetValue(null);
                Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
                var inner = client.IsInstanceOfType(current) ? current : (System.Configuration.Internal.IInternalConfigSystem)Activator.CreateInstance(client, true);
                field.SetValue(null, new AppSettingOverride(current, inner, key, value));
            }

            public static void Reset()
            {
                var wrapped = field.GetValue(null) as AppSettingOverride;
                if (wrapped != null)
                    field.SetValue(null, wrapped.found);
            }

            public object GetSection(string configKey)
            {
                object section = inner.GetSection(configKey);
                if (configKey != "appSettings")
                    return section;
                var settings = new System.Collections.Specialized.NameValueCollection();
                if (section is AppSettingsSection)
                    foreach (KeyValueConfigurationElement element in ((AppSettingsSection)section).Settings)
                        settings[element.Key] = element.Value;
                else if (section is System.Collections.Specialized.NameValueCollection)
                    settings.Add((System.Collections.Specialized.NameValueCollection)section);
                settings[key] = value;
                return settings;
            }

            public void RefreshConfig(string sectionName) { inner.RefreshConfig(sectionName); }

            public bool SupportsUserConfig { get { return inner.SupportsUserConfig; } }
        }

        private static void SetDatabaseSupport(bool enabled) { AppSettingOverride.Set("EnableDatabaseSupport", enabled ? "true" : "false"); }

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
            foreach (string table in Tables.Where(t => Convert.ToInt32(Rows("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0", t)[0][0]) > 0))
                Sql("DROP TABLE " + table);
        }

        private static List<int> Versions() { return Rows("SELECT DbVersion FROM VersionInfo ORDER BY DbVersion").Select(r => Convert.ToInt32(r[0])).ToList(); }

        private static int LastScriptVersion
        {
            get
            {
                return typeof(StorageUpdateService).Assembly.GetManifestResourceNames()
                    .Where(n => n.StartsWith("SolraDex.Norvovan.DDCManager.Storage.SQL.update_"))
                    .Select(n => int.Parse(n.Substring(n.LastIndexOf("_to_") + 4, 3))).Max();
            }
        }

        private static void Group(string id, string description) { Sql("INSERT INTO DecodeDataGroup (GroupId, Description) VALUES (@p0, @p1)", id, description); }

        private static string Decode(string group, string key)
        {
            var request = new DecodeDataRequestArg(group, key);
            DecodeDataRequestEvent.RaiseEvent(request);
            return request.DecodedData;
        }

        private static DecoderGroup Read(string group)
        {
            var request = new DecodeGroupRequestArg { DataDecoderConfig = new DecoderGroup { GroupId = group } };
            DecodeGroupRequestEvent.RaiseEvent(request);
            return request.DataDecoderConfig;
        }

        private static DecoderGroup Save(string group, params string[] keyValues)
        {
            var data = new DecoderGroup { GroupId = group };
            for (int i = 0; i < keyValues.Length; i += 2)
                data.DecoderDataList.Add(new DecoderData { DecodingKey = keyValues[i], DecodedValue = keyValues[i + 1] });
            var request = new DecodeGroupRequestArg { DataDecoderConfig = data };
            DecodeGroupSaveRequestEvent.RaiseEvent(request);
            return request.DataDecoderConfig;
        }

        private static Dictionary<string, string> Stored(string group)
        {
            return Rows("SELECT DecodeKey, DecodedData FROM DecodeDataDetails WHERE GroupId = @p0", group).ToDictionary(r => (string)r[0], r => r[1] as string);
        }

        private static string OfficeLog
        {
            get
            {
                using (var s = new FileStream(Path.Combine(ConfigurationBaseClass.GetLogPath(), "SolraDex.Norvovan.FEPAPassiveService.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var r = new StreamReader(s)) return r.ReadToEnd();
            }
        }

        [Fact]
        public void Job1_EmptyDatabaseIsUpgradedInOrderOnceAndAgainFromWhereItStands()
        {
            StorageUpdateService.Current.CheckDatabaseAndUpdate();
            Assert.Equal(Enumerable.Range(1, LastScriptVersion), Versions());
            Assert.Empty(Rows("SELECT * FROM DecodeDataDetails"));

            // a second start runs no script: the version rows are the same rows
            var rows = Rows("SELECT DbVersion, UpdateTime FROM VersionInfo ORDER BY DbVersion").Select(r => r[0] + "|" + r[1]).ToList();
            StorageUpdateService.Current.CheckDatabaseAndUpdate();
            Assert.Equal(rows, Rows("SELECT DbVersion, UpdateTime FROM VersionInfo ORDER BY DbVersion").Select(r => r[0] + "|" + r[1]).ToList());

            // upgrade order: a database standing at version 1 gets only the scripts after it (running 000_to_001 again would fail)
            Sql("DROP TABLE DecodeDataDetails");
            Sql("DELETE FROM VersionInfo WHERE DbVersion > @p0", 1);
            StorageUpdateService.Current.CheckDatabaseAndUpdate();
            Assert.Equal(Enumerable.Range(1, LastScriptVersion), Versions());
            Assert.Empty(Rows("SELECT * FROM DecodeDataDetails"));
        }

        [Fact]
        public void Job2_DecodingGroupsAreListedReadAndSavedThroughTheDecoderEvents()
        {
            StorageUpdateService.Current.CheckDatabaseAndUpdate();
            Group("PROV", "Province");
            Group("IVA", "Aliquote");

            var list = new DecodeGroupListRequestArg();
            DecodeGroupListRequestEvent.RaiseEvent(list);
            Assert.Equal(new[] { "IVA", "PROV" }, list.DataDecoderConfig.GroupList.Select(g => g.GroupId));
            Assert.Equal(new[] { "Aliquote", "Province" }, list.DataDecoderConfig.GroupList.Select(g => g.Description));

            // insert: the answer is the group as stored
            var saved = Save("PROV", "MI", "Milano", "TO", "Torino", "RM", "Roma");
            Assert.Equal(new Dictionary<string, string> { { "MI", "Milano" }, { "TO", "Torino" }, { "RM", "Roma" } }, Stored("PROV"));
            Assert.Equal(3, saved.DecoderDataList.Count);
            Assert.Equal("Torino", Read("PROV").DecoderDataList.Single(d => d.DecodingKey == "TO").DecodedValue);

            // change one value, leave one out (deleted), add one; another group is not touched
            Save("IVA", "22", "ordinaria");
            saved = Save("PROV", "MI", "Milano città", "RM", "Roma", "NA", "Napoli");
            Assert.Equal(new Dictionary<string, string> { { "MI", "Milano città" }, { "RM", "Roma" }, { "NA", "Napoli" } }, Stored("PROV"));
            Assert.Equal(Stored("PROV"), Read("PROV").DecoderDataList.ToDictionary(d => d.DecodingKey, d => d.DecodedValue));
            Assert.Equal(Stored("PROV"), saved.DecoderDataList.ToDictionary(d => d.DecodingKey, d => d.DecodedValue));
            Assert.Equal(new Dictionary<string, string> { { "22", "ordinaria" } }, Stored("IVA"));

            // keys compare without case: saving a key in another case changes the stored row, it does not drop it
            Save("PROV", "mi", "Milano", "RM", "Roma", "NA", "Napoli");
            Assert.Equal(new Dictionary<string, string> { { "MI", "Milano" }, { "RM", "Roma" }, { "NA", "Napoli" } }, Stored("PROV"));

            // an unknown group reads empty
            Assert.Empty(Read("NESSUNO").DecoderDataList);
        }

        [Fact]
        public void Job3_ValueIsDecodedByKeyInAnyCaseAndAMissingKeyComesBackAsItself()
        {
            StorageUpdateService.Current.CheckDatabaseAndUpdate();
            Group("PROV", "Province");
            Sql("INSERT INTO DecodeDataDetails (GroupId, DecodeKey, DecodedData) VALUES (@p0, @p1, @p2)", "PROV", "MI", "Milano");

            Assert.Equal("Milano", Decode("PROV", "MI"));
            Assert.Equal("Milano", Decode("prov", "mi"));
            Assert.Equal("XX", Decode("PROV", "XX"));
            Assert.Equal("MI", Decode("ALTRO", "MI"));
            Assert.Equal(" ", Decode("PROV", " "));
        }

        [Fact]
        public void ErrorPaths_WrongPasswordAndDatabaseSupportOffAreLoggedAndAnsweredWithoutTheDatabase()
        {
            // wrong password: the start logs and goes on, nothing is created; the decoder logs and answers nothing
            Func<string, int> logged = text => OfficeLog.Split('\n').Count(l => l.Contains(text));
            int startErrors = logged("Impossibile avviare il database interno"), decodeErrors = logged("Errore in estrazione dati decodificati");
            SaveSettings("sbagliata");
            StorageUpdateService.Current.CheckDatabaseAndUpdate();
            Assert.Equal(startErrors + 1, logged("Impossibile avviare il database interno"));
            Assert.Empty(Versions());
            var list = new DecodeGroupListRequestArg();
            DecodeGroupListRequestEvent.RaiseEvent(list);
            Assert.Empty(list.DataDecoderConfig.GroupList);
            Assert.Null(Decode("PROV", "MI"));
            Assert.Equal(decodeErrors + 1, logged("Errore in estrazione dati decodificati"));

            // database support off (as shipped): the decoder answers every key with itself and lists no group
            SaveSettings("ddcstorage");
            StorageUpdateService.Current.CheckDatabaseAndUpdate();
            Group("PROV", "Province");
            Sql("INSERT INTO DecodeDataDetails (GroupId, DecodeKey, DecodedData) VALUES (@p0, @p1, @p2)", "PROV", "MI", "Milano");
            SetDatabaseSupport(false);
            Assert.Equal("MI", Decode("PROV", "MI"));
            list = new DecodeGroupListRequestArg();
            DecodeGroupListRequestEvent.RaiseEvent(list);
            Assert.Empty(list.DataDecoderConfig.GroupList);
            Assert.Empty(Read("PROV").DecoderDataList);
        }
    }
}
