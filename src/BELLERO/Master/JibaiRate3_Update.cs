/*
 * Creates the JibaiRate3 table on the SQL Server only when it is absent. Execute first opens a
 * connection through BELLERO.Data.Connections and counts user tables named JibaiRate3, and a count
 * of one or more ends the call. Otherwise it takes the server name and password held in
 * Data.Connections.Server and the script stored as the JibaiRate3 resource. SQLUpdate then runs
 * that script through SQL Server Management Objects, which GetSmoAssembly loads at run time by
 * trying versions 12, 11, 10 and 9.0.242 in turn. Every SMO type and member is reached by
 * reflection, so no compile-time SMO reference is needed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.EnterpriseServices;
using System.Linq;
using System.Reflection;
using System.Text;
using BELLERO.Common;
using JibaiUpd.Properties;

using System.Windows.Forms;


namespace BELLERO.Master
{
    /// <summary>
    /// Groups a code, target database, file name and comment, all set once in the constructor.
    /// </summary>
    class CommandInfo
    {
        public int Code;
        public TargetDB DB;
        public string FileName = string.Empty;
        public string Comment = string.Empty;

        public CommandInfo(int code, TargetDB db, string fileName, string comment)
        {
            this.Code = code;
            this.DB = db;
            this.FileName = fileName;
            this.Comment = comment;
        }
    }

    public class Update
    {
        private static CommandInfo[] CommandList = new CommandInfo[]
        {
    };

        public void Execute()
        {

            using (Data.Connections conn = new BELLERO.Data.Connections())
            {
                using (SqlCommand cmdExecute = conn.ServerConn.CreateCommand())
                {
                    // A 300-second timeout for the existence check.
                    cmdExecute.CommandTimeout = 300;
                    cmdExecute.Connection.Open();
                    cmdExecute.CommandText = SqlCommandHaveJibaiRate3();
                    // COUNT arrives as an int, so the cast holds. An existing JibaiRate3 table
                    // under any owner stops the update before SMO is touched.
                    if((int)cmdExecute.ExecuteScalar() >= 1)
                    {
                        return;
                    }
                }
            }

            {

                // These values are filled in by TalsarelService.SetupClientRemote, which has to run
                // before this point; the SMO login below is always "sa".
                String server = Data.Connections.Server.DataSource;
                String user = "sa";
                String password = Data.Connections.Server.PassWord;
                // The whole creation script comes from the project resources, so changing the
                // table definition means editing that resource, not this code.
                String sqlCommand = JibaiUpd.Properties.Resources.JibaiRate3;

                SQLUpdate(server, user, password, sqlCommand);
            }
        }
        /// <summary>
        /// Returns true whenever it finishes. Failures surface only as exceptions:
        /// TalsarelException when no SMO version loads, or whatever the reflected calls throw.
        /// </summary>
        private bool SQLUpdate(string server, string user, string password, string sqlCommand)
        {
            Assembly asmConnectionInfo = null;
            Assembly asmSmo = null;
            Assembly asmSqlEnum = null;
            if (!GetSmoAssembly(out asmConnectionInfo, out asmSmo, out asmSqlEnum))
                throw new TalsarelException("SQL Server Management Objects (SMO) を読み込めませんでした。");

            Type serverConnectionType = asmConnectionInfo.GetType("Microsoft.SqlServer.Management.Common.ServerConnection");
            object serverConnection = Activator.CreateInstance(serverConnectionType);
            PropertyInfo prop = serverConnectionType.GetProperty("LoginSecure");
            // LoginSecure false selects SQL Server authentication, so the Login and Password set
            // next are the credentials SMO uses.
            prop.SetValue(serverConnection, false, null);
            prop = serverConnectionType.GetProperty("Login");
            prop.SetValue(serverConnection, user, null);
            prop = serverConnectionType.GetProperty("Password");
            prop.SetValue(serverConnection, password, null);
            prop = serverConnectionType.GetProperty("ServerInstance");
            prop.SetValue(serverConnection, server, null);
            Type serverType = asmSmo.GetType("Microsoft.SqlServer.Management.Smo.Server");
            // The Server object is built around the configured connection. Its Databases
            // collection is then indexed by name through the string Item indexer to reach master.
            object smoServer = Activator.CreateInstance(serverType, new object[] { serverConnection });
            prop = serverType.GetProperty("Databases");
            object[] args = { "master" };
            object databases = prop.GetValue(smoServer, null);
            Type[] typesSignature = { typeof(string) };
            prop = databases.GetType().GetProperty("Item", typesSignature);
            object database = prop.GetValue(databases, args);

            Type databaseType = asmSmo.GetType("Microsoft.SqlServer.Management.Smo.Database");
            // Runs the whole script text as a single ExecuteNonQuery call on the master database
            // object.
            MethodInfo mi = databaseType.GetMethod("ExecuteNonQuery", typesSignature);
            mi.Invoke(database, new object[] { sqlCommand });
            return true;
        }

        /// <summary>
        /// The count covers user tables (type 'U') named JibaiRate3 for any owner listed in
        /// sysusers, unlike cmdTableCheck, which looks only at dbo; it is 0 when there is none.
        /// </summary>
        private string SqlCommandHaveJibaiRate3()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            sb.Append("COUNT(A.NAME) AS table_count ");
            sb.Append("FROM ");
            sb.Append("sysobjects A JOIN sysusers B ");
            sb.Append("ON A.UID = B.UID ");
            sb.Append("WHERE ");
            sb.Append("a.NAME = 'JibaiRate3' ");
            sb.Append("AND A.TYPE = 'U' ");
            sb.Append("AND A.STATUS >= 0");

            return sb.ToString();
        }
        //
        // アセンブリの読み込み
        //
        public static bool GetSmoAssembly(out Assembly asmConnectionInfo, out Assembly asmSmo, out Assembly asmSqlEnum)
        {
            // Out parameters must be assigned before any return, hence these nulls when every load
            // fails.
            asmConnectionInfo = null;
            asmSmo = null;
            asmSqlEnum = null;

            bool _success = false;

            // Each later block loads only while _success is still false, so the newest version
            // found wins; a machine with 12 never tries 11. If only one of the three assemblies
            // fails, the next block reloads all three at the older version.
            try
            {
                asmConnectionInfo = AssemblyLoad("Microsoft.SqlServer.ConnectionInfo, Version = 12.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                asmSmo = AssemblyLoad("Microsoft.SqlServer.Smo, Version = 12.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                asmSqlEnum = AssemblyLoad("Microsoft.SqlServer.SqlEnum, Version = 12.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);

                _success = true;
            }
            catch { }

            try
            {
                if (!_success)
                {
                    asmConnectionInfo = AssemblyLoad("Microsoft.SqlServer.ConnectionInfo, Version = 11.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                    asmSmo = AssemblyLoad("Microsoft.SqlServer.Smo, Version = 11.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                    asmSqlEnum = AssemblyLoad("Microsoft.SqlServer.SqlEnum, Version = 11.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                }
                // Setting _success here, outside the if, keeps it true when an earlier block
                // already succeeded. A failed load jumps to the catch and leaves it false for the
                // next block.
                _success = true;
            }
            catch { }


            try
            {
                if (!_success)
                {
                    asmConnectionInfo = AssemblyLoad("Microsoft.SqlServer.ConnectionInfo, Version = 10.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                    asmSmo = AssemblyLoad("Microsoft.SqlServer.Smo, Version = 10.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                    asmSqlEnum = AssemblyLoad("Microsoft.SqlServer.SqlEnum, Version = 10.0.0.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                }
                _success = true;
            }
            catch { }


            try
            {
                if (!_success)
                {
                    asmConnectionInfo = AssemblyLoad("Microsoft.SqlServer.ConnectionInfo, Version = 9.0.242.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                    asmSmo = AssemblyLoad("Microsoft.SqlServer.Smo, Version = 9.0.242.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                    asmSqlEnum = AssemblyLoad("Microsoft.SqlServer.SqlEnum, Version = 9.0.242.0, Culture = neutral, PublicKeyToken = 89845dcd8080cc91", null);
                }
                _success = true;
            }
            catch { }

            // False only when all four version sets failed to load.
            return _success;
        }

        //
        // アセンブリの読み込み（部分）
        //
        public static Assembly AssemblyLoad(string partialName, Version ver)
        {
            // The string carries version, culture and public key token, so Assembly.Load binds to
            // that exact strong name and throws when it is absent, which GetSmoAssembly catches.
            AssemblyName asmName = new AssemblyName(partialName);
            return Assembly.Load(asmName);
        }
    }
}
