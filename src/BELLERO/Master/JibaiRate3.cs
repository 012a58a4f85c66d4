/*
 * Derives from BELLERO.Data.Connections and wires a SqlDataAdapter for the JibaiRate3 table on
 * ServerConn. The insert, select and update SQL are loaded from resources, and cmdTableCheck
 * counts a dbo user table of that name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace BELLERO.Master
{
    /// <summary>
    /// Summary description for JibaiRate3
    /// </summary>
    public class JibaiRate3 : BELLERO.Data.Connections
    {
        // コンストラクタ
        public JibaiRate3(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
        public JibaiRate3()
        {
            InitializeComponent();
        }

		public System.Data.SqlClient.SqlDataAdapter daJibaiRate3;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
		public System.Data.SqlClient.SqlCommand cmdTableCheck;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Update and delete find rows by the Original versions of area_kbn, date and month, so a
		/// row whose key columns were edited still matches its stored record.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JibaiRate3));
			this.daJibaiRate3 = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.cmdTableCheck = new System.Data.SqlClient.SqlCommand();
			// 
			// daJibaiRate3
			// 
			this.daJibaiRate3.DeleteCommand = this.sqlDeleteCommand1;
			this.daJibaiRate3.InsertCommand = this.sqlInsertCommand1;
			this.daJibaiRate3.SelectCommand = this.sqlSelectCommand1;
			this.daJibaiRate3.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																																													 new System.Data.Common.DataTableMapping("Table", "JibaiRate3", new System.Data.Common.DataColumnMapping[] {
																																																																																																								new System.Data.Common.DataColumnMapping("area_kbn", "area_kbn"),
																																																																																																								new System.Data.Common.DataColumnMapping("date", "date"),
																																																																																																								new System.Data.Common.DataColumnMapping("month", "month"),
																																																																																																								new System.Data.Common.DataColumnMapping("noriaieigyou", "noriaieigyou"),
																																																																																																								new System.Data.Common.DataColumnMapping("noriaijika", "noriaijika"),
																																																																																																								new System.Data.Common.DataColumnMapping("eigyoujouyouA", "eigyoujouyouA"),
																																																																																																								new System.Data.Common.DataColumnMapping("eigyoujouyouB", "eigyoujouyouB"),
																																																																																																								new System.Data.Common.DataColumnMapping("eigyoujouyouC", "eigyoujouyouC"),
																																																																																																								new System.Data.Common.DataColumnMapping("eigyoujouyouD", "eigyoujouyouD"),
																																																																																																								new System.Data.Common.DataColumnMapping("jikajouyou", "jikajouyou"),
																																																																																																								new System.Data.Common.DataColumnMapping("hukaeigyouover", "hukaeigyouover"),
																																																																																																								new System.Data.Common.DataColumnMapping("hukaeigyouunder", "hukaeigyouunder"),
																																																																																																								new System.Data.Common.DataColumnMapping("hukajikaover", "hukajikaover"),
																																																																																																								new System.Data.Common.DataColumnMapping("hukajikaunder", "hukajikaunder"),
																																																																																																								new System.Data.Common.DataColumnMapping("shoukaeigyou", "shoukaeigyou"),
																																																																																																								new System.Data.Common.DataColumnMapping("shoukajika", "shoukajika"),
																																																																																																								new System.Data.Common.DataColumnMapping("shouni", "shouni"),
																																																																																																								new System.Data.Common.DataColumnMapping("keitai", "keitai"),
																																																																																																								new System.Data.Common.DataColumnMapping("keigai", "keigai"),
																																																																																																								new System.Data.Common.DataColumnMapping("gentuki", "gentuki"),
																																																																																																								new System.Data.Common.DataColumnMapping("toku", "toku"),
																																																																																																								new System.Data.Common.DataColumnMapping("kinkyu", "kinkyu"),
																																																																																																								new System.Data.Common.DataColumnMapping("shouhinA", "shouhinA"),
																																																																																																								new System.Data.Common.DataColumnMapping("shouhinB", "shouhinB"),
																																																																																																								new System.Data.Common.DataColumnMapping("shouhinCtai", "shouhinCtai"),
																																																																																																								new System.Data.Common.DataColumnMapping("shouhinCgai", "shouhinCgai"),
																																																																																																								new System.Data.Common.DataColumnMapping("tokuA", "tokuA"),
																																																																																																								new System.Data.Common.DataColumnMapping("tokuB", "tokuB"),
																																																																																																								new System.Data.Common.DataColumnMapping("tokuCA", "tokuCA"),
																																																																																																								new System.Data.Common.DataColumnMapping("tokuCB", "tokuCB"),
																																																																																																								new System.Data.Common.DataColumnMapping("tokuCC", "tokuCC"),
																																																																																																								new System.Data.Common.DataColumnMapping("tokuCD", "tokuCD"),
																																																																																																								new System.Data.Common.DataColumnMapping("hiken", "hiken"),
																																																																																																								new System.Data.Common.DataColumnMapping("hikentai", "hikentai"),
																																																																																																								new System.Data.Common.DataColumnMapping("hikengai", "hikengai"),
																																																																																																								new System.Data.Common.DataColumnMapping("tajima1", "tajima1"),
																																																																																																								new System.Data.Common.DataColumnMapping("tajima2", "tajima2")})});
			this.daJibaiRate3.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = "DELETE FROM [JibaiRate3] WHERE (([area_kbn] = @Original_area_kbn) AND ([date] = @" +
				"Original_date) AND ([month] = @Original_month))";
			this.sqlDeleteCommand1.Connection = ServerConn;
			this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																																													 new System.Data.SqlClient.SqlParameter("@Original_area_kbn", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "area_kbn", System.Data.DataRowVersion.Original, null),
																																													 new System.Data.SqlClient.SqlParameter("@Original_date", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "date", System.Data.DataRowVersion.Original, null),
																																													 new System.Data.SqlClient.SqlParameter("@Original_month", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "month", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
			this.sqlInsertCommand1.Connection = ServerConn;
			this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																																													 new System.Data.SqlClient.SqlParameter("@area_kbn", System.Data.SqlDbType.TinyInt, 0, "area_kbn"),
																																													 new System.Data.SqlClient.SqlParameter("@date", System.Data.SqlDbType.Int, 0, "date"),
																																													 new System.Data.SqlClient.SqlParameter("@month", System.Data.SqlDbType.TinyInt, 0, "month"),
																																													 new System.Data.SqlClient.SqlParameter("@noriaieigyou", System.Data.SqlDbType.Int, 0, "noriaieigyou"),
																																													 new System.Data.SqlClient.SqlParameter("@noriaijika", System.Data.SqlDbType.Int, 0, "noriaijika"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouA", System.Data.SqlDbType.Int, 0, "eigyoujouyouA"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouB", System.Data.SqlDbType.Int, 0, "eigyoujouyouB"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouC", System.Data.SqlDbType.Int, 0, "eigyoujouyouC"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouD", System.Data.SqlDbType.Int, 0, "eigyoujouyouD"),
																																													 new System.Data.SqlClient.SqlParameter("@jikajouyou", System.Data.SqlDbType.Int, 0, "jikajouyou"),
																																													 new System.Data.SqlClient.SqlParameter("@hukaeigyouover", System.Data.SqlDbType.Int, 0, "hukaeigyouover"),
																																													 new System.Data.SqlClient.SqlParameter("@hukaeigyouunder", System.Data.SqlDbType.Int, 0, "hukaeigyouunder"),
																																													 new System.Data.SqlClient.SqlParameter("@hukajikaover", System.Data.SqlDbType.Int, 0, "hukajikaover"),
																																													 new System.Data.SqlClient.SqlParameter("@hukajikaunder", System.Data.SqlDbType.Int, 0, "hukajikaunder"),
																																													 new System.Data.SqlClient.SqlParameter("@shoukaeigyou", System.Data.SqlDbType.Int, 0, "shoukaeigyou"),
																																													 new System.Data.SqlClient.SqlParameter("@shoukajika", System.Data.SqlDbType.Int, 0, "shoukajika"),
																																													 new System.Data.SqlClient.SqlParameter("@shouni", System.Data.SqlDbType.Int, 0, "shouni"),
																																													 new System.Data.SqlClient.SqlParameter("@keitai", System.Data.SqlDbType.Int, 0, "keitai"),
																																													 new System.Data.SqlClient.SqlParameter("@keigai", System.Data.SqlDbType.Int, 0, "keigai"),
																																													 new System.Data.SqlClient.SqlParameter("@gentuki", System.Data.SqlDbType.Int, 0, "gentuki"),
																																													 new System.Data.SqlClient.SqlParameter("@toku", System.Data.SqlDbType.Int, 0, "toku"),
																																													 new System.Data.SqlClient.SqlParameter("@kinkyu", System.Data.SqlDbType.Int, 0, "kinkyu"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinA", System.Data.SqlDbType.Int, 0, "shouhinA"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinB", System.Data.SqlDbType.Int, 0, "shouhinB"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinCtai", System.Data.SqlDbType.Int, 0, "shouhinCtai"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinCgai", System.Data.SqlDbType.Int, 0, "shouhinCgai"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuA", System.Data.SqlDbType.Int, 0, "tokuA"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuB", System.Data.SqlDbType.Int, 0, "tokuB"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCA", System.Data.SqlDbType.Int, 0, "tokuCA"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCB", System.Data.SqlDbType.Int, 0, "tokuCB"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCC", System.Data.SqlDbType.Int, 0, "tokuCC"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCD", System.Data.SqlDbType.Int, 0, "tokuCD"),
																																													 new System.Data.SqlClient.SqlParameter("@hiken", System.Data.SqlDbType.Int, 0, "hiken"),
																																													 new System.Data.SqlClient.SqlParameter("@hikentai", System.Data.SqlDbType.Int, 0, "hikentai"),
																																													 new System.Data.SqlClient.SqlParameter("@hikengai", System.Data.SqlDbType.Int, 0, "hikengai"),
																																													 new System.Data.SqlClient.SqlParameter("@tajima1", System.Data.SqlDbType.Int, 0, "tajima1"),
																																													 new System.Data.SqlClient.SqlParameter("@tajima2", System.Data.SqlDbType.Int, 0, "tajima2")});
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = resources.GetString("sqlSelectCommand1.CommandText");
			this.sqlSelectCommand1.Connection = ServerConn;
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
			this.sqlUpdateCommand1.Connection = ServerConn;
			this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
																																													 new System.Data.SqlClient.SqlParameter("@area_kbn", System.Data.SqlDbType.TinyInt, 0, "area_kbn"),
																																													 new System.Data.SqlClient.SqlParameter("@date", System.Data.SqlDbType.Int, 0, "date"),
																																													 new System.Data.SqlClient.SqlParameter("@month", System.Data.SqlDbType.TinyInt, 0, "month"),
																																													 new System.Data.SqlClient.SqlParameter("@noriaieigyou", System.Data.SqlDbType.Int, 0, "noriaieigyou"),
																																													 new System.Data.SqlClient.SqlParameter("@noriaijika", System.Data.SqlDbType.Int, 0, "noriaijika"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouA", System.Data.SqlDbType.Int, 0, "eigyoujouyouA"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouB", System.Data.SqlDbType.Int, 0, "eigyoujouyouB"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouC", System.Data.SqlDbType.Int, 0, "eigyoujouyouC"),
																																													 new System.Data.SqlClient.SqlParameter("@eigyoujouyouD", System.Data.SqlDbType.Int, 0, "eigyoujouyouD"),
																																													 new System.Data.SqlClient.SqlParameter("@jikajouyou", System.Data.SqlDbType.Int, 0, "jikajouyou"),
																																													 new System.Data.SqlClient.SqlParameter("@hukaeigyouover", System.Data.SqlDbType.Int, 0, "hukaeigyouover"),
																																													 new System.Data.SqlClient.SqlParameter("@hukaeigyouunder", System.Data.SqlDbType.Int, 0, "hukaeigyouunder"),
																																													 new System.Data.SqlClient.SqlParameter("@hukajikaover", System.Data.SqlDbType.Int, 0, "hukajikaover"),
																																													 new System.Data.SqlClient.SqlParameter("@hukajikaunder", System.Data.SqlDbType.Int, 0, "hukajikaunder"),
																																													 new System.Data.SqlClient.SqlParameter("@shoukaeigyou", System.Data.SqlDbType.Int, 0, "shoukaeigyou"),
																																													 new System.Data.SqlClient.SqlParameter("@shoukajika", System.Data.SqlDbType.Int, 0, "shoukajika"),
																																													 new System.Data.SqlClient.SqlParameter("@shouni", System.Data.SqlDbType.Int, 0, "shouni"),
																																													 new System.Data.SqlClient.SqlParameter("@keitai", System.Data.SqlDbType.Int, 0, "keitai"),
																																													 new System.Data.SqlClient.SqlParameter("@keigai", System.Data.SqlDbType.Int, 0, "keigai"),
																																													 new System.Data.SqlClient.SqlParameter("@gentuki", System.Data.SqlDbType.Int, 0, "gentuki"),
																																													 new System.Data.SqlClient.SqlParameter("@toku", System.Data.SqlDbType.Int, 0, "toku"),
																																													 new System.Data.SqlClient.SqlParameter("@kinkyu", System.Data.SqlDbType.Int, 0, "kinkyu"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinA", System.Data.SqlDbType.Int, 0, "shouhinA"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinB", System.Data.SqlDbType.Int, 0, "shouhinB"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinCtai", System.Data.SqlDbType.Int, 0, "shouhinCtai"),
																																													 new System.Data.SqlClient.SqlParameter("@shouhinCgai", System.Data.SqlDbType.Int, 0, "shouhinCgai"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuA", System.Data.SqlDbType.Int, 0, "tokuA"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuB", System.Data.SqlDbType.Int, 0, "tokuB"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCA", System.Data.SqlDbType.Int, 0, "tokuCA"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCB", System.Data.SqlDbType.Int, 0, "tokuCB"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCC", System.Data.SqlDbType.Int, 0, "tokuCC"),
																																													 new System.Data.SqlClient.SqlParameter("@tokuCD", System.Data.SqlDbType.Int, 0, "tokuCD"),
																																													 new System.Data.SqlClient.SqlParameter("@hiken", System.Data.SqlDbType.Int, 0, "hiken"),
																																													 new System.Data.SqlClient.SqlParameter("@hikentai", System.Data.SqlDbType.Int, 0, "hikentai"),
																																													 new System.Data.SqlClient.SqlParameter("@hikengai", System.Data.SqlDbType.Int, 0, "hikengai"),
																																													 new System.Data.SqlClient.SqlParameter("@tajima1", System.Data.SqlDbType.Int, 0, "tajima1"),
																																													 new System.Data.SqlClient.SqlParameter("@tajima2", System.Data.SqlDbType.Int, 0, "tajima2"),
																																													 new System.Data.SqlClient.SqlParameter("@Original_area_kbn", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "area_kbn", System.Data.DataRowVersion.Original, null),
																																													 new System.Data.SqlClient.SqlParameter("@Original_date", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "date", System.Data.DataRowVersion.Original, null),
																																													 new System.Data.SqlClient.SqlParameter("@Original_month", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "month", System.Data.DataRowVersion.Original, null)});
			// 
			// cmdTableCheck
			// 
			this.cmdTableCheck.CommandText = "SELECT            COUNT(name) AS table_count\r\nFROM              sysobjects\r\nWHERE          " +
				"   (id = OBJECT_ID(N\'[dbo].[JibaiRate3]\')) AND (OBJECTPROPERTY(id, N\'IsUserTable\')" +
				" = 1)";
			this.cmdTableCheck.Connection = ServerConn;
		}
    }
}
