/*
 * Runs integration tests against the shared SQL Server test instance: each test loads SQL scripts
 * or relies on the fixture's sample data, points a library's connection setting at one of the
 * fixture's databases, calls the library, and checks what it reads back or leaves on disk. The
 * tests change process-wide static settings such as connection strings, the shared data context
 * and the data directory. Sharing one xUnit collection keeps them from running in parallel, and
 * the uninstall test puts the data directory back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using SqlServerStandIn;
using Xunit;

namespace SqlServer.Tests
{
    /// <summary>
    /// Joins the collection whose fixture starts the server once; xUnit passes that fixture to the
    /// constructor and runs this collection's tests one at a time.
    /// </summary>
    [Collection("sqlserver")]
    public class DatabaseJobsTests
    {
        readonly SqlServerFixture _db;
        public DatabaseJobsTests(SqlServerFixture db) { _db = db; }

        /// <summary>The Standards database of Standards.sql as the ORM's connection.</summary>
        private void UseStandards()
        {
            // Called at the start of every Standards test, so the script is loaded again on each
            // call.
            Program.LoadScript(Path.Combine(_db.Root, "tests", "SqlServer.Tests", "Standards.sql"));
            // A static connection on the data-access layer, so it holds for every later ORM call
            // in the process.
            BRAMENEX.LANTALIA.Dal.DalComponents.DefaultConn.ConnectionString = _db.ConnectionString("Standards");
        }

        /// <summary>
        /// The first eight of the 32 hex digits give each test its own instrument name, so saves
        /// from earlier tests or repeated runs don't collide.
        /// </summary>
        private static string NewInstrumentName() { return "MA68-" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        [Fact]
        public void CheckOwnColorBank_finds_the_own_colours_kept_in_the_own_colour_bank()
        {
            // Stored in lower case while the assertion expects the upper-cased form back, so the
            // search must match regardless of letter case.
            string guid = Guid.NewGuid().ToString().ToLower();
            using (var conn = new SqlConnection(_db.ConnectionString("Automatchic")))
            {
                conn.Open();
                conn.ChangeDatabase("AMOwnColorBank");
                // AMI's saveown statement for the imitation of an own colour
                var insert = new SqlCommand("insert into Imitation (ProductNr, AkzoCodeOriginal, OriginalImitationID, ShopID, OwnColorID, PanelID, MethodCode, ImitationType, QbaseKey) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)\r\nselect @@identity", conn);
                // Nine values for @p0 to @p8 in column order; the fifth, OwnColorID, carries the
                // GUID the search should find.
                object[] values = { "1", "RED-1", "0", "0001", guid, "1", "2", "1", "" };
                for (int i = 0; i < values.Length; i++) insert.Parameters.AddWithValue("@p" + i, values[i]);
                // The trailing select returns the new identity, so a positive value shows the row
                // was inserted.
                Assert.True(Convert.ToInt32(insert.ExecuteScalar()) > 0);
            }
            MixLogicSettings.Settings.gs.AMConnectionString = _db.ConnectionString("Automatchic");
            // Creates the shared data context only when no earlier test has.
            if (MixLogicData.ColorData.Context == null) MixLogicData.ColorData.Context = new MixLogicData.DataContext();

            // The second GUID is fresh and matches no row, so only the stored one may come back.
            var found = MixLogicData.ColorData.GetPaintData(string.Empty).CheckOwnColorBank(new List<string> { guid, Guid.NewGuid().ToString() });

            Assert.Equal(new[] { guid.ToUpper() }, found);
        }

        [Fact]
        public void Guided_exploration_counts_the_colours_of_each_make_and_code_system()
        {
            if (MixLogicData.ColorData.Context == null) MixLogicData.ColorData.Context = new MixLogicData.DataContext();
            MixLogicData.ColorData.Context.ConnectionString = _db.ConnectionString("db20Market");
            string e = string.Empty;
            var data = MixLogicData.ColorData.GetPaintData(string.Empty);

            // Eighteen arguments: the first names what to count, the rest are filters, where empty
            // means unfiltered; the result maps names to counts as text.
            var makes = data.geUsageCount("make", e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e);
            // Only the fifteenth argument differs from the unfiltered call; the asserted counts
            // show it limits code systems to the given text here and makes to the given code
            // system below.
            var codeSystems = data.geUsageCount("codesystem", e, e, e, e, e, e, e, e, e, e, e, e, e, "Sample", e, e, e);
            var makesOfCodeSystem = data.geUsageCount("make", e, e, e, e, e, e, e, e, e, e, e, e, e, "Sample System", e, e, e);

            Assert.Equal("1", makes["Sample Make"]);
            Assert.Equal("1", codeSystems["Sample System"]);
            Assert.Equal("1", makesOfCodeSystem["Sample Make"]);
        }

        [Fact]
        public void Uninstall_backs_up_the_shop_databases_and_drops_the_colour_databases()
        {
            // Kept so the finally block can restore the process-wide directory for the other
            // tests.
            string saved = Session.DataDir;
            // A subfolder of its own, so the backups and database files checked below come only
            // from this test.
            Session.DataDir = Path.Combine(_db.DataDir, "uninstall");
            try
            {
                foreach (var script in new[] { "DataStore.sql", "AMOwnColorBank.sql", "MixitConfig.sql", "db20Market.sql" })
                    Program.LoadScript(Path.Combine(_db.Root, "db", script));

                // ZalroVex's PostUninstall (removecondition ALL) on .\MixLogic as sa
                try { Type.GetType("ZalroVex.PostUninstall, ZalroVex", true).GetMethod("BackupAndDeleteDatabases", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
                catch (TargetInvocationException e) { throw e.InnerException; }
                // as InstallHelper ends every custom action: the installer log's worker thread stops (it would keep the process alive)
                finally { ((IDisposable)Type.GetType("ZalroVex.Log, ZalroVex", true).GetProperty("Instance").GetValue(null)).Dispose(); }

                // Sorted by name so the own-colour bank's backup comes before the DataStore one.
                var backups = Directory.GetFiles(Path.Combine(Session.DataDir, "Backup")).Select(Path.GetFileName).OrderBy(n => n).ToList();
                Assert.Equal(2, backups.Count);
                Assert.StartsWith("AMOwnColorBank_", backups[0]);
                Assert.StartsWith("DataStore_", backups[1]);
                // Only the config database and master files remain; the ordinal comparer puts
                // upper-case M before lower-case m, so MixitConfig precedes master.
                Assert.Equal(new[] { "MixitConfig", "master" }, Directory.GetFiles(Session.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.Ordinal));
            }
            finally { Session.DataDir = saved; }
        }

        [Fact]
        public void Standards_instrument_is_saved_and_loaded_back_through_the_ORM()
        {
            UseStandards();
            // The second geometry added, (45, 75), has to come back second with detector angle 75,
            // so the order of additions survives the round trip.
            var instrument = new BRAMENEX.LANTALIA.Standards.Instrument(NewInstrumentName()) { Remarks = "multi-angle" };
            instrument.Geometries.Add(45, 15);
            instrument.Geometries.Add(45, 75);

            instrument.Save();
            var loaded = BRAMENEX.LANTALIA.Standards.Instrument.Load(instrument.Name);

            Assert.Equal("multi-angle", loaded.Remarks);
            Assert.Equal(2, loaded.Geometries.Count);
            Assert.Equal(75, loaded.Geometries[1].DetectorAngle);
        }

        [Fact]
        public void Standards_instrument_reads_back_an_enum_dimension()
        {
            UseStandards();
            var instrument = new BRAMENEX.LANTALIA.Standards.Instrument(NewInstrumentName());
            // The value is set as an enum and must read back as the same day after a save and a
            // fresh load.
            instrument.SetDimension("CalibrationDay", true, DayOfWeek.Friday);

            instrument.Save();

            Assert.Equal(DayOfWeek.Friday, BRAMENEX.LANTALIA.Standards.Instrument.Load(instrument.Name).GetDimension("CalibrationDay"));
        }

        [Fact]
        public void Standards_instrument_copy_after_clearing_a_dimension_saves_without_it()
        {
            UseStandards();
            var instrument = new BRAMENEX.LANTALIA.Standards.Instrument(NewInstrumentName());
            instrument.SetDimension("Operator", true, "Anna");
            // Setting null after a value clears the dimension, and the copy is made from that
            // cleared state.
            instrument.SetDimension("Operator", true, null);

            var copy = instrument.Copy();
            // The copy gets a fresh name before saving, so the load reads this copy and not an
            // instrument from an earlier test.
            copy.Name = NewInstrumentName();
            copy.Save();

            Assert.Null(BRAMENEX.LANTALIA.Standards.Instrument.Load(copy.Name).GetDimension("Operator"));
        }
    }
}
