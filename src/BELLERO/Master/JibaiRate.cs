/*
 * Pairs a SqlDataAdapter with the JibaiRate table, keyed by month, on the inherited ServerConn.
 * Insert and update re-select the row so the DataTable picks up the values stored on the server.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using BELLERO.Data;

namespace BELLERO.Master
{
	/// <summary>
	/// JibaiRate の概要の説明です。
	/// </summary>
	public class JibaiRate : BELLERO.Data.Connections
	{
		public System.Data.SqlClient.SqlDataAdapter daJibaiRate;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// No explicit base call, so the parameterless base constructor runs and builds ServerConn
		/// from the Server settings first.
		/// </summary>
		public JibaiRate(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		public JibaiRate()
		{
			InitializeComponent();
		}
		private void InitializeComponent()
		{
			this.daJibaiRate = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			// 
			// daJibaiRate
			// 
			this.daJibaiRate.DeleteCommand = this.sqlDeleteCommand1;
			this.daJibaiRate.InsertCommand = this.sqlInsertCommand1;
			this.daJibaiRate.SelectCommand = this.sqlSelectCommand1;
			this.daJibaiRate.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								  new System.Data.Common.DataTableMapping("Table", "JibaiRate", new System.Data.Common.DataColumnMapping[] {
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
			this.daJibaiRate.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "SELECT month, noriaieigyou, noriaijika, eigyoujouyouA, eigyoujouyouB, eigyoujouyo" +
				"uC, eigyoujouyouD, jikajouyou, hukaeigyouover, hukaeigyouunder, hukajikaover, h" +
				"ukajikaunder, shoukaeigyou, shoukajika, shouni, keitai, keigai, gentuki, toku, " +
				"kinkyu, shouhinA, shouhinB, shouhinCtai, shouhinCgai, tokuA, tokuB, tokuCA, toku" +
				"CB, tokuCC, tokuCD, hiken, hikentai, hikengai, tajima1, tajima2 FROM JibaiRate";
			this.sqlSelectCommand1.Connection = this.ServerConn;
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = "INSERT INTO JibaiRate(month, noriaieigyou, noriaijika, eigyoujouyouA, eigyoujouy" +
				"ouB, eigyoujouyouC, eigyoujouyouD, jikajouyou, hukaeigyouover, hukaeigyouunder," +
				" hukajikaover, hukajikaunder, shoukaeigyou, shoukajika, shouni, keitai, keigai, " +
				"gentuki, toku, kinkyu, shouhinA, shouhinB, shouhinCtai, shouhinCgai, tokuA, toku" +
				"B, tokuCA, tokuCB, tokuCC, tokuCD, hiken, hikentai, hikengai, tajima1, tajima2) " +
				"VALUES (@month, @noriaieigyou, @noriaijika, @eigyoujouyouA, @eigyoujouyouB, @eig" +
				"youjouyouC, @eigyoujouyouD, @jikajouyou, @hukaeigyouover, @hukaeigyouunder, @huk" +
				"ajikaover, @hukajikaunder, @shoukaeigyou, @shoukajika, @shouni, @keitai, @keigai" +
				", @gentuki, @toku, @kinkyu, @shouhinA, @shouhinB, @shouhinCtai, @shouhinCgai, @t" +
				"okuA, @tokuB, @tokuCA, @tokuCB, @tokuCC, @tokuCD, @hiken, @hikentai, @hikengai, " +
				"@tajima1, @tajima2); SELECT month, noriaieigyou, noriaijika, eigyoujouyouA, eigy" +
				"oujouyouB, eigyoujouyouC, eigyoujouyouD, jikajouyou, hukaeigyouover, hukaeigyouu" +
				"nder, hukajikaover, hukajikaunder, shoukaeigyou, shoukajika, shouni, keitai, kei" +
				"gai, gentuki, toku, kinkyu, shouhinA, shouhinB, shouhinCtai, shouhinCgai, tokuA," +
				" tokuB, tokuCA, tokuCB, tokuCC, tokuCD, hiken, hikentai, hikengai, tajima1, taji" +
				"ma2 FROM JibaiRate WHERE (month = @month)";
			this.sqlInsertCommand1.Connection = this.ServerConn;
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@month", System.Data.SqlDbType.TinyInt, 1, "month"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@noriaieigyou", System.Data.SqlDbType.Int, 4, "noriaieigyou"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@noriaijika", System.Data.SqlDbType.Int, 4, "noriaijika"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouA", System.Data.SqlDbType.Int, 4, "eigyoujouyouA"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouB", System.Data.SqlDbType.Int, 4, "eigyoujouyouB"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouC", System.Data.SqlDbType.Int, 4, "eigyoujouyouC"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouD", System.Data.SqlDbType.Int, 4, "eigyoujouyouD"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@jikajouyou", System.Data.SqlDbType.Int, 4, "jikajouyou"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukaeigyouover", System.Data.SqlDbType.Int, 4, "hukaeigyouover"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukaeigyouunder", System.Data.SqlDbType.Int, 4, "hukaeigyouunder"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukajikaover", System.Data.SqlDbType.Int, 4, "hukajikaover"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukajikaunder", System.Data.SqlDbType.Int, 4, "hukajikaunder"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shoukaeigyou", System.Data.SqlDbType.Int, 4, "shoukaeigyou"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shoukajika", System.Data.SqlDbType.Int, 4, "shoukajika"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouni", System.Data.SqlDbType.Int, 4, "shouni"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@keitai", System.Data.SqlDbType.Int, 4, "keitai"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@keigai", System.Data.SqlDbType.Int, 4, "keigai"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@gentuki", System.Data.SqlDbType.Int, 4, "gentuki"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@toku", System.Data.SqlDbType.Int, 4, "toku"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@kinkyu", System.Data.SqlDbType.Int, 4, "kinkyu"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinA", System.Data.SqlDbType.Int, 4, "shouhinA"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinB", System.Data.SqlDbType.Int, 4, "shouhinB"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinCtai", System.Data.SqlDbType.Int, 4, "shouhinCtai"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinCgai", System.Data.SqlDbType.Int, 4, "shouhinCgai"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuA", System.Data.SqlDbType.Int, 4, "tokuA"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuB", System.Data.SqlDbType.Int, 4, "tokuB"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCA", System.Data.SqlDbType.Int, 4, "tokuCA"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCB", System.Data.SqlDbType.Int, 4, "tokuCB"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCC", System.Data.SqlDbType.Int, 4, "tokuCC"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCD", System.Data.SqlDbType.Int, 4, "tokuCD"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hiken", System.Data.SqlDbType.Int, 4, "hiken"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hikentai", System.Data.SqlDbType.Int, 4, "hikentai"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hikengai", System.Data.SqlDbType.Int, 4, "hikengai"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tajima1", System.Data.SqlDbType.Int, 4, "tajima1"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tajima2", System.Data.SqlDbType.Int, 4, "tajima2"));
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = @"UPDATE JibaiRate SET month = @month, noriaieigyou = @noriaieigyou, noriaijika = @noriaijika, eigyoujouyouA = @eigyoujouyouA, eigyoujouyouB = @eigyoujouyouB, eigyoujouyouC = @eigyoujouyouC, eigyoujouyouD = @eigyoujouyouD, jikajouyou = @jikajouyou, hukaeigyouover = @hukaeigyouover, hukaeigyouunder = @hukaeigyouunder, hukajikaover = @hukajikaover, hukajikaunder = @hukajikaunder, shoukaeigyou = @shoukaeigyou, shoukajika = @shoukajika, shouni = @shouni, keitai = @keitai, keigai = @keigai, gentuki = @gentuki, toku = @toku, kinkyu = @kinkyu, shouhinA = @shouhinA, shouhinB = @shouhinB, shouhinCtai = @shouhinCtai, shouhinCgai = @shouhinCgai, tokuA = @tokuA, tokuB = @tokuB, tokuCA = @tokuCA, tokuCB = @tokuCB, tokuCC = @tokuCC, tokuCD = @tokuCD, hiken = @hiken, hikentai = @hikentai, hikengai = @hikengai, tajima1 = @tajima1, tajima2 = @tajima2 WHERE (month = @Original_month); SELECT month, noriaieigyou, noriaijika, eigyoujouyouA, eigyoujouyouB, eigyoujouyouC, eigyoujouyouD, jikajouyou, hukaeigyouover, hukaeigyouunder, hukajikaover, hukajikaunder, shoukaeigyou, shoukajika, shouni, keitai, keigai, gentuki, toku, kinkyu, shouhinA, shouhinB, shouhinCtai, shouhinCgai, tokuA, tokuB, tokuCA, tokuCB, tokuCC, tokuCD, hiken, hikentai, hikengai, tajima1, tajima2 FROM JibaiRate WHERE (month = @month)";
			this.sqlUpdateCommand1.Connection = this.ServerConn;
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@month", System.Data.SqlDbType.TinyInt, 1, "month"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@noriaieigyou", System.Data.SqlDbType.Int, 4, "noriaieigyou"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@noriaijika", System.Data.SqlDbType.Int, 4, "noriaijika"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouA", System.Data.SqlDbType.Int, 4, "eigyoujouyouA"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouB", System.Data.SqlDbType.Int, 4, "eigyoujouyouB"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouC", System.Data.SqlDbType.Int, 4, "eigyoujouyouC"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@eigyoujouyouD", System.Data.SqlDbType.Int, 4, "eigyoujouyouD"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@jikajouyou", System.Data.SqlDbType.Int, 4, "jikajouyou"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukaeigyouover", System.Data.SqlDbType.Int, 4, "hukaeigyouover"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukaeigyouunder", System.Data.SqlDbType.Int, 4, "hukaeigyouunder"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukajikaover", System.Data.SqlDbType.Int, 4, "hukajikaover"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hukajikaunder", System.Data.SqlDbType.Int, 4, "hukajikaunder"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shoukaeigyou", System.Data.SqlDbType.Int, 4, "shoukaeigyou"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shoukajika", System.Data.SqlDbType.Int, 4, "shoukajika"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouni", System.Data.SqlDbType.Int, 4, "shouni"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@keitai", System.Data.SqlDbType.Int, 4, "keitai"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@keigai", System.Data.SqlDbType.Int, 4, "keigai"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@gentuki", System.Data.SqlDbType.Int, 4, "gentuki"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@toku", System.Data.SqlDbType.Int, 4, "toku"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@kinkyu", System.Data.SqlDbType.Int, 4, "kinkyu"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinA", System.Data.SqlDbType.Int, 4, "shouhinA"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinB", System.Data.SqlDbType.Int, 4, "shouhinB"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinCtai", System.Data.SqlDbType.Int, 4, "shouhinCtai"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@shouhinCgai", System.Data.SqlDbType.Int, 4, "shouhinCgai"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuA", System.Data.SqlDbType.Int, 4, "tokuA"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuB", System.Data.SqlDbType.Int, 4, "tokuB"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCA", System.Data.SqlDbType.Int, 4, "tokuCA"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCB", System.Data.SqlDbType.Int, 4, "tokuCB"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCC", System.Data.SqlDbType.Int, 4, "tokuCC"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tokuCD", System.Data.SqlDbType.Int, 4, "tokuCD"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hiken", System.Data.SqlDbType.Int, 4, "hiken"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hikentai", System.Data.SqlDbType.Int, 4, "hikentai"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@hikengai", System.Data.SqlDbType.Int, 4, "hikengai"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tajima1", System.Data.SqlDbType.Int, 4, "tajima1"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@tajima2", System.Data.SqlDbType.Int, 4, "tajima2"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_month", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "month", System.Data.DataRowVersion.Original, null));
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = "DELETE FROM JibaiRate WHERE (month = @Original_month)";
			this.sqlDeleteCommand1.Connection = this.ServerConn;
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_month", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "month", System.Data.DataRowVersion.Original, null));

		}

	}
}
