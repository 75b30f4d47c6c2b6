using System.Data;
using System.Data.SqlClient;

namespace AccWebSiteSynch
{
    /// <summary>
    /// SQL access of the service: runs a T-SQL batch on the connection and returns its first result set
    /// (an empty table for a batch without a SELECT).
    /// </summary>
    public static class DataTier
    {
        public static string Connection { get; set; }

        public static DataTable GetTableData(string sql)
        {
            return GetTableData(sql, Connection, 30);
        }

        public static DataTable GetTableData(string sql, string connectionString, int timeout)
        {
            var t = new DataTable();
            using (var cn = new SqlConnection(connectionString))
            using (var da = new SqlDataAdapter(new SqlCommand(sql, cn) { CommandTimeout = timeout }))
                da.Fill(t);
            return t;
        }
    }
}
