namespace Lib
{
    public static partial class StringExtensions
    {
        /// <summary>The program's message text with its {0}.. placeholders filled.</summary>
        public static string ToPersianProgramSpeceficMessage(this string message, params object[] args)
        {
            return args == null || args.Length == 0 ? message : string.Format(message, args);
        }
    }
}
