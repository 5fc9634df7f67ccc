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
            Skip.IfNot(RuntimeInformation.ProcessArchitecture == Architecture.X64,
                "System.Data.SQLite.Core 1.0.111 carries no native SQLite library for " + RuntimeInformation.ProcessArchitecture);
            Folder = Path.Combine(Path.GetTempPath(), "ea-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            Execute(File.ReadAllText(Path.Combine(bin, "DocumentmanagerBase.sql")));
            Execute(File.ReadAllText(Path.Combine(bin, "DMBaseServer.sql")), "DMBaseServer.db");
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
        }

        public string File4(string name, string content = "x")
        {
            var path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        public int Execute(string sql, string db = "DocumentmanagerBase.db")
        {
            using (var connection = Open(db))
            using (var command = new SQLiteCommand(sql, connection))
                return command.ExecuteNonQuery();
        }

        public object Scalar(string sql, string db = "DocumentmanagerBase.db")
        {
            using (var connection = Open(db))
            using (var command = new SQLiteCommand(sql, connection))
                return command.ExecuteScalar();
        }

        public long Count(string sql, string db = "DocumentmanagerBase.db")
        {
            return Convert.ToInt64(Scalar(sql, db));
        }

        private SQLiteConnection Open(string db)
        {
            var connection = new SQLiteConnection("data source=" + Path.Combine(Folder, db));
            connection.Open();
            return connection;
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
