// Stand-in for the document system's server side, reached through its client library (Knos.API): the store is one
// SQLite database file on this machine (Mono.Data.Sqlite over the system's libsqlite3), named by
// KnosApiConfiguration.KnosUrl as a path or file: URI; the attached files are kept in the folder "files" beside it.
// Create(...) makes an empty store (knos-store.sql) and runs a seed script; Query/Execute read and write it. The store is
// another system: its connections never join a transaction of the caller (Enlist=N).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Knos.API.Store
{
    public static class KnosStore
    {
        private static readonly Regex ColumnNamePattern = new Regex("^(varchar|text|int|smallint|float|datetime)_[0-9]+$", RegexOptions.IgnoreCase);

        /// <summary>Creates the store at databasePath (tables of knos-store.sql), then runs seedSql when given.</summary>
        public static void Create(string databasePath, string seedSql = null)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(databasePath)));
            string schema;
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Knos.API.knos-store.sql"))
            using (var reader = new StreamReader(stream))
                schema = reader.ReadToEnd();
            using (var connection = new SqliteConnection("Data Source=" + databasePath + ";Version=3;Enlist=N;"))
            {
                connection.Open();
                Run(connection, schema);
                if (!string.IsNullOrWhiteSpace(seedSql))
                    Run(connection, seedSql);
            }
        }

        /// <summary>Path of the store named by a KnosUrl (a file path or a file: URI); false with the reason when it names none.</summary>
        public static bool TryResolve(string url, out string databasePath, out string error)
        {
            databasePath = null;
            error = null;
            if (string.IsNullOrWhiteSpace(url))
            {
                error = "Indirizzo del documentale non indicato";
                return false;
            }
            Uri uri;
            if (Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri) && uri.IsFile)
                databasePath = uri.LocalPath;
            else if (Path.IsPathRooted(url.Trim()))
                databasePath = url.Trim();
            else
            {
                error = $"Indirizzo del documentale non valido: {url} (atteso il percorso dell'archivio)";
                return false;
            }
            if (!File.Exists(databasePath))
            {
                error = $"Archivio del documentale non trovato: {databasePath}";
                databasePath = null;
                return false;
            }
            return true;
        }

        public static string FilesDirectory(string databasePath)
        {
            return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(databasePath)), "files");
        }

        /// <summary>Rows of a query; parameters are named @p0, @p1 … in the order given.</summary>
        public static List<Dictionary<string, object>> Query(string databasePath, string sql, params object[] args)
        {
            using (var connection = Open(databasePath))
                return Query(connection, null, sql, args);
        }

        public static int Execute(string databasePath, string sql, params object[] args)
        {
            using (var connection = Open(databasePath))
                return Execute(connection, null, sql, args);
        }

        internal static SqliteConnection Open(string databasePath)
        {
            var connection = new SqliteConnection("Data Source=" + databasePath + ";Version=3;Default Timeout=30;Enlist=N;");
            connection.Open();
            Execute(connection, null, "PRAGMA busy_timeout = 30000");
            EnsureAttributeColumns(connection);
            return connection;
        }

        internal static List<Dictionary<string, object>> Query(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] args)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var command = Command(connection, transaction, sql, args))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    rows.Add(row);
                }
            }
            return rows;
        }

        internal static int Execute(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] args)
        {
            using (var command = Command(connection, transaction, sql, args))
                return command.ExecuteNonQuery();
        }

        internal static long LastId(SqliteConnection connection, SqliteTransaction transaction)
        {
            using (var command = Command(connection, transaction, "SELECT last_insert_rowid()"))
                return Convert.ToInt64(command.ExecuteScalar());
        }

        private static SqliteCommand Command(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] args)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            if (transaction != null)
                command.Transaction = transaction;
            for (int i = 0; i < args.Length; i++)
                command.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return command;
        }

        private static void Run(SqliteConnection connection, string script)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = script;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Adds to Object the column of every defined attribute that lacks one (multi-value attributes live in ObjectLink).</summary>
        private static void EnsureAttributeColumns(SqliteConnection connection)
        {
            var existing = new HashSet<string>(Query(connection, null, "PRAGMA table_info(Object)").Select(r => (string)r["name"]), StringComparer.OrdinalIgnoreCase);
            foreach (var column in Query(connection, null, "SELECT DISTINCT ColumnName, DataType FROM Attribute"))
            {
                string name = (string)column["ColumnName"];
                if (existing.Contains(name) || !ColumnNamePattern.IsMatch(name) || string.Equals((string)column["DataType"], "knosMV_OBJECTIDS", StringComparison.OrdinalIgnoreCase))
                    continue;
                string prefix = name.Substring(0, name.IndexOf('_')).ToLowerInvariant();
                string affinity = prefix == "int" || prefix == "smallint" ? "INTEGER" : prefix == "float" ? "DOUBLE" : "TEXT";
                try
                {
                    Execute(connection, null, $"ALTER TABLE Object ADD COLUMN [{name}] {affinity}");
                }
                catch (SqliteException) when (Query(connection, null, "PRAGMA table_info(Object)").Any(r => string.Equals((string)r["name"], name, StringComparison.OrdinalIgnoreCase)))
                {
                    // added meanwhile by another connection
                }
                existing.Add(name);
            }
        }
    }
}
