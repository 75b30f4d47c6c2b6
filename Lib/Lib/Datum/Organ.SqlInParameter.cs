namespace Lib.Datum
{
    // Only SqlInParameter here (Transmit needs it); the framework branch writes the rest of Organ.
    public static partial class Organ
    {
        /// <summary>An input parameter's name (with '@') and value for Transmit.Fill.</summary>
        public class SqlInParameter
        {
            public string Name;
            public object Value;

            public SqlInParameter(string name, object value)
            {
                Name = name;
                Value = value;
            }
        }
    }
}
