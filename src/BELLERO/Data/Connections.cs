/*
 * Wraps one SqlConnection as a component and gives it a 5-second lock timeout whenever it opens.
 * The parameterless constructor replaces the connection string set in InitializeComponent with one
 * built from the static Server settings and InitPool. The container constructor keeps the string
 * from InitializeComponent.
 */
using System.Data;
using System.Data.SqlClient;
namespace BELLERO.Data
{
	/// <summary>
	/// Connections の概要の説明です。
	/// </summary>
	public class Connections : System.ComponentModel.Component
	{
		public struct ConnectionParam
		{
			public string DataSource;
			public string PassWord;
			public ConnectionParam(string _DataSource,string _PassWord)
			{
				this.DataSource = _DataSource;
				this.PassWord = _PassWord;
			}
		}
		private System.ComponentModel.Container components = null;

		public SqlConnection ServerConn;
		/// <summary>
		/// Static and shared by every instance. MakeConnectionString reads it at call time, so a
		/// change affects only strings built afterwards.
		/// </summary>
		public static ConnectionParam Server = new ConnectionParam("(local)\\TALSAREL","PASSWORD_PLACEHOLDER");
		/// <summary>
		/// Appended to the workstation id; for example, 0 gives "POOL0".
		/// </summary>
		public static int InitPool = 0;

		public Connections(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
		public Connections()
		{
			InitializeComponent();
			MakeConnectionString();
		}
		protected override void Dispose(bool disposing)
		{
			ServerConn.Dispose();
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
	
			ServerConn = new System.Data.SqlClient.SqlConnection();
			ServerConn.ConnectionString = "data source=devhost.example\\TG;initial catalog=TSeibiServer;password=\"\";persist security info=True;user id=sa;workstation id=DEVHOST;packet size=4096";
			ServerConn.StateChange += new System.Data.StateChangeEventHandler(ServerConn_StateChange);
		}
		public void MakeConnectionString(){
			ServerConn.ConnectionString = "data source=" + Server.DataSource + ";initial catalog=TSeibiServer;password=" + Server.PassWord + ";persist security info=True;user id=sa;workstation id=POOL" +Connections.InitPool.ToString()+ ";packet size=4096";
		}

		private void ServerConn_StateChange(object sender, System.Data.StateChangeEventArgs e)
		{
			// Runs inside the Open transition on the same connection, so each newly opened session
			// gets the timeout before any caller's command runs.
			if(e.CurrentState == System.Data.ConnectionState.Open){
				SqlCommand cmd = ServerConn.CreateCommand();
				cmd.CommandText = "SET LOCK_TIMEOUT 5000";	// 5秒
				cmd.ExecuteNonQuery();
			}
		}
	}
}
