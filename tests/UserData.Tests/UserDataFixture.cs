using System;
using System.IO;
using System.Net;
using SqlServerStandIn;

namespace UserData.Tests
{
    /// <summary>Starts the SQL Server stand-in in-process with the schemas from db/ and points the data store at its UserData database.</summary>
    public class UserDataFixture : IDisposable
    {
        public readonly TdsServer Server;
        public readonly string DataDir;

        public UserDataFixture()
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(UserDataFixture).Assembly.Location), ".."));
            DataDir = Path.Combine(Path.GetTempPath(), "userdata-standin-" + Guid.NewGuid().ToString("N"));
            Session.DataDir = DataDir;
            foreach (var f in Directory.GetFiles(Path.Combine(root, "db"), "*.sql")) Program.LoadScript(f);
            // Port 0 lets the system choose a free port; Server.Port reads it back for the
            // connection string below.
            Server = Program.Start(IPAddress.Loopback, 0);
            MixLogicSettings.Settings.gs.DataStoreConnectionString =
                "Data Source=127.0.0.1," + Server.Port + ";Initial Catalog=UserData;User ID=sa;Password=stand-in;Connect Timeout=10";
        }

        public void Dispose()
        {
            Server.Stop();
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    [Xunit.CollectionDefinition("userdata")]
    public class UserDataCollection : Xunit.ICollectionFixture<UserDataFixture> { }
}
