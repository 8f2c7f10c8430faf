/*
 * Runs the integrator job against a MySQL database. Each test clears the item and settings tables,
 * inserts settings and items with plain SQL, runs one job cycle through CycleJob, and reads
 * columns back. Tests in the same xUnit collection don't run in parallel, which keeps them off
 * each other's rows. Item data comes from MockModulesTests.XVergabeItem, and every setting points
 * at the MOCK modules assembly.
 */
using System;
using System.Configuration;
using ExternalIntegration.ExternalIntegrator.Service;
using MySqlConnector;
using Xunit;

namespace ExternalIntegration.Tests
{
    /// <summary>
    /// The integrator's job against the test database (externalintegration_test).
    /// </summary>
    [Collection("Database")]
    public class IntegratorJobTests
    {
        private const string XVergabeModule = "ExternalIntegration.MOCKModules.v1.XVergabeMOCKModule";

        /// <summary>
        /// The program's own job, started as the service starts it, with one cycle run at once.
        /// </summary>
        internal class CycleJob : IntegratorJob
        {
            /// <summary>
            /// A new job is made for each run, so only the database carries state from one cycle to
            /// the next.
            /// </summary>
            public static void RunOnce()
            {
                var job = new CycleJob();
                job.StartJob();
                job.RunCycle();
                job.StopJob();
            }
        }

        internal static object Sql(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["ExternalIntegration"].ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }

                return command.ExecuteScalar();
            }
        }

        internal static void ClearTables()
        {
            Sql("DELETE FROM PlatformExternalItem; DELETE FROM ExternalIntegrationSettings;");
        }

        /// <summary>
        /// With one fast retry 30 apart and one slow retry 2 apart, the retry test expects about 30
        /// seconds, then about 120 minutes. Type defaults to 7, and a type 6 setting leaves its
        /// item untouched in a test below.
        /// </summary>
        internal static void AddSettings(string operation, string moduleName, int type = 7, string handlerPath = null, string handlerName = null)
        {
            Sql("INSERT INTO ExternalIntegrationSettings (Name, OperationUniqueName, IntegrationModulePath, IntegrationModuleName, InterfaceIntegrationResultPath, InterfaceIntegrationResultName, "
                + "Type, FastRetryCounter, FastRetryDelay, SlowRetryCounter, SlowRetryDelay) VALUES ('XVergabe', @p0, 'ExternalIntegration.MOCKModules.v1.dll', @p1, @p2, @p3, @p4, 1, 30, 1, 2)",
                operation, moduleName, handlerPath, handlerName, type);
        }

        /// <summary>
        /// moduleOperation lets the row's operation differ from the data the mock module is given.
        /// LAST_INSERT_ID in the same command returns the new row's Id.
        /// </summary>
        internal static long AddItem(string operation, int state = 0, DateTime? retryDate = null, string moduleOperation = null)
        {
            var item = MockModulesTests.XVergabeItem(moduleOperation ?? operation);
            return Convert.ToInt64(Sql("INSERT INTO PlatformExternalItem (CompanyCode, IntegrationName, OperationUniqueName, UserCode, InternalData, State, RetryDate) "
                + "VALUES ('C1', 'XVergabe', @p0, 'U1', @p1, @p2, @p3); SELECT LAST_INSERT_ID();", operation, item.InternalData, state, retryDate));
        }

        /// <summary>
        /// The column name goes into the SQL text, because parameters can bind only values.
        /// </summary>
        internal static object Column(long id, string column)
        {
            return Sql("SELECT " + column + " FROM PlatformExternalItem WHERE Id = @p0", id);
        }

        public IntegratorJobTests()
        {
            ClearTables();
        }

        [Fact]
        public void Cycle_ProcessesPushContract()
        {
            AddSettings("pushContract", XVergabeModule);
            long id = AddItem("pushContract");

            CycleJob.RunOnce();

            Assert.Equal(1, Column(id, "State"));
            Assert.Equal("MOCK REQUEST INTEGRATION MESSAGE", Column(id, "Message"));
            Assert.IsType<DateTime>(Column(id, "SentDate"));
            // The external identifier is expected to be 36 characters, and it is also stored as
            // the response.
            Assert.Equal(36, ((string)Column(id, "ExternalIdentifier")).Length);
            Assert.Equal(Column(id, "ExternalIdentifier"), Column(id, "Response"));
        }

        [Fact]
        public void Cycle_RunsTheResultHandlerThatTheSettingsName()
        {
            var handlers = new[] { "IntegrationResultHandler.v1.IntegrationResultHandler", "DEHandler.v1.DEHandler", "ArchiveHandler.v1.ArchiveHandler", "ConnectHandler.v1.ConnectHandler", "DEHandler.v1.NoSuchHandler" };
            var operations = new[] { "GetAwards", "GetOffers", "GetMessages", "GetProcedureState", "CreateProcedure" };
            var ids = new long[handlers.Length];
            for (int i = 0; i < handlers.Length; i++)
            {
                // The assembly name is taken from the type name up to its last dot. For example,
                // "DEHandler.v1.DEHandler" gives "ExternalIntegration.DEHandler.v1.dll".
                string assembly = "ExternalIntegration." + handlers[i].Substring(0, handlers[i].LastIndexOf('.')) + ".dll";
                AddSettings(operations[i], XVergabeModule, handlerPath: assembly, handlerName: "ExternalIntegration." + handlers[i]);
                ids[i] = AddItem(operations[i], moduleOperation: "pushContract");
            }

            CycleJob.RunOnce();

            for (int i = 0; i < handlers.Length; i++)
            {
                Assert.Equal(1, Column(ids[i], "State"));
                // All five items still reach state 1. Only the item whose handler type does not
                // exist gets an ErrorMessage.
                Assert.Equal(i < 4, Column(ids[i], "ErrorMessage") is DBNull);
            }
        }

        [Fact]
        public void FailingItem_RetriesFastThenSlowThenFails()
        {
            AddSettings("pullContract", XVergabeModule);
            long id = AddItem("pullContract");

            // The first failure gives state 5, a retry about 30 seconds ahead and RetryCounter 1.
            // A second run straight away finds the item not due and leaves the counter at 1.
            CycleJob.RunOnce();
            Assert.Equal(5, Column(id, "State"));
            Assert.Equal("The operation pullContract was not expected.", Column(id, "ErrorMessage"));
            var fastDelay = ((DateTime)Column(id, "RetryDate")) - DateTime.UtcNow;
            Assert.InRange(fastDelay.TotalSeconds, 20, 31);

            CycleJob.RunOnce();
            Assert.Equal(1, Column(id, "RetryCounter"));

            // This has no WHERE clause and makes every row due. That is fine here because the
            // table holds only this item.
            Sql("UPDATE PlatformExternalItem SET RetryDate = UTC_TIMESTAMP() - INTERVAL 1 SECOND");
            CycleJob.RunOnce();
            Assert.Equal(5, Column(id, "State"));
            var slowDelay = ((DateTime)Column(id, "RetryDate")) - DateTime.UtcNow;
            Assert.InRange(slowDelay.TotalMinutes, 119, 121);

            Sql("UPDATE PlatformExternalItem SET RetryDate = UTC_TIMESTAMP() - INTERVAL 1 SECOND");
            // The third failure uses up the one fast and one slow retry, so the item ends in state
            // 2 with RetryCounter 3.
            CycleJob.RunOnce();
            Assert.Equal(2, Column(id, "State"));
            Assert.Equal(3, Column(id, "RetryCounter"));
        }

        [Fact]
        public void PlaceItemsAndItemsNotDueAreLeftAlone()
        {
            AddSettings("pushContract", XVergabeModule, type: 6);
            AddSettings("cancelPublication", XVergabeModule);
            long place = AddItem("pushContract");
            // State 5 with a retry an hour away is not due, so the cycle leaves both its state and
            // its counter alone.
            long notDue = AddItem("cancelPublication", 5, DateTime.UtcNow.AddHours(1));

            CycleJob.RunOnce();

            Assert.Equal(0, Column(place, "State"));
            Assert.Equal(5, Column(notDue, "State"));
            Assert.Equal(0, Column(notDue, "RetryCounter"));
        }

        [Fact]
        public void ModuleThatCannotBeCreated_FailsOnlyItsItem()
        {
            AddSettings("pushContract", "ExternalIntegration.MOCKModules.v1.NoSuchModule");
            AddSettings("cancelPublication", XVergabeModule);
            long broken = AddItem("pushContract");
            long fine = AddItem("cancelPublication");

            // The module that cannot be created fails only its own item, with state 5 and a
            // message. The other item in the same cycle still reaches state 1.
            CycleJob.RunOnce();

            Assert.Equal(5, Column(broken, "State"));
            Assert.NotNull(Column(broken, "ErrorMessage"));
            Assert.Equal(1, Column(fine, "State"));
        }
    }
}
