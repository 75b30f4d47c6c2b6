// ShowForms members that the Duty forms call: the documents opened by key.
using System;

namespace Lib
{
    public static partial class ShowForms
    {
        /// <summary>Shows an accounting voucher.</summary>
        public static void ShowArticle(int xArticle_) { using (var f = new Accounting.frmArticle2(xArticle_.ToString())) f.ShowDialog(); }
        /// <summary>Shows an invoice through the invoice form the program registers (a part with invoices).</summary>
        public static Action<int, int> FactorViewer;
        public static void Showfactor(int xFactor_, int which) => FactorViewer?.Invoke(xFactor_, which);
        /// <summary>The cheque search (Duty's frmChequeFind) the program registers: finds in a cheque list from a position; the found position, or -1.</summary>
        public static Func<System.Windows.Forms.BindingSource, int, Accounting.frmCheque.ChequeType, int> FindCheque;
    }
}
