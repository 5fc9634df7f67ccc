/*
 * Gives each test a fresh temporary folder holding two SQLite databases built from schema scripts,
 * and points DataDirectory at it so the application opens these files. Execute, Scalar and Count
 * each open a new connection with the server database attached; Dispose releases pooled
 * connections and deletes the folder. Tests run one at a time because DataDirectory is
 * process-wide state.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// A fresh local and server database in a temporary folder, made from the two schema files;
    /// |DataDirectory| points at it for the test.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public string Folder { get; private set; }

        public TestDatabase()
        {
            // The test is skipped rather than failed on any other architecture.
            Skip.IfNot(RuntimeInformation.ProcessArchitecture == Architecture.X64,
                "System.Data.SQLite.Core 1.0.111 carries no native SQLite library for " + RuntimeInformation.ProcessArchitecture);
            // A new GUID per instance keeps each test's files apart.
            Folder = Path.Combine(Path.GetTempPath(), "ea-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            // The server database is created first. Every Run on the local database attaches
            // DMBaseServer.db, including the one that applies the local schema next.
            Run("DMBaseServer.db", File.ReadAllText(Path.Combine(bin, "DMBaseServer.sql")), new object[0], command => command.ExecuteNonQuery());
            Execute(File.ReadAllText(Path.Combine(bin, "DocumentmanagerBase.sql")));
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
        }

        /// <summary>
        /// The name may contain subfolders, which are created. The default content is "x", and the
        /// full path is returned.
        /// </summary>
        public string File4(string name, string content = "x")
        {
            var path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Runs SQL on the local database; the values bind to @p0, @p1, …</summary>
        public int Execute(string sql, params object[] values)
        {
            return Run("DocumentmanagerBase.db", sql, values, command => command.ExecuteNonQuery());
        }

        public object Scalar(string sql, params object[] values)
        {
            return Run("DocumentmanagerBase.db", sql, values, command => command.ExecuteScalar());
        }

        public long Count(string sql, params object[] values)
        {
            // Convert.ToInt64 turns a null scalar into 0.
            return Convert.ToInt64(Scalar(sql, values));
        }

        /// <summary>The server database is attached to the local one as "server".</summary>
        private T Run<T>(string db, string sql, object[] values, Func<SQLiteCommand, T> run)
        {
            // Each call opens its own connection, so only what is stored in the files, such as a
            // created trigger, carries over between calls.
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(Folder, db)))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                if (db == "DocumentmanagerBase.db")
                {
                    using (var attach = new SQLiteCommand("attach database @file as server", connection))
                    {
                        attach.Parameters.AddWithValue("@file", Path.Combine(Folder, "DMBaseServer.db"));
                        attach.ExecuteNonQuery();
                    }
                }
                // Values bind by position: values[0] to @p0, values[1] to @p1, and so on.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return run(command);
            }
        }

        public void Dispose()
        {
            // Pooled connections and unfinalized objects can keep the database files open;
            // clearing the pools and running finalizers first gives the delete a chance to
            // succeed, and a failure to delete is ignored.
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
