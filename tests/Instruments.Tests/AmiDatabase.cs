using System;
using System.IO;
using System.Net;
using SqlServerStandIn;

namespace Instruments.Tests
{
    /// <summary>
    /// AMI's settings (a registry folder of its own) pointing at the SQL Server stand-in on a free port of 127.0.0.1,
    /// with the schemas of db/ and the test bank AmiBank.sql beside this file.
    /// </summary>
    public sealed class AmiDatabase : IDisposable
    {
        private readonly TdsServer _server;
        private readonly string _dir;

        public AmiDatabase()
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AmiDatabase).Assembly.Location), ".."));
            _dir = Path.Combine(Path.GetTempPath(), "Instruments.Tests." + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(_dir, "registry"));
            Session.DataDir = Path.Combine(_dir, "sql");
            foreach (var script in new[] { "Automatchic.sql", "AMOwnColorBank.sql", "UserData.sql" })
                Program.LoadScript(Path.Combine(root, "db", script));
            Program.LoadScript(Path.Combine(root, "tests", "Instruments.Tests", "AmiBank.sql"));
            _server = Program.Start(IPAddress.Loopback, 0);
            ConnectionString = "Data Source=127.0.0.1," + _server.Port + ";Initial Catalog=Automatchic;User ID=sa;Password=stand-in;Connect Timeout=10";
            MixLogicSettings.Settings.gs.AMConnectionString = ConnectionString;
        }

        public readonly string ConnectionString;

        public void Dispose()
        {
            _server.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }
    }
}
