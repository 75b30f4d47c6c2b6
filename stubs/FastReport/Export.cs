// Stand-in for FastReport's export namespace: frmProductFactorSearchPro imports FastReport.Export and uses
// nothing from it, so the namespace only has to exist.
namespace FastReport.Export
{
    internal static class Exports
    {
    }
}
