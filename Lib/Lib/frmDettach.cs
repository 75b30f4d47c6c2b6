/*
 * Detaches a database from its server by connecting to master on that server, clearing this
 * process's pooled connections, then running sp_detach_db with the name passed as a parameter.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>Detaching a database from the server.</summary>
    public class frmDettach : Form
    {
        /// <summary>Detaches the database (sp_detach_db) on the server of connectionString.</summary>
        public static void Detach(string database, string connectionString)
        {
            // With master as the catalog, this connection does not itself hold the database it
            // detaches.
            var b = new SqlConnectionStringBuilder(connectionString) { InitialCatalog = "master" };
            // Idle pooled connections to the database would keep it in use.
            SqlConnection.ClearAllPools();
            using (var cn = new SqlConnection(b.ConnectionString))
            using (var cmd = new SqlCommand("EXEC sp_detach_db @dbname = @db", cn))
            {
                cmd.Parameters.AddWithValue("@db", database);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
