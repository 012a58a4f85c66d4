// Stand-in for SMO's Server, Databases and Database: only what BELLERO.Master.Update.SQLUpdate
// reaches by reflection. Database.ExecuteNonQuery splits a script at the lines that hold only GO
// and runs each batch with System.Data.SqlClient against that database.
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection connection)
        {
            Databases = new DatabaseCollection(connection);
        }

        public DatabaseCollection Databases { get; }
    }

    public class DatabaseCollection
    {
        private readonly ServerConnection connection;

        internal DatabaseCollection(ServerConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// Any name gives a new Database here, even one that does not exist; in SMO the name
        /// indexer returns null for a database that is not on the server.
        /// </summary>
        public Database this[string name] => new Database(connection, name);
    }

    public class Database
    {
        private readonly ServerConnection connection;

        internal Database(ServerConnection connection, string name)
        {
            this.connection = connection;
            Name = name;
        }

        public string Name { get; }

        public void ExecuteNonQuery(string sqlCommand)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = connection.ServerInstance,
                InitialCatalog = Name,
                IntegratedSecurity = connection.LoginSecure,
            };
            if (!connection.LoginSecure)
            {
                builder.UserID = connection.Login;
                builder.Password = connection.Password;
            }
            using (var conn = new SqlConnection(builder.ConnectionString))
            {
                conn.Open();
                foreach (string batch in Regex.Split(sqlCommand, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    using (var cmd = new SqlCommand(batch, conn))
                        cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
