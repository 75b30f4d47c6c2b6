using System.Data;

namespace Duty
{
    /// <summary>What the Visual Studio DataSet designer sets on a key column: new rows get -1, -2, ...</summary>
    static class DsExt
    {
        public static void AutoKey(this DataTable t)
        {
            var c = t.Columns["x_"];
            c.AutoIncrement = true; c.AutoIncrementSeed = -1; c.AutoIncrementStep = -1;
        }
    }
}
