using System.Data;
using System.Linq;

namespace ProductPro
{
    public partial class frmProductPro
    {
        /// <summary>
        /// Totals the analysis lines into the header: materials at their finished price (xSumFinishedPrice) and at the
        /// last buy price, the overhead at its rate on the materials when the analysis has overhead, the wage, and the
        /// unit finished price (materials + wage + overhead) per unit of product.
        /// </summary>
        void SetSum()
        {
            if (bsProduct.Current == null) return;
            var rows = bsProductDetails.List.Cast<DataRowView>().Select(x => x.Row).ToList();
            decimal t;
            long sum = (long)rows.Sum(x => decimal.TryParse(x["xFinishedPriceSum"].ToString(), out t) ? t : 0);
            long buy = (long)rows.Sum(x => decimal.TryParse(x["xLastBuyPriceSum"].ToString(), out t) ? t : 0);
            long salary = long.TryParse(Navigator["xSalaryPrice"].ToString(), out long s) ? s : 0;
            decimal rate = decimal.TryParse(Navigator["xExpenseRate"].ToString(), out t) ? t : 0;
            long expense = true.Equals(Navigator["xHasExpense"]) ? (long)(rate * sum / 100) : 0;
            decimal amount = decimal.TryParse(Navigator["xAmount"].ToString(), out t) && t != 0 ? t : 1;
            Navigator["xSumFinishedPrice"] = sum;
            Navigator["xSumLastBuyPrice"] = buy;
            Navigator["xExpense"] = expense;
            Navigator["xSumExpense"] = expense;
            Navigator["xSumSalaryPrice"] = salary;
            Navigator["xFinishedPrice"] = (long)((sum + salary + expense) / amount);
        }
    }
}
