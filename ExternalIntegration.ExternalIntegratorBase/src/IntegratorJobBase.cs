/*
 * Polls the database on a timer and integrates each due item. StartJob arms a timer whose ticks
 * call RunCycle. RunCycle opens one MySQL connection and reads every due row into memory. Each row
 * becomes an item and its settings, and ProcessItem then runs the module, maps returned data, sets
 * the retry state and calls the optional result handler. UpdateItem writes the item back on the
 * same connection. The cycle lock is the only state shared between timer threads, and a subclass
 * must set queryToRun before the first tick.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Threading;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using Fenlalio.CommonLibrary.WindowsServicesBase.DebugableJob;
using MySqlConnector;

namespace ExternalIntegration.ExternalIntegratorBase
{
    /// <summary>
    /// Runs the scheduled integration items: every poll interval it reads the due items with the
    /// stored procedure named by queryToRun, runs each through the module its settings name, hands
    /// the outcome to the result handler and writes the item back.
    /// </summary>
    public abstract class IntegratorJobBase : DebugableJob
    {
        /// <summary>
        /// Key of the entry under connectionStrings; a missing entry makes RunCycle fail before any
        /// item is read.
        /// </summary>
        public const string CONNECTION_STRING_NAME = "ExternalIntegration";
        /// <summary>
        /// Whole seconds between cycles; StartJob multiplies this by 1000 because the timer takes
        /// milliseconds, so "30" gives 30000.
        /// </summary>
        public const string APP_KEY_POLL_INTERVAL_SECONDS = "PollIntervalSeconds";
        /// <summary>
        /// Read on every handler call and passed to SetInitialData; a missing key passes null.
        /// </summary>
        public const string APP_KEY_MARKETPLACE_LOCATION = "MarketplaceLocation";
        /// <summary>
        /// Settings columns carry this prefix, so the settings property FastRetryDelay is read from
        /// column SettingsFastRetryDelay.
        /// </summary>
        public const string SETTINGS_COLUMN_PREFIX = "Settings";

        /// <summary>
        /// Rewrites every field that ProcessItem can change, matched by Id; each parameter name
        /// here must match one added in UpdateItem.
        /// </summary>
        private const string UPDATE_ITEM = "UPDATE PlatformExternalItem SET ExternalIdentifier = @ExternalIdentifier, SentDate = @SentDate, Message = @Message, "
            + "Response = @Response, ResponseDate = @ResponseDate, RetryCounter = @RetryCounter, ErrorMessage = @ErrorMessage, RetryDate = @RetryDate, State = @State WHERE Id = @Id";

        /// <summary>
        /// Looked up first as an appSettings key, and used as the procedure name itself when no
        /// such key exists.
        /// </summary>
        protected string queryToRun;

        /// <summary>
        /// Held for the whole of a cycle so that a tick arriving mid-cycle is dropped rather than
        /// queued.
        /// </summary>
        private readonly object cycleLock = new object();
        /// <summary>
        /// Null before StartJob and after StopJob.
        /// </summary>
        private System.Timers.Timer timer;

        protected override void StartJob()
        {
            // A missing or non-integer setting makes int.Parse throw out of StartJob; zero,
            // negative values, or values above 2147483 (whose product overflows int) give an
            // interval the Timer constructor rejects.
            timer = new System.Timers.Timer(int.Parse(ConfigurationManager.AppSettings[APP_KEY_POLL_INTERVAL_SECONDS]) * 1000);
            // Elapsed fires on thread-pool threads and repeats by default, so a slow cycle can
            // overlap the next tick; RunCycle's TryEnter handles that.
            timer.Elapsed += (sender, e) => RunCycle();
            timer.Start();
        }

        protected override void StopJob()
        {
            // Lets StopJob run before StartJob or twice without a null dereference.
            if (timer != null)
            {
                // A cycle already running on another thread is not interrupted and may finish
                // after StopJob returns.
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Processes the due items once; a cycle that is still running makes this call return at once.
        /// </summary>
        protected void RunCycle()
        {
            // TryEnter with no timeout returns false at once when another tick holds the lock, so
            // overlapping ticks skip the cycle.
            if (!Monitor.TryEnter(cycleLock))
            {
                return;
            }

            try
            {
                // One connection serves the read and every update of this cycle, and is closed
                // when the loop ends.
                using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings[CONNECTION_STRING_NAME].ConnectionString))
                {
                    connection.Open();
                    // ReadDueItems has already closed its reader and returned a full list, which
                    // is needed because a MySqlConnector connection cannot run the UPDATE while a
                    // reader is still open on it.
                    foreach (var pair in ReadDueItems(connection))
                    {
                        // A failure here is caught per item, so later items still run; a failed
                        // item's row is left unchanged because UpdateItem is skipped.
                        try
                        {
                            ProcessItem(pair.Key, pair.Value);
                            UpdateItem(connection, pair.Key);
                        }
                        catch (Exception ex)
                        {
                            // Reaches here on a bad cast in MapData, a null result from the
                            // module, or a failed UPDATE.
                            Console.Error.WriteLine("Item {0}: {1}", pair.Key.Id, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures before the loop, including a missing connection string, a
                // failed connection or procedure, and a row that ReadRow cannot convert; the next
                // tick tries again.
                Console.Error.WriteLine(ex);
            }
            finally
            {
                // Runs even after a failure, so one bad cycle does not block all later ticks.
                Monitor.Exit(cycleLock);
            }
        }

        /// <summary>
        /// Materialises all rows before returning; zero rows give an empty list and the cycle does
        /// nothing.
        /// </summary>
        private List<KeyValuePair<PlatformExternalItem, ExternalIntegrationSettings>> ReadDueItems(MySqlConnection connection)
        {
            var items = new List<KeyValuePair<PlatformExternalItem, ExternalIntegrationSettings>>();
            // app.config may give the procedure's name in the database, where names are at most 64 characters.
            var procedure = ConfigurationManager.AppSettings[queryToRun] ?? queryToRun;
            // The procedure is called with no parameters, so it alone decides which items are due.
            using (var command = new MySqlCommand(procedure, connection) { CommandType = CommandType.StoredProcedure })
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // The same row is read twice: unprefixed columns fill the item, and columns
                    // prefixed with Settings fill its settings.
                    items.Add(new KeyValuePair<PlatformExternalItem, ExternalIntegrationSettings>(
                        ReadRow<PlatformExternalItem>(reader, string.Empty), ReadRow<ExternalIntegrationSettings>(reader, SETTINGS_COLUMN_PREFIX)));
                }
            }

            return items;
        }

        /// <summary>
        /// Fills each property of T from the column of the same name (after the prefix), where the row has one.
        /// </summary>
        private static T ReadRow<T>(IDataRecord record, string prefix) where T : new()
        {
            // Properties with no matching column, or whose column is NULL, keep the default that
            // new T() gives them.
            var row = new T();
            foreach (var property in typeof(T).GetProperties())
            {
                int ordinal;
                try
                {
                    // Per the IDataRecord contract, GetOrdinal throws IndexOutOfRangeException for
                    // an unknown column name; that case is caught below and means the property is
                    // skipped.
                    ordinal = record.GetOrdinal(prefix + property.Name);
                }
                catch (IndexOutOfRangeException)
                {
                    continue;
                }

                if (!record.IsDBNull(ordinal))
                {
                    // Unwraps Nullable so that a DateTime? property converts to DateTime, because
                    // Convert.ChangeType cannot target Nullable<T>.
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    var value = record.GetValue(ordinal);
                    // An enum property takes the stored integer through Enum.ToObject, so State 2
                    // becomes the member with value 2. Other types use Convert.ChangeType, whose
                    // failures (cast, format, overflow) escape ReadDueItems and end the whole
                    // cycle.
                    property.SetValue(row, type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type));
                }
            }

            return row;
        }

        private void ProcessItem(PlatformExternalItem item, ExternalIntegrationSettings settings)
        {
            IModuleIntegrationResult result;
            try
            {
                // A new module is created for every item from the path and name in its settings;
                // no instance is kept between items.
                var module = InterfaceModuleHelper.CreateInterface<IModule>(settings.IntegrationModulePath, settings.IntegrationModuleName);
                result = module.Execute(item, settings);
            }
            catch (Exception ex)
            {
                // Load and execution failures become an ordinary failed result with null Data, so
                // they go through the same retry schedule as a failure the module reports.
                result = new IntegrationResult { Success = false, ErrorMessage = ex.Message, StackTrace = ex.StackTrace };
            }

            // The order matters: data lands on the item first, SetState then fixes State and the
            // retry fields, and the handler sees and may still change the final item.
            MapData(item, result.Data);
            SetState(item, settings, result);
            HandleResult(item, settings, result);
        }

        private static void MapData(PlatformExternalItem item, Dictionary<string, object> data)
        {
            // Null data leaves all five fields as they were read.
            if (data == null)
            {
                return;
            }

            object value;
            // Each cast needs the exact type (string, or a boxed DateTime or null); anything else
            // throws InvalidCastException and the item is not saved. A key holding null clears the
            // field, while an absent key keeps the stored value.
            if (data.TryGetValue("Message", out value)) item.Message = (string)value;
            if (data.TryGetValue("SentDate", out value)) item.SentDate = (DateTime?)value;
            if (data.TryGetValue("Response", out value)) item.Response = (string)value;
            if (data.TryGetValue("ResponseDate", out value)) item.ResponseDate = (DateTime?)value;
            // The module's ReturnedIds entry is stored as ExternalIdentifier.
            if (data.TryGetValue("ReturnedIds", out value)) item.ExternalIdentifier = (string)value;
        }

        private static void SetState(PlatformExternalItem item, ExternalIntegrationSettings settings, IModuleIntegrationResult result)
        {
            // Success leaves RetryCounter, ErrorMessage and RetryDate as they were.
            if (result.Success)
            {
                // IgnoreIntegration chooses Archived over Processed, and only a successful result
                // can reach this choice.
                item.State = result.IgnoreIntegration ? IntegrationStateEnum.Archived : IntegrationStateEnum.Processed;
                return;
            }

            // Counts this failure too, so the first failure makes RetryCounter 1.
            item.RetryCounter += 1;
            item.ErrorMessage = result.ErrorMessage;
            // With FastRetryCounter 3 and SlowRetryCounter 2, failures 1 to 3 wait FastRetryDelay
            // seconds, failures 4 and 5 wait SlowRetryDelay hours, and the 6th failure sets
            // Failed. Both times are in UTC.
            if (item.RetryCounter <= settings.FastRetryCounter)
            {
                item.State = IntegrationStateEnum.WaitingForRetry;
                item.RetryDate = DateTime.UtcNow.AddSeconds(settings.FastRetryDelay);
            }
            else if (item.RetryCounter <= settings.FastRetryCounter + settings.SlowRetryCounter)
            {
                item.State = IntegrationStateEnum.WaitingForRetry;
                item.RetryDate = DateTime.UtcNow.AddHours(settings.SlowRetryDelay);
            }
            else
            {
                // No new RetryDate is set, so the last one stays on the row.
                item.State = IntegrationStateEnum.Failed;
            }
        }

        private static void HandleResult(PlatformExternalItem item, ExternalIntegrationSettings settings, IModuleIntegrationResult result)
        {
            // A null or empty handler name skips the handler; the path alone is never used.
            if (string.IsNullOrEmpty(settings.InterfaceIntegrationResultName))
            {
                return;
            }

            try
            {
                var handler = InterfaceModuleHelper.CreateInterface<IIntegrationResultHandler>(settings.InterfaceIntegrationResultPath, settings.InterfaceIntegrationResultName);
                // The handler receives the user, company and context carried on the item, plus the
                // configured marketplace location.
                handler.SetInitialData(item.UserCode, item.CompanyCode, ConfigurationManager.AppSettings[APP_KEY_MARKETPLACE_LOCATION], item.ContextData);
                // Passes the whole module result and a flat copy of its fields, alongside the item
                // and the settings.
                handler.HandleResult(new HandlerIntegrationResult
                {
                    Item = item,
                    Settings = settings,
                    Integration = result,
                    Success = result.Success,
                    ErrorMessage = result.ErrorMessage,
                    Data = result.Data,
                    ErrorMessagesConnect = result.ErrorMessagesConnect,
                    StackTrace = result.StackTrace,
                    ResponseConnect = result.ResponseConnect,
                    IgnoreIntegration = result.IgnoreIntegration
                });
            }
            catch (Exception ex)
            {
                // The item keeps the state of its integration; the message tells of the handler's failure.
                item.ErrorMessage = ex.Message;
                // The exception stops here, so UpdateItem still saves the item with its
                // integration state.
                Console.Error.WriteLine("Item {0}, result handler: {1}", item.Id, ex);
            }
        }

        private static void UpdateItem(MySqlConnection connection, PlatformExternalItem item)
        {
            // If no row has this Id, ExecuteNonQuery affects zero rows and reports no error.
            using (var command = new MySqlCommand(UPDATE_ITEM, connection))
            {
                command.Parameters.AddWithValue("@ExternalIdentifier", item.ExternalIdentifier);
                command.Parameters.AddWithValue("@SentDate", item.SentDate);
                command.Parameters.AddWithValue("@Message", item.Message);
                command.Parameters.AddWithValue("@Response", item.Response);
                command.Parameters.AddWithValue("@ResponseDate", item.ResponseDate);
                command.Parameters.AddWithValue("@RetryCounter", item.RetryCounter);
                command.Parameters.AddWithValue("@ErrorMessage", item.ErrorMessage);
                command.Parameters.AddWithValue("@RetryDate", item.RetryDate);
                // Written as its integer value, which ReadRow turns back into the enum on the next
                // read.
                command.Parameters.AddWithValue("@State", (int)item.State);
                command.Parameters.AddWithValue("@Id", item.Id);
                command.ExecuteNonQuery();
            }
        }
    }
}
