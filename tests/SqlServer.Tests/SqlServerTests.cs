/*
 * The tests drive the program's data layers, namely DataStore.Manager, SQLDatabase.Connection and
 * ColorDB's stored procedures, as well as plain SqlClient, against the one server that
 * SqlServerFixture starts. They reach its databases by name through ConnectionString. The ColorDB
 * tests share static state: each one sets Globals.ConnectionString, clears SqlContext.Pipe before
 * calling a procedure, and then reads the pipe's result sets back through Close. Rows written here
 * stay in the fixture's databases for the rest of the collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace SqlServer.Tests
{
    /// <summary>
    /// Joining the "sqlserver" collection gives every test the same fixture through the
    /// constructor, and xUnit runs the tests of one collection one after another, so the static
    /// ColorDB settings are not reassigned mid-test.
    /// </summary>
    [Collection("sqlserver")]
    public class SqlServerTests
    {
        /// <summary>
        /// The fixture is shared and injected by xUnit, not owned, so the tests never dispose it.
        /// </summary>
        readonly SqlServerFixture _db;
        public SqlServerTests(SqlServerFixture db) { _db = db; }

        [Fact]
        public void DataStoreManager_saves_finds_and_deletes_a_record()
        {
            var manager = new DataStore.Manager(new SQLDatabase.Connection(_db.ConnectionString("DataStore")), "tblApplicationData");
            // A new owner GUID makes GetRecords match only the record saved here, whatever other
            // rows the table holds.
            string owner = Guid.NewGuid().ToString();
            // The Data text contains a single quote, and the later equality check proves it
            // survives the save and the load unchanged.
            var saved = manager.UpdateRecord(new DataStore.Record { OwnerGUID = owner, RecordType = "MixLogic.QueueItem", Search1 = "History", Data = "<QueueItem><Mix>it's red</Mix></QueueItem>" });

            var found = manager.GetRecords(owner, "", "MixLogic.QueueItem");
            Assert.Single(found);
            Assert.Equal(saved.RecordGUID, found[0].RecordGUID);
            Assert.Equal("<QueueItem><Mix>it's red</Mix></QueueItem>", found[0].Data);
            Assert.False(found[0].IsDeleted);

            // Whether the row is removed or only flagged as deleted, GetRecords must stop
            // returning it.
            manager.DeleteRecord(saved.RecordGUID);
            Assert.Empty(manager.GetRecords(owner, "", "MixLogic.QueueItem"));
        }

        [Fact]
        public void MXPFormula_returns_the_sample_formula_and_its_ingredients()
        {
            // ColorDB reads its connection from the static Globals, so each test sets it before
            // calling a procedure.
            ColorDB.Globals.ConnectionString = _db.ConnectionString("db20Market");
            // Clearing Pipe makes the reader from Close hold only this call's result sets.
            ColorDB.SqlContext.Pipe = null;
            ColorDB.StoredProcedures.MXPFormula("1", "Sample Brand");
            var reader = ColorDB.SqlContext.Pipe.Close();

            Assert.True(reader.Read());
            Assert.Equal("SMP-001", reader["MixLogicCode"]);
            Assert.Equal("Basecoat", reader["LayerType"]);
            // VerDate comes back as text with a leading space, which the expected value keeps.
            Assert.Equal(" 3/15/2020", reader["VerDate"]);
            Assert.False(reader.Read());
            // The formula's ingredients come in a second result set, one row per ingredient.
            Assert.True(reader.NextResult());
            Assert.True(reader.Read());
            Assert.Equal("T001", reader["ProductNumber"]);
            Assert.True(reader.Read());
            Assert.Equal("T002", reader["ProductNumber"]);
            // WeightPercentage is compared as a string, so the procedure returns it as text, not
            // as a number.
            Assert.Equal("40", reader["WeightPercentage"]);
        }

        [Fact]
        public void A_cached_list_keeps_its_rows_when_another_query_follows_it_in_the_pipe()
        {
            ColorDB.Globals.ConnectionString = _db.ConnectionString("db20Market");
            ColorDB.SqlContext.Pipe = null;
            // This first pipe is never closed. The call only fills the families cache that the
            // next call reads from.
            ColorDB.StoredProcedures.MXPColorFamilies();
            // served from the cache, then a second query on the same pipe
            ColorDB.SqlContext.Pipe = null;
            ColorDB.StoredProcedures.MXPColorFamilies();
            ColorDB.StoredProcedures.MXPFormula("1", "Sample Brand");
            // One reader holds the cached families followed by the formula, in call order.
            var both = ColorDB.SqlContext.Pipe.Close();
            Assert.True(both.Read());
            Assert.Equal("Grey", both[0]);
            Assert.True(both.NextResult());
            Assert.True(both.Read());
            Assert.Equal("SMP-001", both["MixLogicCode"]);

            ColorDB.SqlContext.Pipe = null;
            ColorDB.StoredProcedures.MXPColorFamilies();
            // Called alone, the cached list again yields one Grey row and no further result set,
            // which proves the earlier formula rows did not stay attached to it.
            var replay = ColorDB.SqlContext.Pipe.Close();
            Assert.True(replay.Read());
            Assert.Equal("Grey", replay[0]);
            Assert.False(replay.Read());
            Assert.False(replay.NextResult());
        }

        [Fact]
        public void Parameterised_insert_and_select_round_trip_through_SqlClient()
        {
            using (var connection = new SqlConnection(_db.ConnectionString("MixitConfig")))
            {
                connection.Open();
                // MixLogicData's ColorData.WriteToSyncLog statement, with a cross-database name
                using (var command = new SqlCommand("INSERT INTO [MixitConfig].[dbo].[SyncLog]\r\n ([LogTime], [AccountNumber], [Source], [Message], [InputValues], [OutputValues], [Status], [ExceptionMessage])\r\n VALUES (@LogTime, @AccountNumber, @Source, @Message, @InputValues, @OutputValues, @Status, @ExceptionMessage)", connection))
                {
                    command.Parameters.AddWithValue("@LogTime", new DateTime(2021, 5, 4, 10, 30, 0));
                    command.Parameters.AddWithValue("@AccountNumber", "A-1");
                    command.Parameters.AddWithValue("@Source", "test");
                    command.Parameters.AddWithValue("@Message", "hello");
                    command.Parameters.AddWithValue("@InputValues", "");
                    command.Parameters.AddWithValue("@OutputValues", "");
                    command.Parameters.AddWithValue("@Status", "OK");
                    command.Parameters.AddWithValue("@ExceptionMessage", "");
                    Assert.Equal(1, command.ExecuteNonQuery());
                }
                // The filter value is a-1 while A-1 was stored, so a match depends on
                // case-insensitive comparison. TOP 1 with SyncLogId DESC picks the row just
                // inserted, even after earlier runs on the same fixture.
                using (var command = new SqlCommand("SELECT TOP 1 LogTime, Message + N'!' AS Msg, SyncLogId FROM dbo.SyncLog WHERE AccountNumber = @a ORDER BY SyncLogId DESC", connection))
                {
                    command.Parameters.AddWithValue("@a", "a-1");
                    using (var reader = command.ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        Assert.Equal(new DateTime(2021, 5, 4, 10, 30, 0), reader.GetDateTime(0));
                        Assert.Equal("hello!", reader.GetString(1));
                        // SyncLogId must arrive boxed as an int, not as a wider integer type.
                        Assert.IsType<int>(reader[2]);
                    }
                }
            }
        }

        [Fact]
        public void Stored_procedure_returns_the_latest_AM_version_as_MixLogicData_reads_it()
        {
            using (var connection = new SqlConnection(_db.ConnectionString("db20Market")))
            {
                connection.Open();
                // The procedure is called by its bracketed name with CommandType.StoredProcedure,
                // and only @RegionCode and @ScriptInAMConfig are passed.
                using (var command = new SqlCommand("[GetLatestAMVersionNumberForRegion]", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@RegionCode", "US");
                    command.Parameters.AddWithValue("@ScriptInAMConfig", true);
                    string version = null;
                    // Every row is read and the last one's first column wins, so the expected
                    // value is whatever the final row holds.
                    using (IDataReader reader = command.ExecuteReader())
                        while (reader.Read()) version = reader[0].ToString();
                    Assert.Equal("2020.2", version);
                }
            }
        }

        [Fact]
        public void Output_parameter_and_return_value_come_back()
        {
            using (var connection = new SqlConnection(_db.ConnectionString("db20Market")))
            {
                connection.Open();
                // The procedure is created in db20Market at run time, so it lasts for the rest of
                // the fixture's life. Running this test twice on the same fixture would hit an
                // already existing procedure.
                using (var command = new SqlCommand("CREATE PROCEDURE dbo.spCountVersions @RegionCode nvarchar(50), @Count int OUTPUT AS\r\nBEGIN\r\n SELECT @Count = COUNT(*) FROM AMVersion WHERE RegionCode = @RegionCode\r\n RETURN 5\r\nEND", connection))
                    command.ExecuteNonQuery();
                using (var command = new SqlCommand("spCountVersions", connection) { CommandType = CommandType.StoredProcedure })
                {
                    command.Parameters.AddWithValue("@RegionCode", "US");
                    // Output parameters are added without a value and only filled once
                    // ExecuteNonQuery has finished.
                    var count = command.Parameters.Add("@Count", SqlDbType.Int);
                    count.Direction = ParameterDirection.Output;
                    var ret = command.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                    ret.Direction = ParameterDirection.ReturnValue;
                    command.ExecuteNonQuery();
                    // 3 is the number of AMVersion rows with RegionCode US in the sample data, and
                    // 5 is the constant from RETURN.
                    Assert.Equal(3, count.Value);
                    Assert.Equal(5, ret.Value);
                }
            }
        }

        [Fact]
        public void An_SQL_error_reaches_the_caller_as_SqlException()
        {
            var connection = new SQLDatabase.Connection(_db.ConnectionString("DataStore"));
            // ExecuteQuery must pass SqlClient's SqlException through unwrapped, and SQL Server
            // reports an unknown table name as error number 208.
            var e = Assert.Throws<SqlException>(() => connection.ExecuteQuery("Select * from tblNoSuchTable"));
            Assert.Equal(208, e.Number);
        }
    }
}
