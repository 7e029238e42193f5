using System;
using System.IO;
using System.Net;
using SqlServerStandIn;

namespace SqlServer.Tests
{
    /// <summary>Starts the SQL Server stand-in on a free port with the schemas from db/ and the sample data beside this file.</summary>
    public class SqlServerFixture : IDisposable
    {
        public readonly TdsServer Server;
        public readonly string DataDir;

        public SqlServerFixture()
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SqlServerFixture).Assembly.Location), ".."));
            DataDir = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Guid.NewGuid().ToString("N"));
            Session.DataDir = DataDir;
            foreach (var f in Directory.GetFiles(Path.Combine(root, "db"), "*.sql")) Program.LoadScript(f);
            Program.LoadScript(Path.Combine(root, "tests", "SqlServer.Tests", "SampleData.sql"));
            Server = Program.Start(IPAddress.Loopback, 0);
        }

        public string ConnectionString(string database) =>
            "Data Source=127.0.0.1," + Server.Port + ";Initial Catalog=" + database + ";User ID=sa;Password=stand-in;Connect Timeout=10";

        public void Dispose()
        {
            Server.Stop();
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    [Xunit.CollectionDefinition("sqlserver")]
    public class SqlServerCollection : Xunit.ICollectionFixture<SqlServerFixture> { }
}
