using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace Lib
{
    /// <summary>
    /// SQL access. Connection is the company database's connection string, set by the main program after
    /// login (and by the web-shop service); the overloads without a connection string run on it.
    /// </summary>
    public static partial class DataTier
    {
        /// <summary>The company database's connection string: the same value as Datum.Organ.ConnectionStr.</summary>
        public static string Connection { get { return Datum.Organ.ConnectionStr; } set { Datum.Organ.ConnectionStr = value; } }

        /// <summary>Runs a batch on Connection and returns its first result set (empty when it has none).</summary>
        public static DataTable GetTableData(string sql)
        {
            return GetTableData(sql, Connection);
        }

        public static DataTable GetTableData(string sql, string connectionString)
        {
            return GetTableData(sql, connectionString, 30);
        }

        public static DataTable GetTableData(string sql, string connectionString, int timeout)
        {
            var dt = new DataTable();
            Fill(sql, CommandType.Text, connectionString, timeout, dt);
            return dt;
        }

        public static DataTable GetTableData(string sql, CommandType type)
        {
            return GetTableData(sql, type, new DataTable());
        }

        /// <summary>Runs the command on Connection and adds its rows to target.</summary>
        public static DataTable GetTableData(string sql, CommandType type, DataTable target)
        {
            Fill(sql, type, Connection, 30, target);
            return target;
        }

        /// <summary>Every result set of the batch.</summary>
        public static DataTableCollection GetTablesData(string sql, CommandType type)
        {
            var ds = new DataSet();
            using (var da = new SqlDataAdapter(sql, Connection))
            {
                da.SelectCommand.CommandType = type;
                da.Fill(ds);
            }
            return ds.Tables;
        }

        /// <summary>Like GetTableData, but a failure gives an empty table.</summary>
        public static DataTable GetTableDataWithoutError(string sql, string connectionString, int timeout)
        {
            try
            {
                return GetTableData(sql, connectionString, timeout);
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }

        static void Fill(string sql, CommandType type, string connectionString, int timeout, DataTable target)
        {
            using (var da = new SqlDataAdapter(sql, connectionString))
            {
                da.SelectCommand.CommandType = type;
                da.SelectCommand.CommandTimeout = timeout;
                da.Fill(target);
            }
        }

        static DataTable shortcutTable;

        /// <summary>The current user's shortcut keys (xAssemblyName, xClass, xCtrl, xAlt, xShift, xKey).</summary>
        public static DataTable ShortcutTable
        {
            get
            {
                if (shortcutTable == null)
                {
                    var dt = new DataTable();
                    using (var da = new SqlDataAdapter("select * from tShortcut where xUser_ = @xUser_", Connection))
                    {
                        da.SelectCommand.Parameters.AddWithValue("@xUser_", Util.xCurUser_);
                        da.Fill(dt);
                    }
                    shortcutTable = dt;
                }
                return shortcutTable;
            }
        }

        /// <summary>
        /// Restores the backup bakFile on the server of connectionString as the new database
        /// dbName + "$" + year, its files in dataFolder. false with x set when the server refuses.
        /// </summary>
        public static bool CreateNewDb(string dbName, string bakFile, string dataFolder, string connectionString, string program, string year, ref Exception x)
        {
            var name = dbName + "$" + year;
            try
            {
                Directory.CreateDirectory(dataFolder);
                Restore(name, bakFile, Path.Combine(dataFolder, name), connectionString, false);
                return true;
            }
            catch (Exception ex)
            {
                x = ex;
                return false;
            }
        }

        /// <summary>Restores bakFile over the existing database (on the logged-in server), keeping its files.</summary>
        public static void RestoreDb(string database, string bakFile)
        {
            var crd = Login.CrdBase.Clone();
            crd.Database = database;
            var file = Path.ChangeExtension(crd.FilePathFromDB, null);
            crd.Database = "master";
            SqlConnection.ClearAllPools();
            Restore(database, bakFile, file, crd.ConnectionString, true);
        }

        /// <summary>
        /// RESTORE DATABASE with each file of the backup moved to filesBase.Mdf / filesBase_log.ldf (the setup
        /// wizard finds detached data files by the pattern "*.Mdf", and file names are case-sensitive here).
        /// </summary>
        static void Restore(string database, string bakFile, string filesBase, string connectionString, bool replace)
        {
            var files = new DataTable();
            using (var da = new SqlDataAdapter("RESTORE FILELISTONLY FROM DISK = @file", connectionString))
            {
                da.SelectCommand.Parameters.AddWithValue("@file", bakFile);
                da.Fill(files);
            }
            using (var cn = new SqlConnection(connectionString))
            using (var cmd = new SqlCommand())
            {
                var sql = "RESTORE DATABASE [" + database.Replace("]", "]]") + "] FROM DISK = @file WITH " + (replace ? "REPLACE" : "RECOVERY");
                cmd.Parameters.AddWithValue("@file", bakFile);
                for (int i = 0; i < files.Rows.Count; i++)
                {
                    var log = files.Rows[i]["Type"].ToString() == "L";
                    sql += ", MOVE @logical" + i + " TO @physical" + i;
                    cmd.Parameters.AddWithValue("@logical" + i, files.Rows[i]["LogicalName"].ToString());
                    cmd.Parameters.AddWithValue("@physical" + i, filesBase + (log ? "_log.ldf" : ".Mdf"));
                }
                cmd.CommandText = sql;
                cmd.Connection = cn;
                cmd.CommandTimeout = 600;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
