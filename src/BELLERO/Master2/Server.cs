/*
 * Server loads and saves three rate tables through the adapter classes JibaiRate, JibaiRate2 and
 * JibaiRate3. Each call creates its own adapter object and disposes it with using. Load methods
 * fill a typed dataset through the inherited FillTrim or Fill. The month overloads first add a
 * WHERE clause and a parameter to the adapter's select command. LoadJibaiCode methods scan every
 * amount column of every row for one value and return codes of the form month * 100 + column
 * ordinal. CheckJibaiRate3 checks once whether the JibaiRate3 table exists and caches the answer
 * in bJibaiRate3.
 */
namespace BELLERO.Master2
{
    using System.Collections;
    using System.EnterpriseServices;
    using System.Windows.Forms;
    using BELLERO.Data;
    using BELLERO.Master;


    #region クライアント側コンポネット

    /// <summary>
    /// メンテナンスサーバのローカル側を提供するクラスです。
    /// </summary>
    public class Server : ServerBase
    {
        // 物価テーブルチェックフラグ
        private int bJibaiRate3 = -1;

        // コンストラクタ（ローカル）
        public Server()
        {
        }

        #region	物価データID
        /// <summary>
        /// 物価データIDのデータセットを取得します。
        /// </summary>
        /// <returns>物価データIDのデータセット</returns>
        public dsJibaiRate LoadJibaiRate()
        {
            dsJibaiRate ds = new dsJibaiRate();
            using (JibaiRate cn = new JibaiRate())
            {
                // The rows go into the typed table ds.JibaiRate, which the caller receives and
                // must dispose.
                this.FillTrim(cn.daJibaiRate, ds.JibaiRate, true);
            }
            return ds;
        }

        /// <summary>
        /// 物価データIDのデータセットを取得します。
        /// </summary>
        /// <param name="month">対象月</param>
        /// <returns>物価データIDのデータセット</returns>
        public dsJibaiRate LoadJibaiRate(int month)
        {
            dsJibaiRate ds = new dsJibaiRate();
            using (JibaiRate cn = new JibaiRate())
            {
                // The filter is added by appending text to the select command before Fill runs;
                // the month value travels as a parameter, not as SQL text.
                cn.daJibaiRate.SelectCommand.CommandText += " where month = @month";
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@month", month);
                cn.daJibaiRate.SelectCommand.Parameters.Add(param);
                this.FillTrim(cn.daJibaiRate, ds.JibaiRate, true);
            }
            return ds;
        }

        /// <summary>
        /// 物価データコードIDのデータセットを取得します。
        /// </summary>
        /// <param name="jibairate">料金</param>
        /// <returns>物価データコードIDのデータセット</returns>
        public int[] LoadJibaiCode(int jibairate)
        {
            dsJibaiRate ds = new dsJibaiRate();
            using (JibaiRate cn = new JibaiRate())
            {
                // This method uses plain Fill here, while the load methods use FillTrim.
                this.Fill(cn.daJibaiRate, ds.JibaiRate);
            }
            // 配列のセット
            ArrayList col = new ArrayList();
            foreach (dsJibaiRate.JibaiRateRow Row in ds.JibaiRate)
            {
                // Column 0 is skipped, and every later column is treated as an amount to compare.
                for (int x = 1; x < ds.JibaiRate.Columns.Count; x++)
                {
                    // The cast unboxes the cell, so each scanned cell must hold a non-null int.
                    if (jibairate == (int)Row[x])
                    {
                        // The code is month * 100 + (column index - 1). For example, a match in
                        // month 4 at column 3 gives 400 + 3 - 1 = 402. Every matching cell adds
                        // one code, and no match gives an empty array.
                        col.Add((Row.month * 100) + x - 1);
                    }
                }
            }
            ds.Dispose();
            return (int[])col.ToArray(typeof(int));
        }

        /// <summary>
        /// 物価データIDのデータセットを更新します。
        /// </summary>
        /// <param name="ds">物価データIDのデータセット</param>
        public void UpdateJibaiRate(dsJibaiRate ds)
        {
            using (JibaiRate cn = new JibaiRate())
            {
                // Pushes the dataset's pending inserts, updates and deletes through the adapter's
                // commands.
                this.Update(cn.daJibaiRate, ds);
            }
        }
        #endregion

        #region 物価データID2
        /// <summary>
        /// 物価データ2IDのデータセットを取得します。
        /// </summary>
        /// <returns>物価データ2IDのデータセット</returns>
        [AutoComplete]
        public dsJibaiRate LoadJibaiRate2()
        {
            dsJibaiRate ds = new dsJibaiRate();
            using (JibaiRate2 cn = new JibaiRate2())
            {
                // The JibaiRate2 adapter maps its result into the table named JibaiRate, so this
                // data shares the typed table used for JibaiRate.
                this.FillTrim(cn.daJibaiRate2, ds.JibaiRate, true);
            }
            return ds;
        }

        /// <summary>
        /// 物価データ2IDのデータセットを取得します。
        /// </summary>
        /// <param name="month">対象月</param>
        /// <returns>物価データ2IDのデータセット</returns>
        [AutoComplete]
        public dsJibaiRate LoadJibaiRate2(int month)
        {
            dsJibaiRate ds = new dsJibaiRate();
            using (JibaiRate2 cn = new JibaiRate2())
            {
                // JibaiRate2's base select ends in "FROM JibaiRate2", so appending gives "... FROM
                // JibaiRate2 where month = @month". The adapter is new for this call, so the
                // filter does not carry into later calls.
                cn.daJibaiRate2.SelectCommand.CommandText += " where month = @month";
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@month", month);
                cn.daJibaiRate2.SelectCommand.Parameters.Add(param);
                this.FillTrim(cn.daJibaiRate2, ds.JibaiRate, true);
            }
            return ds;
        }

        /// <summary>
        /// 物価データコードID2のデータセットを取得します。
        /// </summary>
        /// <param name="jibairate">料金</param>
        /// <returns>物価データコードID2のデータセット</returns>
        [AutoComplete]
        public int[] LoadJibaiCode2(int jibairate)
        {
            // 配列のセット
            ArrayList col = new ArrayList();

            // The dataset is disposed by using once the scan ends. Codes are built in the same way
            // as in LoadJibaiCode.
            using (dsJibaiRate ds = new dsJibaiRate())
            {
                using (JibaiRate2 cn = new JibaiRate2())
                {
                    this.Fill(cn.daJibaiRate2, ds.JibaiRate);
                }
                foreach (dsJibaiRate.JibaiRateRow Row in ds.JibaiRate)
                {
                    for (int x = 1; x < ds.JibaiRate.Columns.Count; x++)
                    {
                        if (jibairate == (int)Row[x])
                        {
                            // A match in month 12 at column 5 gives 1200 + 5 - 1 = 1204.
                            col.Add((Row.month * 100) + x - 1);
                        }
                    }
                }
            }
            return (int[])col.ToArray(typeof(int));
        }

        /// <summary>
        /// 物価データ2IDのデータセットを更新します。
        /// </summary>
        /// <param name="ds">物価データ2IDのデータセット</param>
        [AutoComplete]
        public void UpdateJibaiRate2(dsJibaiRate ds)
        {
            using (JibaiRate2 cn = new JibaiRate2())
            {
                // For JibaiRate2, updates and deletes match on @Original_month, so a row whose
                // month was edited is still found. Inserts and updates then re-select the row by
                // its new month.
                this.Update(cn.daJibaiRate2, ds);
            }
        }
        #endregion

        #region	物価データID3
        /// <summary>
        /// 物価データ3IDのデータセットを取得します。
        /// </summary>
        /// <returns>物価データ3IDのデータセット</returns>
        public dsJibaiRate3 LoadJibaiRate3()
        {
            dsJibaiRate3 ds = new dsJibaiRate3();
            using (JibaiRate3 cn = new JibaiRate3())
            {
                this.FillTrim(cn.daJibaiRate3, ds.JibaiRate3, true);
            }
            return ds;
        }

        /// <summary>
        /// 物価データ3IDのデータセットを取得します。
        /// </summary>
        /// <param name="month">対象月</param>
        /// <returns>物価データ3IDのデータセット</returns>
        public dsJibaiRate3 LoadJibaiRate3(int month)
        {
            dsJibaiRate3 ds = new dsJibaiRate3();
            using (JibaiRate3 cn = new JibaiRate3())
            {
                cn.daJibaiRate3.SelectCommand.CommandText += " where month = @month";
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@month", month);
                cn.daJibaiRate3.SelectCommand.Parameters.Add(param);
                this.FillTrim(cn.daJibaiRate3, ds.JibaiRate3, true);
            }
            return ds;
        }

        /// <summary>
        /// 物価データコードID3のデータセットを取得します。
        /// </summary>
        /// <param name="jibairate">料金</param>
        /// <returns>物価データコードID3のデータセット</returns>
        public int[] LoadJibaiCode3(int jibairate)
        {
            using (dsJibaiRate3 ds = new dsJibaiRate3())
            {
                using (JibaiRate3 cn = new JibaiRate3())
                {
                    // Unlike the other two code lookups, this one loads through FillTrim.
                    this.FillTrim(cn.daJibaiRate3, ds.JibaiRate3, true);
                }
                // 配列のセット
                ArrayList col = new ArrayList();
                foreach (dsJibaiRate3.JibaiRate3Row Row in ds.JibaiRate3)
                {
                    // Columns 0 to 2 are area_kbn, date and month, so the amounts start at 3.
                    for (int x = 3; x < ds.JibaiRate3.Columns.Count; x++)
                    {
                        if (jibairate == (int)Row[x])
                        {
                            // The encoding is month * 100 + the amount column's ordinal (column
                            // index - 3), the same codes as for the other two tables.
                            col.Add((Row.month * 100) + x - 3);
                        }
                    }
                }
                // Returning inside using still disposes the dataset, but only after the array is
                // built.
                return (int[])col.ToArray(typeof(int));
            }
        }

        /// <summary>
        /// 物価データ3IDのデータセットを更新します。
        /// </summary>
        /// <param name="ds">物価データ3IDのデータセット</param>
        public void UpdateJibaiRate3(dsJibaiRate3 ds)
        {
            using (JibaiRate3 cn = new JibaiRate3())
            {
                this.Update(cn.daJibaiRate3, ds);
            }
        }

        /// <summary>
        /// 物価データ3IDのテーブルチェックをします。
        /// </summary>
        /// <returns>TRUE or FALSE</returns>
        public int CheckJibaiRate3
        {
            get
            {
                // -1 means not checked yet. After the first query the value stays 1 or 0 for the
                // life of this Server, so a table created later is not seen by this instance.
                if (this.bJibaiRate3 != -1)
                {
                    return bJibaiRate3;
                }
                using (JibaiRate3 cn = new JibaiRate3())
                {
                    // ExecuteScalar needs an open connection. The finally block closes it even
                    // when the query throws.
                    cn.cmdTableCheck.Connection.Open();
                    int count = 0;
                    try
                    {
                        // OBJECT_ID yields NULL when dbo.JibaiRate3 does not exist, so no
                        // sysobjects row matches and COUNT returns 0. The IsUserTable test
                        // excludes objects of that name that are not user tables.
                        cn.cmdTableCheck.CommandText = "SELECT COUNT(name) AS table_count FROM sysobjects WHERE (id = OBJECT_ID(N'[dbo].[JibaiRate3]')) AND (OBJECTPROPERTY(id, N'IsUserTable') = 1)";
                        // COUNT returns a SQL int, so unboxing the scalar as int matches its type.
                        count = (int)cn.cmdTableCheck.ExecuteScalar();
                    }
                    finally
                    {
                        cn.cmdTableCheck.Connection.Close();
                    }
                    // The cache stores 1 for a table that exists and 0 for one that is missing.
                    if (count > 0)
                    {
                        this.bJibaiRate3 = 1;
                    }
                    else
                    {
                        this.bJibaiRate3 = 0;
                    }
                }
                return this.bJibaiRate3;
            }
        }
        #endregion
    }
    #endregion
}
