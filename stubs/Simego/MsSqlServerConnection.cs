// Stand-in for Simego SQL Tools' server connection (Simego.SQLTools): a SQL Server named by ServerName,
// reached through SqlClient with Windows (integrated) authentication.
using System.Data.SqlClient;

namespace Simego.SQLTools.Common
{
    public class MsSqlServerConnection
    {
        public string ServerName { get; set; }

        /// <summary>The connection string for a database of this server.</summary>
        public string GetConnectionString(string database)
        {
            return new SqlConnectionStringBuilder { DataSource = ServerName, InitialCatalog = database, IntegratedSecurity = true }.ConnectionString;
        }

        /// <summary>true when the server accepts a connection to master.</summary>
        public bool TestConnection()
        {
            try
            {
                using (var cn = new SqlConnection(GetConnectionString("master")))
                    cn.Open();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }
}
