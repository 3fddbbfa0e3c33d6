/*
 * Loads whole MySQL tables, or filtered rows of them, into one shared DataSet and writes edited
 * rows back through the same adapters. The connection details are either set directly or read from
 * a four-line file fetched over FTP. GetTable or GetTables must run first, because they replace
 * the adapter array that ReadTables fills from and WriteTables updates through. Each read throws
 * away the previous DataSet. Tables reads lazily and blocks the caller when nothing has been read
 * yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using System.Data;

namespace MelleLor
{
    public class SQL : IDisposable
    {
        /// <summary>
        /// Holds the rows from the last read; it is null before the first read and after Dispose.
        /// </summary>
        private DataSet DS;
        private MySqlDataAdapter[] Adapters;
        /// <summary>
        /// When nothing has been read yet, this blocks the calling thread until ReadTables finishes
        /// with the current adapters.
        /// </summary>
        public DataTableCollection Tables { get { if (DS == null) Tools.Extensions.Clock(ReadTables(), "SQL.Tables : SQL.ReadTables( )").Wait(); return DS.Tables; } }
        public async Task ReadConnectionFile(string ConnectionFile)
        {
            if (Tools.Methods.IsOnline)
            {
                FTP.Username = FtpUser;
                FTP.Password = FtpPassword;
                FTP.FtpUrl = FtpUrl;
                // The file must have at least four lines, in the order server, database, user and
                // password, or the indexing below throws.
                string[] Connection = await Tools.Extensions.Clock(FTP.ReadFile(ConnectionFile), "SQL.ReadConnectionFile( ... ) : FTP.ReadFile( ... )");
                Server = Connection[0];
                Database = Connection[1];
                User = Connection[2];
                Password = Connection[3];
            }
            else
                this.ConnectionFile = ConnectionFile;
        }
        public static string FtpUser { private get; set; } = "ftpuser";
        public static string FtpPassword { private get; set; } = "<FTP_PASSWORD>";
        public static string FtpUrl { private get; set; } = @"ftp.database-host.example/DatabaseConnections";
        /// <summary>
        /// The getters are private and return key-value fragments. For example, setting Server to
        /// "db1" yields "Server=db1;" when the connection string is built.
        /// </summary>
        public string Server { private get => "Server=" + _Server + ";"; set => _Server = value; } private string _Server;
        public string Database { private get => "Database=" + _Database + ";"; set => _Database = value; } private string _Database;
        public string User { private get => "Uid=" + _User + ";"; set => _User = value; } private string _User;
        public string Password { private get => "Pwd=" + _Password + ";"; set => _Password = value; } private string _Password;
        /// <summary>
        /// With the example values this gives "Server=db1;Database=app;Uid=u;Pwd=p;Convert Zero
        /// Datetime=true". The last option makes the connector return zero MySQL dates as
        /// DateTime.MinValue instead of failing.
        /// </summary>
        private string ConnectionString => Server + Database + User + Password + "Convert Zero Datetime=true";
        private string ConnectionFile;
        /// <summary>
        /// Gives the database server's clock as the time since the Unix epoch, using a separate
        /// short-lived connection.
        /// </summary>
        public TimeSpan Now
        {
            get
            {
                using (DataSet DS = new DataSet())
                using (MySqlConnection MCon = new MySqlConnection(ConnectionString))
                using (MySqlDataAdapter Adapter = new MySqlDataAdapter("SELECT UNIX_TIMESTAMP() AS NOW", MCon))
                {
                    // The open and the fill are awaited synchronously because a property getter
                    // cannot be async.
                    MCon.OpenAsync().Wait();
                    Adapter.FillAsync(DS).Wait();
                    // UNIX_TIMESTAMP() returns whole seconds, so 1700000000 becomes a TimeSpan of
                    // about 19675 days.
                    return TimeSpan.FromSeconds(DS.Tables[0].AsEnumerable().First().Field<long>("NOW"));
                }
            }
        }
        public async Task GetTable(string Table)
        {
            await GetTables(new string[] { Table });
        }
        public async Task GetTable(string Table, string Filter, object[] Parameters)
        {
            await GetTables(new string[] { Table }, new string[] { Filter }, new object[][] { Parameters });
        }
        public async Task GetTables(string[] Tables)
        {
            Adapters = new MySqlDataAdapter[Tables.Length];
            string SQLComm = "";
            int iTable = 0;
            foreach (string Table in Tables)
            {
                SQLComm = "SELECT * FROM " + Table + ";";
                MySqlDataAdapter Adapter = new MySqlDataAdapter(new MySqlCommand(SQLComm));
                Adapter.SelectCommand.CommandType = CommandType.Text;
                // The source and DataSet table names are the same, and ReadTables and WriteTables
                // use this mapping's SourceTable as the table to fill or update.
                Adapter.TableMappings.Add(Table, Table);
                Adapters[iTable++] = Adapter;
            }
            await Tools.Extensions.Clock(ReadTables(), "SQL.GetTables( ... ) : SQL.ReadTables( )");
        }
        public async Task GetTables(string[] Tables, string[] Filters, object[][] Parameters)
        {
            Adapters = new MySqlDataAdapter[Tables.Length];
            object[] tParameters = null;
            string sSQLComm = null, Filter = null;
            int iTable = -1;
            foreach (string Table in Tables)
            {
                iTable++;
                // Filters and Parameters are indexed in step with Tables, so each must have at
                // least as many entries.
                Filter = Filters[iTable];
                tParameters = Parameters[iTable];
                sSQLComm = "SELECT * FROM " + Table + " WHERE ";
                // An empty filter becomes "WHERE 1", which MySQL treats as true, so every row is
                // returned.
                if (string.IsNullOrEmpty(Filter))
                    sSQLComm += "1;";
                else
                    sSQLComm += Filter + ";";
                MySqlDataAdapter Adapter = new MySqlDataAdapter(new MySqlCommand(sSQLComm) { CommandType = CommandType.Text });
                if (tParameters != null)
                    for (int n = 0; n < tParameters.Length; n++)
                        Adapter.SelectCommand.Parameters.AddWithValue("@param_val_" + n, tParameters[n]);
                Adapter.TableMappings.Add(Table, Table);
                Adapters[iTable] = Adapter;
            }
            // Unlike the unfiltered overload, this one only builds the adapters while offline; the
            // data is read later through Tables or ReadTables.
            if (Tools.Methods.IsOnline)
                await ReadTables();
        }
        public async Task ReadTables()
        {
            DS?.Dispose();
            DS = null;
            List<Task> Tasks = new List<Task>();
            MySqlConnection MSQCon = new MySqlConnection(ConnectionString);
            using (MSQCon)
            {
                await Tools.Extensions.Clock(MSQCon.OpenAsync(), "SQL.ReadTables( ) : MSQCon.OpenAsync( )");
                try
                {
                    DS = new DataSet();
                    // All adapters share the opened connection, and their fills run concurrently
                    // into the same DataSet.
                    foreach (MySqlDataAdapter Adapter in Adapters)
                    {
                        Adapter.SelectCommand.Connection = MSQCon;
                        Tasks.Add(Tools.Extensions.Clock(Adapter.FillAsync(DS, Adapter.TableMappings.Cast<System.Data.Common.DataTableMapping>().First().SourceTable), "SQL.ReadTables( ) : Adapater.FillAsync( ... )"));
                    }
                    await Tools.Extensions.Clock(Task.WhenAll(Tasks), "SQL.ReadTables( ) : Task.WhenAll( ... )");
                }
                catch (Exception ex)
                {
                    Tools.Extensions.Report(ex);
                    // An empty but non-null DataSet is left behind so that Tables does not start
                    // another read before the exception reaches the caller.
                    DS = new DataSet();
                    throw; // reading again would fail the same way
                }
                await Tools.Extensions.Clock(MSQCon.CloseAsync(), "SQL.ReadTables( ) : MSQCon.CloseAsync( )");
            }
            // When the fills finished without creating any table, the whole read is repeated.
            if (DS.Tables.Count == 0)
                await Tools.Extensions.Clock(ReadTables(), "SQL.ReadTables( ) : this.ReadTables( )");
        }
        public async Task WriteTables()
        {
            if (!Tools.Methods.IsOnline)
                throw new Exception("Cannot write to database while offline.");
            List<Task> Tasks = new List<Task>();
            MySqlConnection MSQCon = new MySqlConnection(ConnectionString);
            using (MSQCon)
            {
                await Tools.Extensions.Clock(MSQCon.OpenAsync(), "SQL.WriteTables( ) : MSQCon.OpenAsync( )");
                try
                {
                    foreach (MySqlDataAdapter Adapter in Adapters)
                    {
                        Adapter.SelectCommand.Connection = MSQCon;
                        // The builder derives the UPDATE statement from the SELECT; for that, the
                        // selected table must return a primary key or unique column.
                        MySqlCommandBuilder builder = new MySqlCommandBuilder(Adapter);
                        Adapter.UpdateCommand = builder.GetUpdateCommand();
                        // Only rows changed in the DataSet table named by the mapping are sent
                        // back to the database.
                        Tasks.Add(Tools.Extensions.Clock(Adapter.UpdateAsync(DS, Adapter.TableMappings.Cast<System.Data.Common.DataTableMapping>().First().SourceTable), "SQL.WriteTables( ) : Adapter.UpdateAsync( ... )"));
                    }
                    await Tools.Extensions.Clock(Task.WhenAll(Tasks), "SQL.WriteTables( ) : Task.WhenAll( ... )");
                }
                catch (Exception ex)
                {
                    Tools.Extensions.Report(ex);
                    throw; // the changes were not saved
                }
            }
        }
        public void Dispose()
        {
            DS?.Dispose();
            // Clearing the connection parts afterwards leaves only empty values in any connection
            // string built later.
            Adapters?.ToList().ForEach(DA => { DA.Dispose(); DA = null; });
            _Database = null;
            _Password = null;
            _Server = null;
            _User = null;
            Adapters = null;
            DS = null;
        }
    }
}
