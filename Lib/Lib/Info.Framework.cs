namespace Lib
{
    public static partial class Info
    {
        /// <summary>The editions in which a form is offered (frmBase.ShowEditionMode).</summary>
        public enum EditionMode { Both, AccountingOnly, ProductPro, UpdatableOnly, FristInsure, Accountant, Demo, Trial, UnLimited }
    }
}
