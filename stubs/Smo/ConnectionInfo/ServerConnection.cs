// Stand-in for SMO's Microsoft.SqlServer.Management.Common.ServerConnection: only the login
// settings that BELLERO.Master.Update.SQLUpdate sets by reflection.
namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public bool LoginSecure { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string ServerInstance { get; set; }
    }
}
