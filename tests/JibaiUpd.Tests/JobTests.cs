/*
 * Runs the program's jobs end to end against the test SQL Server: either the whole exe under Mono
 * with -Q, or the form's private MasterUpdate called directly. The constructor empties JibaiRate
 * and JibaiRate2 and drops JibaiRate3, so every test starts with no rate rows and no third table.
 * Results are checked by comparing the server's tables with fresh imports of embedded rate files,
 * and by reading UPDATEDATE from the install's ini.
 */
using System.IO;
using System.Linq;
using BELLERO.Common;
using BELLERO.Data;
using BELLERO.Master;
using BELLERO.Master2;
using Microsoft.Win32;
using Xunit;

namespace JibaiUpd.Tests
{
    /// <summary>The program's jobs, started the way a user starts them or as Main joins them.</summary>
    public class JobTests
    {
        public JobTests()
        {
            // Dropping JibaiRate3 means each update has to create the table again.
            Stand.Execute("DELETE FROM JibaiRate; DELETE FROM JibaiRate2; DROP TABLE IF EXISTS JibaiRate3");
        }

        /// <summary>Whether a table holds exactly the rows of an embedded rate file.</summary>
        static void AssertHolds(dsJibaiRate table, string resource)
        {
            using (JibaiRateUpdateForm form = Stand.Form())
            {
                string date;
                Assert.False((bool)Stand.Call(form, "CompareDataSet", table, Stand.Import(form, resource, out date)));
            }
        }

        static int[] Dates(dsJibaiRate3 ds)
        {
            // The distinct dates in ascending order show which rate files have been written into
            // JibaiRate3.
            return ds.JibaiRate3.Rows.Cast<dsJibaiRate3.JibaiRate3Row>().Select(r => r.date).Distinct().OrderBy(d => d).ToArray();
        }

        [Fact]
        public void Quiet_start_in_an_install_updates_all_three_tables_and_the_ini()
        {
            string install = Stand.Install();

            // -Q runs without interaction. Exit code 0 is expected.
            Assert.Equal(0, Stand.RunProgram(install, "-Q"));

            var server = new Server();
            AssertHolds(server.LoadJibaiRate(), Stand.Rate2023);
            AssertHolds(server.LoadJibaiRate2(), "JibaiUpd.料金データ.1.2021年度版.本土.csv");
            dsJibaiRate3 ds3 = server.LoadJibaiRate3();
            // 320 rows over the 2 dates below is 160 per date, four sets of 40 months each.
            Assert.Equal(320, ds3.JibaiRate3.Count);
            Assert.Equal(new[] { 20210401, 20230401 }, Dates(ds3));
            Assert.Contains("UPDATEDATE=20230401", File.ReadAllLines(Stand.IniPath(install)));
        }

        [Fact]
        public void The_2021_update_puts_2021_and_2020_on_the_server()
        {
            string install = Stand.Install();
            // MasterUpdate reads and writes the ini through this static name, so it must point at
            // this install.
            IniFile.m_IniFileName = install + @"\ini\Talsarel.ini";
            Stand.SetField(Remote.server, "bJibaiRate3", -1);
            using (JibaiRateUpdateForm form = Stand.Form())
            {
                Stand.Call(form, "MasterUpdate", "JibaiUpd.料金データ.1.2021年度版.本土.csv");
            }

            var server = new Server();
            AssertHolds(server.LoadJibaiRate(), "JibaiUpd.料金データ.1.2021年度版.本土.csv");
            // After the 2021 update, JibaiRate2 holds the file from one year earlier.
            AssertHolds(server.LoadJibaiRate2(), "JibaiUpd.料金データ.1.2020年度版.本土.csv");
            Assert.Equal(new[] { 20200401, 20210401 }, Dates(server.LoadJibaiRate3()));
            Assert.Equal("20210401", IniFile.GetIniString("JIBAIRATE", "UPDATEDATE", ""));
        }

        [Fact]
        public void The_install_is_found_through_the_registry_and_none_means_no_update()
        {
            string elsewhere = Stand.TempDir();
            // With no install in the working folder and no registry entry, the program still exits
            // with 0 but writes nothing to JibaiRate.
            Assert.Equal(0, Stand.RunProgram(elsewhere, "-Q"));
            Assert.Equal(0, new Server().LoadJibaiRate().JibaiRate.Rows.Count);

            string install = Stand.Install();
            // Path01 under the key that TalsarelCheck opens points at the install, so the run from
            // another folder can still find it.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Stand.RegistryKey()))
                key.SetValue("Path01", install);
            try
            {
                Assert.Equal(0, Stand.RunProgram(elsewhere, "-Q"));
            }
            finally
            {
                // The key is removed even if the run fails, so later tests don't find it.
                Registry.LocalMachine.DeleteSubKeyTree(Stand.RegistryKey());
            }
            AssertHolds(new Server().LoadJibaiRate(), Stand.Rate2023);
            Assert.Contains("UPDATEDATE=20230401", File.ReadAllLines(Stand.IniPath(install)));
        }

        [Fact]
        public void With_the_server_down_the_date_still_reaches_the_ini()
        {
            string install = Stand.Install();
            IniFile.m_IniFileName = install + @"\ini\Talsarel.ini";
            // A server address on port 1 of the loopback cannot be reached, yet MasterUpdate still
            // returns true and writes the date.
            Connections.Server = new Connections.ConnectionParam("127.0.0.1,1", Stand.Pass);
            try
            {
                using (JibaiRateUpdateForm form = Stand.Form())
                    Assert.True((bool)Stand.Call(form, "MasterUpdate", Stand.Rate2023));
            }
            finally
            {
                // Restores the connection to the test server for the tests that follow.
                Stand.Connect();
            }
            Assert.Equal("20230401", IniFile.GetIniString("JIBAIRATE", "UPDATEDATE", ""));
            // 0 shows that JibaiRate3, dropped by the constructor, was not created again.
            Assert.Equal(0, new Server().CheckJibaiRate3);
        }
    }
}
