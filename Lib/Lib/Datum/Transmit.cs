using System;
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class Datum
    {
        /// <summary>Filling tables through the forms' SqlDataAdapters.</summary>
        public static class Transmit
        {
            public static void Fill(SqlDataAdapter da, DataTable table, params Organ.SqlInParameter[] parameters)
            {
                Fill(da, table, parameters, null, false);
            }

            /// <summary>
            /// Sets the parameters on the adapter's SelectCommand and fills table. The command runs on connection
            /// when one is given, else on the company database (Organ.GetConnectionStr()) when the program has
            /// one; a program without it (the setup wizard) runs the command on the connection it set itself.
            /// clearBeforeFill empties table first.
            /// </summary>
            public static void Fill(SqlDataAdapter da, DataTable table, Organ.SqlInParameter[] parameters, SqlConnection connection, bool clearBeforeFill)
            {
                var cmd = da.SelectCommand;
                if (connection != null)
                    cmd.Connection = connection;
                else if (!string.IsNullOrEmpty(Organ.GetConnectionStr()))
                    cmd.Connection = new SqlConnection(Organ.GetConnectionStr());
                foreach (var p in parameters ?? new Organ.SqlInParameter[0])
                {
                    var value = p.Value ?? DBNull.Value;
                    if (cmd.Parameters.Contains(p.Name))
                        cmd.Parameters[p.Name].Value = value;
                    else
                        cmd.Parameters.AddWithValue(p.Name, value);
                }
                if (clearBeforeFill)
                    table.Clear();
                da.Fill(table);
            }
        }
    }
}
