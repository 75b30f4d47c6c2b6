namespace Lib
{
    /// <summary>The logged-in connection, set by the main program at login.</summary>
    public static partial class Login
    {
        public static Credential CrdBase;

        /// <summary>The logged-in company database.</summary>
        public static string DataBase { get { return CrdBase == null ? "" : CrdBase.Database; } }
    }
}
