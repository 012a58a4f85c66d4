/*
 * Tests BELLERO.Master2.Server's load, update and code lookup calls against the test SQL Server,
 * along with Update.Execute creating JibaiRate3, ServerException, and Library.Trim. The
 * constructor reconnects before every test, because some tests point Connections.Server at a wrong
 * password. Fill puts 1000 plus the column index into every value column, so each stored number
 * shows which column it came from and the lookups can be checked with exact values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using BELLERO.Common;
using BELLERO.Data;
using BELLERO.Master;
using BELLERO.Master2;
using Xunit;

namespace JibaiUpd.Tests
{
    /// <summary>BELLERO.Master2.Server's calls against the SQL Server stand-in, and what they rest on.</summary>
    public class ServerTests
    {
        // toku is the 18th amount column: the code of an amount found there in month 5 is 517.
        const int Toku = 4321, TokuCode = 517;

        public ServerTests()
        {
            // Connect resets the shared Connections.Server, which another test replaces with a
            // wrong password.
            Stand.Connect();
        }

        static void Fill(DataRow row, int first)
        {
            // Columns below first are key columns that the caller sets itself. For example, toku
            // at index 18 gets 1018.
            for (int i = first; i < row.Table.Columns.Count; i++) row[i] = 1000 + i;
        }

        [Theory]
        [InlineData("")]
        [InlineData("2")]
        public void JibaiRate_tables_load_update_and_find_codes(string table)
        {
            // The theory runs once per table: "" for JibaiRate and "2" for JibaiRate2, with every
            // Server method name built from that suffix.
            Stand.Execute("DELETE FROM JibaiRate" + table);
            var server = new Server();
            // The no-argument load is chosen with an empty type array, because the params form of
            // Call would take its types from the arguments and the month overload shares the name.
            Func<dsJibaiRate> load = () => (dsJibaiRate)Stand.Call(server, "LoadJibaiRate" + table, new Type[0], new object[0]);
            Func<int, dsJibaiRate> loadMonth = m => (dsJibaiRate)Stand.Call(server, "LoadJibaiRate" + table, m);
            Action<dsJibaiRate> update = ds => Stand.Call(server, "UpdateJibaiRate" + table, ds);

            dsJibaiRate added = load();
            foreach (byte month in new byte[] { 4, 5 })
            {
                var row = (dsJibaiRate.JibaiRateRow)added.JibaiRate.NewRow();
                Fill(row, 1);
                row.month = month;
                added.JibaiRate.AddJibaiRateRow(row);
            }
            // Both new rows are inserted in one update. Loading month 5 then gives back only its
            // own row.
            update(added);
            dsJibaiRate five = loadMonth(5);
            Assert.Equal(1, five.JibaiRate.Rows.Count);
            // 1018 is 1000 plus the toku column index written by Fill.
            Assert.Equal(1018, five.JibaiRate.FindBymonth(5)["toku"]);

            five.JibaiRate.FindBymonth(5)["toku"] = Toku;
            update(five);
            Assert.Equal(Toku, loadMonth(5).JibaiRate.FindBymonth(5)["toku"]);
            // The code lookup finds the amount Toku in the toku column of month 5 and returns
            // TokuCode as the only code.
            Assert.Equal(new[] { TokuCode }, (int[])Stand.Call(server, "LoadJibaiCode" + table, Toku));

            dsJibaiRate all = load();
            // Delete only marks the row; the following update removes it on the server, leaving
            // month 5 alone.
            all.JibaiRate.FindBymonth(4).Delete();
            update(all);
            Assert.Equal(new byte[] { 5 }, load().JibaiRate.Rows.Cast<dsJibaiRate.JibaiRateRow>().Select(r => r.month));
        }

        [Fact]
        public void JibaiRate3_loads_updates_and_finds_codes()
        {
            // Execute runs first so that JibaiRate3 exists before its rows are deleted.
            new BELLERO.Master.Update().Execute();
            Stand.Execute("DELETE FROM JibaiRate3");
            var server = new Server();
            dsJibaiRate3 added = server.LoadJibaiRate3();
            // Two areas with the same date and month give two rows, because the key is area_kbn,
            // date and month, as FindByarea_kbndatemonth shows.
            for (byte area = 0; area < 2; area++)
            {
                dsJibaiRate3.JibaiRate3Row row = added.JibaiRate3.NewJibaiRate3Row();
                Fill(row, 3);
                row.area_kbn = area;
                row.date = 20230401;
                row.month = 5;
                added.JibaiRate3.AddJibaiRate3Row(row);
            }
            server.UpdateJibaiRate3(added);

            // Loading month 5 returns the rows of both areas. Month 6, checked below, has none.
            dsJibaiRate3 five = server.LoadJibaiRate3(5);
            Assert.Equal(2, five.JibaiRate3.Count);
            five.JibaiRate3.FindByarea_kbndatemonth(1, 20230401, 5)["toku"] = Toku;
            server.UpdateJibaiRate3(five);
            Assert.Equal(new[] { TokuCode }, server.LoadJibaiCode3(Toku));
            Assert.Empty(server.LoadJibaiRate3(6).JibaiRate3.Rows);

            dsJibaiRate3 all = server.LoadJibaiRate3();
            all.JibaiRate3.FindByarea_kbndatemonth(0, 20230401, 5).Delete();
            server.UpdateJibaiRate3(all);
            Assert.Equal(new byte[] { 1 }, server.LoadJibaiRate3().JibaiRate3.Rows.Cast<dsJibaiRate3.JibaiRate3Row>().Select(r => r.area_kbn));
        }

        [Fact]
        public void Execute_creates_JibaiRate3_only_where_it_is_missing()
        {
            // Dropping the table gives Execute a missing table to create, and CheckJibaiRate3
            // reads 0 here.
            Stand.Execute("DROP TABLE IF EXISTS JibaiRate3");
            Assert.Equal(0, new Server().CheckJibaiRate3);

            // Where no SMO version loads, Execute says so instead of failing on a null assembly.
            string noSmo = Stand.TempDir();
            // The copy leaves out every Microsoft.SqlServer.* assembly, so no SMO version can load
            // from the new folder.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (!Path.GetFileName(file).StartsWith("Microsoft.SqlServer."))
                    File.Copy(file, Path.Combine(noSmo, Path.GetFileName(file)));
            // The new domain's ApplicationBase is that copy, so its assemblies are looked up
            // there.
            AppDomain domain = AppDomain.CreateDomain("no SMO", null, new AppDomainSetup { ApplicationBase = noSmo });
            // DoCallBack runs the static method inside the domain, and the exception type comes
            // back as a string through the domain's data.
            domain.DoCallBack(ExecuteAndKeepError);
            Assert.Equal(typeof(TalsarelException).FullName, domain.GetData("error"));
            AppDomain.Unload(domain);
            Directory.Delete(noSmo, true);

            new BELLERO.Master.Update().Execute();
            // With SMO present, Execute creates the table, and CheckJibaiRate3 then reads 1.
            Assert.Equal(1, new Server().CheckJibaiRate3);

            var server = new Server();
            dsJibaiRate3 ds = server.LoadJibaiRate3();
            dsJibaiRate3.JibaiRate3Row row = ds.JibaiRate3.NewJibaiRate3Row();
            Fill(row, 3);
            row.area_kbn = 0;
            row.date = 20230401;
            row.month = 1;
            ds.JibaiRate3.AddJibaiRate3Row(row);
            server.UpdateJibaiRate3(ds);
            // A second Execute with the table already in place keeps its rows: the count stays 1.
            new BELLERO.Master.Update().Execute();
            Assert.Equal(1, server.LoadJibaiRate3().JibaiRate3.Count);
        }

        static void ExecuteAndKeepError()
        {
            // Statics belong to each AppDomain, so the new domain needs its own Connect before
            // Execute.
            Stand.Connect();
            try
            {
                new BELLERO.Master.Update().Execute();
            }
            catch (Exception e)
            {
                AppDomain.CurrentDomain.SetData("error", e.GetType().FullName);
            }
        }

        [Fact]
        public void A_wrong_password_is_refused()
        {
            Connections.Server = new Connections.ConnectionParam(Stand.Sql, "wrong");
            try
            {
                // With the wrong password, the first load fails with a SqlException. The finally
                // block restores the right connection.
                Assert.Throws<SqlException>(() => new Server().LoadJibaiRate());
            }
            finally
            {
                Stand.Connect();
            }
        }

        [Fact]
        public void Update_turns_a_row_gone_from_the_server_into_ServerException_concur()
        {
            Stand.Execute("DELETE FROM JibaiRate");
            var server = new Server();
            dsJibaiRate ds = server.LoadJibaiRate();
            var row = (dsJibaiRate.JibaiRateRow)ds.JibaiRate.NewRow();
            Fill(row, 1);
            row.month = 7;
            ds.JibaiRate.AddJibaiRateRow(row);
            server.UpdateJibaiRate(ds);
            dsJibaiRate stale = server.LoadJibaiRate();
            // The row is deleted on the server after stale was loaded, so the update below finds
            // no row to change.
            Stand.Execute("DELETE FROM JibaiRate");

            stale.JibaiRate.FindBymonth(7)["toku"] = 1;
            // The missing row is reported as a ServerException whose message and Table name the
            // table.
            ServerException e = Assert.Throws<ServerException>(() => server.UpdateJibaiRate(stale));
            Assert.Equal("concur.JibaiRate", e.Message);
            Assert.Equal("JibaiRate", e.Table);
        }

        [Fact]
        public void Trim_cuts_trailing_blanks_and_accepts_changes_only_when_asked()
        {
            var table = new DataTable();
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("n", typeof(int));
            table.Rows.Add("abc  ", 1);
            table.Rows.Add(DBNull.Value, 2);
            // AcceptChanges makes both rows Unchanged, so any later Modified state comes from
            // Trim.
            table.AcceptChanges();

            // With false, trimmed rows are left Modified, and the DBNull value is left as it is.
            Library.Trim(table, false);
            Assert.Equal("abc", table.Rows[0]["name"]);
            Assert.Equal(DBNull.Value, table.Rows[1]["name"]);
            Assert.Equal(DataRowState.Modified, table.Rows[0].RowState);

            table.Rows[0]["name"] = "x ";
            // With true, changes are accepted after trimming, so the row is Unchanged again.
            Library.Trim(table, true);
            Assert.Equal("x", table.Rows[0]["name"]);
            Assert.Equal(DataRowState.Unchanged, table.Rows[0].RowState);
        }

        [Fact]
        public void ServerException_keeps_message_table_and_key_through_serialization()
        {
            // A binary round trip through memory, which Message, Table and Key must all survive.
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, new ServerException("concur.JibaiRate", "JibaiRate", 12));
                stream.Position = 0;
                var e = (ServerException)formatter.Deserialize(stream);
                Assert.Equal("concur.JibaiRate", e.Message);
                Assert.Equal("JibaiRate", e.Table);
                Assert.Equal(12, e.Key);
            }
        }
    }
}
