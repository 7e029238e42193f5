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
        public readonly string Root;

        public SqlServerFixture()
        {
            Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SqlServerFixture).Assembly.Location), ".."));
            DataDir = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Guid.NewGuid().ToString("N"));
            Session.DataDir = DataDir;
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(DataDir, "registry"));   // settings of the tests' own
            foreach (var f in Directory.GetFiles(Path.Combine(Root, "db"), "*.sql")) Program.LoadScript(f);
            Program.LoadScript(Path.Combine(Root, "tests", "SqlServer.Tests", "SampleData.sql"));
            // the instance that ZalroVex's uninstall names (.\MixLogic) answers the lookup on UDP 1434
            Server = Program.Start(IPAddress.Loopback, 0, "MixLogic", 1434);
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
