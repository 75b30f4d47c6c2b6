/*
 * Builds the main window's menu from the static Forms table. Each entry's Part names a top-level
 * menu, created on first use and found by name afterwards; its Text names an item whose click
 * calls Create through Open and shows the form owned by the main window. OpenByMenu finds an item
 * through the same names, clicks it and returns the form the click opened by comparing the owned
 * forms before and after.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MainProgram
{
    /// <summary>The main window: one menu per part, one item per form that no other form opens.</summary>
    public class frmMain : Form
    {
        public readonly MenuStrip menu = new MenuStrip { RightToLeft = RightToLeft.Yes };

        /// <summary>The parts' forms: menu, item text and how the form is made.</summary>
        public static readonly List<(string Part, string Text, Func<Form> Create)> Forms = new List<(string, string, Func<Form>)>
        {
            ("وجوهات", "مرجع تقلید", () => new Duty.frmMarjae()),
            ("وجوهات", "شخص", () => new Duty.frmCustomer()),
            ("وجوهات", "سفارش", () => new Duty.frmOrder(-1)),
            ("وجوهات", "فهرست نماز و روزه", () => new Duty.frmFastPrayList()),
            ("وجوهات", "مانده سفارشات", () => new Duty.frmOrderRemain()),
            ("وجوهات", "گزارش کلی از دسته قبض‌ها", () => new Duty.frmPaperBookReport()),
            ("وجوهات", "وضعیت پرداخت‌های سهمین", () => new Duty.frmSahmeinStatus()),
            ("وجوهات", "فهرست سفارشات سهمین", () => new Duty.frmSahmeinList(10)),
            ("وجوهات", "فهرست سفارشات دستگردان", () => new Duty.frmSahmeinList(11)),
            ("وجوهات", "ارسال سهمین", () => new Duty.frmSahmeinPay()),
            ("وجوهات", "اقساط مانده", () => new Duty.frmOrderPaymentRemain()),
            ("وجوهات", "دریافت اقساط", () => new Duty.frmOrderPaymentReturn()),
            ("وجوهات", "فهرست حساب‌ها", () => new Duty.frmDutyList(-2, -2)),
            ("تولید", "آنالیز محصول", () => new ProductPro.frmProductPro()),
            ("تولید", "سند تولید - خروج مواد", () => new ProductPro.frmProductFactorPro { Text = Accounting.DataTier.ProductFactorTypeTable.First(x => x.x_ == 2).xTitle }),
            ("تولید", "سند تولید - ورود محصول", () => new ProductPro.frmProductFactorPro { Text = Accounting.DataTier.ProductFactorTypeTable.First(x => x.x_ == 1).xTitle }),
            ("تولید", "جستجوی سند تولید", () => new ProductPro.frmProductFactorSearchPro()),
            ("تولید", "تنظیم مبلغ فروش بر اساس آنالیز", () => new ProductPro.frmPrdGetSellPrice()),
            ("تولید", "فهرست تنظیم قیمت بر اساس آنالیز", () => new ProductPro.frmPrdGetSellPriceList()),
            ("تولید", "تسهیم هزینه سربار تولید", () => new ProductPro.frmProductCostSharing()),
            ("تولید", "فهرست کالاهای عدم تولید", () => new ProductPro.frmStopProduct()),
            ("تولید", "وضعیت قیمت محصول بر اساس آنالیز", () => new ProductPro.frmPrdLastProductPrices()),
            ("تولید", "برآورد تولید مورد نیاز و کسری مواد", () => new ProductPro.frmPrdMatterRemUnderOrderPointPro()),
            ("تولید", "کسری مواد بر اساس سفارش مشتری", () => new ProductPro.frmPrdMatterRemUnderOrderRem()),
            ("تولید", "کسری مواد بر اساس نقطه سفارش کالا", () => new ProductPro.frmPrdMatterUnderOrderPoint()),
            ("تولید", "کسری برنامه تولید", () => new ProductPro.frmProductDetailsDeficit()),
            ("تولید", "استعلام قیمت از پیمانکار", () => new ProductPro.frmContractorBuyPrice()),
            ("تولید", "غیرفعال کردن آنالیز", () => new ProductPro.frmDisableProduct()),
            ("تولید", "فهرست فاکتورهای ثبت نشده", () => FactorListNotReged(1)),
            ("تولید", "برآورد زمان تولید", () => new ProductPro.frmPrdEstimationProductionWate()),
            ("تولید", "فهرست آنالیزهای مصرف کننده کالا", () => new ProductPro.frmProductInAnalizies()),
            ("سامانه مودیان", "ارسال صورتحساب‌ها به سامانه مودیان", () => new TaxPayers.frmSendFactorInTaxPayers()),
        };

        public frmMain()
        {
            // The title shows the current period id, so Program.SetSession must run before this
            // constructor.
            Text = "حسابداری - " + Lib.Util.xCurPeriod_;
            RightToLeft = RightToLeft.Yes; RightToLeftLayout = true;
            WindowState = FormWindowState.Maximized; IsMdiContainer = false;
            foreach (var f in Forms)
            {
                // Items are looked up by Name, and setting the Name lets later entries of the same
                // part find this menu. Entries of one part need not be adjacent; menus appear in
                // the order their parts first occur.
                var part = (ToolStripMenuItem)(menu.Items[f.Part] ?? menu.Items.Add(f.Part));
                part.Name = f.Part;
                // The item is named after its text so OpenByMenu can find it. Each iteration's f
                // is captured separately, so every item opens its own form.
                part.DropDownItems.Add(f.Text, null, (s, e) => Open(f.Create)).Name = f.Text;
            }
            // Added after every part, so exit is always the last menu.
            var exit = new ToolStripMenuItem("خروج", null, (s, e) => Close());
            menu.Items.Add(exit);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        /// <summary>The dialog of receipts not registered in production documents of a kind, over the list its callers load.</summary>
        static Form FactorListNotReged(int kind)
        {
            var ds = new ProductPro.Input.ds.dsProductFactor();
            // The dataset is filled before the dialog is made, so the dialog opens over rows that
            // are already loaded.
            new ProductPro.Input.ds.dsProductFactorTableAdapters.spFactorListNotRegedInProductTableAdapter().Fill(ds.spFactorListNotRegedInProduct, -2, kind, false, true, -1);
            return new ProductPro.frmFactorListNotReged(ds, kind, -2, "فهرست فاکتورهاي ثبت نشده", -1);
        }

        /// <summary>Makes the form and shows it, owned by the main window.</summary>
        public Form Open(Func<Form> create)
        {
            // Shown modeless with this window as owner, so it appears in OwnedForms and closes
            // along with the main window.
            var f = create();
            f.Show(this);
            return f;
        }
        /// <summary>Clicks the menu item of a form.</summary>
        public Form OpenByMenu(string part, string text)
        {
            // The click opens its form through Open, which adds it to OwnedForms; a longer array
            // means the last element is the new form, otherwise null. A part or text with no item
            // makes the lookup null, and the call throws.
            int before = OwnedForms.Length;
            ((ToolStripMenuItem)((ToolStripMenuItem)menu.Items[part]).DropDownItems[text]).PerformClick();
            return OwnedForms.Length > before ? OwnedForms[OwnedForms.Length - 1] : null;
        }
    }
}
