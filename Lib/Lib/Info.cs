namespace Lib
{
    public static partial class Info
    {
    }
}
