// Stand-in for Simego SQL Tools' SQL Server objects (Simego.SQLTools.MsSql): the server's databases, running
// a batch in one of them, and attaching data files as a new database, all through SqlClient.
using System.Data.SqlClient;
using System.Data;
using Simego.SQLTools.Common;

namespace Simego.SQLTools.MsSql
{
    public class MsSqlServer
    {
        readonly MsSqlServerConnection connection;

        public MsSqlServer(MsSqlServerConnection connection)
        {
            this.connection = connection;
        }

        public DatabaseCollection Databases { get { return new DatabaseCollection(connection); } }

        public class DatabaseCollection
        {
            readonly MsSqlServerConnection connection;

            internal DatabaseCollection(MsSqlServerConnection connection)
            {
                this.connection = connection;
            }

            public MsSqlDatabase this[string name] { get { return new MsSqlDatabase(connection, name); } }
        }
    }

    public class MsSqlDatabase
    {
        readonly MsSqlServerConnection connection;

        public string Name { get; private set; }

        public MsSqlDatabase(MsSqlServerConnection connection, string name)
        {
            this.connection = connection;
            Name = name;
        }

        /// <summary>Runs the batch in this database within timeout seconds; 1 when it ran (the server's error otherwise).</summary>
        public int ExecuteSql(int timeout, string sql)
        {
            using (var cn = new SqlConnection(connection.GetConnectionString(Name)))
            using (var cmd = new SqlCommand(sql, cn) { CommandTimeout = timeout })
            {
                cn.Open();
                cmd.ExecuteNonQuery();
                return 1;
            }
        }

        /// <summary>Attaches the data files (at most 16) as the database name, through sp_attach_db.</summary>
        public static void AttachDatabase(MsSqlServerConnection connection, string name, string[] files)
        {
            using (var cn = new SqlConnection(connection.GetConnectionString("master")))
            using (var cmd = new SqlCommand("sp_attach_db", cn) { CommandType = CommandType.StoredProcedure })
            {
                cmd.Parameters.AddWithValue("@dbname", name);
                for (int i = 0; i < files.Length; i++)
                    cmd.Parameters.AddWithValue("@filename" + (i + 1), files[i]);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
