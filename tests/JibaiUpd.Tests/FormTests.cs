/*
 * Exercises JibaiRateUpdateForm through Stand's reflection helpers: each test builds the form in
 * quiet mode, loads embedded rate CSVs with the private MasterImport, and checks the helpers that
 * MasterUpdate relies on. Fresh imports also serve as reference data, because CompareDataSet
 * returning false is read throughout as "same rows, same values". The only state the tests share
 * is the Regions array. Its order matches the number at the front of each resource name and the
 * area codes that GetAreaKubunCode returns.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELLERO.Master;
using Xunit;

namespace JibaiUpd.Tests
{
    /// <summary>The update window and the rules MasterUpdate rests on.</summary>
    public class FormTests
    {
        /// <summary>
        /// Index n pairs with file number n+1 in the resource names and with area code n in the
        /// last test.
        /// </summary>
        static readonly string[] Regions = { "本土", "本土離島", "沖縄", "沖縄離島" };

        [Fact]
        public void FormUpdate_enables_one_radio_button_per_rate_file()
        {
            using (JibaiRateUpdateForm form = Stand.Form())
            {
                // Three year labels times four regions gives the twelve resource names the form
                // should offer, built in the same dotted layout as the embedded files.
                var expected = new List<string>();
                foreach (string year in new[] { "2020年度版", "2021年度版", "2023年度版" })
                    for (int n = 0; n < 4; n++)
                        expected.Add(string.Format("JibaiUpd.料金データ.{0}.{1}.{2}.csv", n + 1, year, Regions[n]));
                // Only buttons whose Tag ends in ".csv" count as rate-file buttons. A null Tag
                // becomes "" through the ?? so it is filtered out rather than throwing.
                RadioButton[] radios = form.Controls.OfType<RadioButton>().Where(r => (r.Tag as string ?? "").EndsWith(".csv")).ToArray();

                // Both sides are sorted so the order in which the form adds its controls doesn't
                // matter, while an extra or missing button still fails.
                Assert.Equal(expected.OrderBy(s => s), radios.Select(r => (string)r.Tag).OrderBy(s => s));
                Assert.All(radios, r => Assert.True(r.Enabled));
                // Splitting a name on '.' gives prefix, folder, number, year, region and "csv", so
                // element 4 is the region part, which must be the button's text.
                Assert.All(radios, r => Assert.Equal(((string)r.Tag).Split('.')[4], r.Text));
                // label1 to label3 carry the three year labels in order, and label4 stays empty.
                Assert.Equal(new[] { "2020年度版", "2021年度版", "2023年度版", "" },
                    new[] { "label1", "label2", "label3", "label4" }.Select(name => form.Controls[name].Text));
            }
        }

        [Fact]
        public void MasterImport_reads_the_date_and_forty_months()
        {
            using (JibaiRateUpdateForm form = Stand.Form())
            {
                string date;
                dsJibaiRate ds = Stand.Import(form, Stand.Rate2023, out date);
                Assert.Equal("20230401", date);
                // One row per month, in order from 1 to 40, which gives 40 rows per rate file.
                Assert.Equal(Enumerable.Range(1, 40), ds.JibaiRate.Rows.Cast<dsJibaiRate.JibaiRateRow>().Select(r => (int)r.month));

                // A backup that MasterExport saved reads back from its file, as the restore needs.
                string backup = Path.Combine(Stand.TempDir(), "backup.csv");
                // The writer is disposed before the re-import, so the whole export is on disk when
                // it is read back.
                using (var sw = new StreamWriter(backup))
                    Stand.Call(form, "MasterExport", sw, ds);
                // False means no difference, so a round trip through MasterExport and MasterImport
                // keeps every value.
                Assert.False((bool)Stand.Call(form, "CompareDataSet", ds, Stand.Import(form, backup, out date)));

                // The JibaiRate3 form stamps every row with the file's date and the area code.
                var args = new object[] { "JibaiUpd.料金データ.3.2021年度版.沖縄.csv", ds, new dsJibaiRate3(), "", (byte)2 };
                // This overload takes the two datasets and the date by ref, so their types are
                // made with MakeByRefType. The invoked call writes the results back into args,
                // which is why ds3 is read from args[2].
                Stand.Call(form, "MasterImport", new[] { typeof(string), typeof(dsJibaiRate).MakeByRefType(),
                    typeof(dsJibaiRate3).MakeByRefType(), typeof(string).MakeByRefType(), typeof(byte) }, args);
                var ds3 = (dsJibaiRate3)args[2];
                Assert.Equal(40, ds3.JibaiRate3.Count);
                // The date column holds an int: the eight-digit date read from the file, not its
                // string form.
                Assert.All(ds3.JibaiRate3.Rows.Cast<dsJibaiRate3.JibaiRate3Row>(), r => Assert.Equal(20210401, r.date));
                Assert.All(ds3.JibaiRate3.Rows.Cast<dsJibaiRate3.JibaiRate3Row>(), r => Assert.Equal(2, r.area_kbn));
            }
        }

        [Fact]
        public void CompareDataSet_tells_changed_and_missing_rows()
        {
            using (JibaiRateUpdateForm form = Stand.Form())
            {
                string date;
                dsJibaiRate ds1 = Stand.Import(form, Stand.Rate2023, out date);
                dsJibaiRate ds2 = Stand.Import(form, Stand.Rate2023, out date);
                // Two imports of the same file compare as equal.
                Assert.False((bool)Stand.Call(form, "CompareDataSet", ds1, ds2));

                // Changing one value in month 3 is enough to make the sets differ.
                ds2.JibaiRate.FindBymonth(3)["toku"] = 1;
                Assert.True((bool)Stand.Call(form, "CompareDataSet", ds1, ds2));

                dsJibaiRate fewer = Stand.Import(form, Stand.Rate2023, out date);
                fewer.JibaiRate.Rows.Remove(fewer.JibaiRate.FindBymonth(40));
                // A missing month is reported with either argument order, so the check runs both
                // ways.
                Assert.True((bool)Stand.Call(form, "CompareDataSet", ds1, fewer));
                Assert.True((bool)Stand.Call(form, "CompareDataSet", fewer, ds1));
            }
        }

        [Fact]
        public void SetModifyFlag_keeps_the_values_and_marks_every_row_modified()
        {
            using (JibaiRateUpdateForm form = Stand.Form())
            {
                string date;
                dsJibaiRate ds = Stand.Import(form, Stand.Rate2023, out date);
                // AcceptChanges sets every row to Unchanged first, so a Modified state afterwards
                // can only come from SetModifyFlag.
                ds.AcceptChanges();
                // A second import keeps the values as they were before the call, for the
                // comparison below.
                dsJibaiRate before = Stand.Import(form, Stand.Rate2023, out date);

                Stand.Call(form, "SetModifyFlag", ds);

                Assert.All(ds.JibaiRate.Rows.Cast<DataRow>(), r => Assert.Equal(DataRowState.Modified, r.RowState));
                Assert.False((bool)Stand.Call(form, "CompareDataSet", before, ds));
            }
        }

        [Fact]
        public void GetAreaKubunCode_numbers_the_regions_and_gives_0_to_others()
        {
            using (JibaiRateUpdateForm form = Stand.Form())
            {
                // The four regions give 0, 1, 2 and 3, and the extra name gives 0, the same as the
                // first region.
                Assert.Equal(new byte[] { 0, 1, 2, 3, 0 },
                    Regions.Concat(new[] { "離島" }).Select(name => (byte)Stand.Call(form, "GetAreaKubunCode", name)));
            }
        }
    }
}
