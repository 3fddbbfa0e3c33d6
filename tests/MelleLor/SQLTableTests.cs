using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MelleLor;
using Xunit;

namespace Tests.MelleLor
{
    [Collection("MelleLor")]
    public class SQLTableTests
    {
        private readonly Servers S;
        public SQLTableTests(Servers S) { this.S = S; }

        private async Task<SQLTable> Players(string Filter = null, object[] Parameters = null)
        {
            var T = new SQLTable();
            // Initialize gets only the file name. The fixture wrote that file into the FTP folder
            // with the host and port, database, user and password lines.
            await T.Initialize(Servers.ConnectionFile, "Players", Filter, Parameters);
            return T;
        }

        [Fact]
        public async Task Initialize_reads_the_connection_file_over_FTP_and_Stale_holds_the_table()
        {
            using (SQLTable T = await Players())
                Assert.Equal(new[] { 1, 2, 3 }, T.Stale.AsEnumerable().Select(R => R.Field<int>("Id")).OrderBy(Id => Id));
        }

        [Fact]
        public async Task Initialize_with_a_filter_reads_only_the_rows_its_parameters_pick()
        {
            // Id > 1 and Score < 30 leave only row 2 (Bob, 20).
            using (SQLTable T = await Players("Id > @param_val_0 AND Score < @param_val_1", new object[] { 1, 30 }))
                Assert.Equal("Bob", T.Stale.Rows.Cast<DataRow>().Single()["Name"]);
        }

        [Fact]
        public async Task Initialize_on_a_missing_table_fails_instead_of_reading_again_and_again()
        {
            var T = new SQLTable();
            // "Nobody" is not a table in trivia. The MySqlException must come out of Initialize.
            await Assert.ThrowsAsync<MySql.Data.MySqlClient.MySqlException>(() => T.Initialize(Servers.ConnectionFile, "Nobody", null, null));
        }

        [Fact]
        public async Task Fresh_rereads_what_Stale_kept()
        {
            using (SQLTable T = await Players("Id = @param_val_0", new object[] { 1 }))
            {
                // The row is changed as root, outside the SQLTable, after Stale was read.
                S.Sql("UPDATE trivia.Players SET Name = 'Ada' WHERE Id = 1");
                Assert.Equal("Ann", T.Stale.Rows[0]["Name"]);
                Assert.Equal("Ada", T.Fresh.Rows[0]["Name"]);
            }
        }

        [Fact]
        public async Task Update_writes_a_changed_row_back()
        {
            using (SQLTable T = await Players("Id = @param_val_0", new object[] { 3 }))
            {
                T.Stale.Rows[0]["Name"] = "Cy";
                // Update runs inside the using, before the table is disposed.
                await T.Update();
            }
            Assert.Equal("Cy", S.Sql("SELECT Name FROM trivia.Players WHERE Id = 3"));
        }

        [Fact]
        public async Task Now_is_the_servers_clock()
        {
            using (SQLTable T = await Players())
                Assert.InRange(T.Now.TotalSeconds - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), -5, 5);
        }
    }
}
