using System;
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    /// <summary>
    /// One connection to a company database: the server (Server[\Instance][,Port]), the login and the
    /// database, with what the registry keeps about it (company, period, version, edition).
    /// </summary>
    [Serializable]
    public partial class Credential
    {
        public string Server { get; set; } = "(local)";
        public string Instance { get; set; } = "";
        public string Port { get; set; } = "";
        /// <summary>true: Windows (integrated) authentication; false: SQLUID / SQLPWD.</summary>
        public bool Integrity { get; set; } = true;
        public string SQLUID { get; set; } = "";
        public string SQLPWD { get; set; } = "";
        public string Database { get; set; } = "master";

        public string FilePath { get; set; } = "";
        public string CompanyName { get; set; } = "";
        /// <summary>The database name without its "$period" part.</summary>
        public string CommonName { get; set; } = "";
        public string Period { get; set; } = "";
        public string DatabaseVersion { get; set; } = "";
        public string DongleKindFarsi { get; set; } = "";
        public Info.EditionMode DongleKind { get; set; } = Info.EditionMode.Demo;
        public string ProgName { get; set; } = "";

        /// <summary>Server[\Instance][,Port], as SqlClient's Data Source takes it.</summary>
        public string DataSource
        {
            get
            {
                var s = Server;
                if (!string.IsNullOrEmpty(Instance)) s += "\\" + Instance;
                if (!string.IsNullOrEmpty(Port)) s += "," + Port;
                return s;
            }
        }

        public string ConnectionString
        {
            get
            {
                var b = new SqlConnectionStringBuilder { DataSource = DataSource, InitialCatalog = Database };
                if (Integrity)
                    b.IntegratedSecurity = true;
                else
                {
                    b.UserID = SQLUID ?? "";
                    b.Password = SQLPWD ?? "";
                }
                return b.ConnectionString;
            }
        }

        /// <summary>The registry key of this connection, passed to the main program on its command line.</summary>
        public string FullPath
        {
            get { return Info.RegistryKey + "\\Databases\\" + DataSource.Replace("\\", "#") + "\\" + Database; }
        }

        /// <summary>true when the server answers and the database can be opened.</summary>
        public bool CheckAvailable()
        {
            try
            {
                using (var cn = new SqlConnection(ConnectionString))
                    cn.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Credential Clone()
        {
            return (Credential)MemberwiseClone();
        }

        /// <summary>The database's data file, from master.</summary>
        public string FilePathFromDB
        {
            get
            {
                var m = Clone();
                m.Database = "master";
                return Scalar(m.ConnectionString, "select filename from sysdatabases where name = @name", Database);
            }
        }

        /// <summary>The company name kept in the database's _registry.</summary>
        public string CompanyNameFormDB { get { return RegistryValue("xCompanyName"); } }

        public string DatabaseVersionFromDB { get { return RegistryValue("xDatabaseVersion"); } }

        public string DongleKindFarsiFromDB { get { return RegistryValue("xDongleKindFarsi"); } }

        string RegistryValue(string name)
        {
            return Scalar(ConnectionString, "select xValue from _registry where xUser_ = 0 and xRegister_Name = @name", name);
        }

        static string Scalar(string connectionString, string sql, string name)
        {
            try
            {
                using (var cn = new SqlConnection(connectionString))
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    cn.Open();
                    var v = cmd.ExecuteScalar();
                    return v == null || v == DBNull.Value ? "" : v.ToString().Trim();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
