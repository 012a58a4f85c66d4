/*
 * Loads the SQL server name and password from the SERVER section of the ini file into
 * Data.Connections.Server, falling back to built-in defaults.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using System.EnterpriseServices;
using BELLERO.Common;


namespace BELLERO.Master
{
	public class TalsarelService
	{
		public static bool SetupClientRemote()
		{
			Data.Connections.Server.DataSource=BELLERO.Common.IniFile.GetIniString("SERVER","SQL","(local)\\TALSAREL");
			Data.Connections.Server.PassWord=BELLERO.Common.IniFile.GetIniString("SERVER","PASS","PASSWORD_PLACEHOLDER");
			return true;
		}

	}
}
