/*
 * Keeps items in a local SQL database in step with a WooCommerce store through its REST API.
 * GetLinkKeySecret reads the store link, key, secret and connection string from stored settings,
 * and the rest property builds a MyRestAPI client from them the first time it is read.
 * ReadyService rebuilds that client and points every table adapter at the same connection. Each
 * upload method sends one product update and waits on its Result. Every one clears the shared
 * ConnectionError flag on success and, on failure, sets it and passes the exception to
 * Error.Handle rather than rethrowing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using WooCommerceNET;
using WooCommerceNET.WooCommerce.v3;
using static WooCommerceNET.WooCommerce.v3.Product;
using AccWebSiteSynch.ds;

namespace AccWebSiteSynch
{
    public partial class frmSynchWC : frmSynchBase
    {
        /// <summary>
        /// Backing field for rest; null means the client has not been built yet.
        /// </summary>
        private MyRestAPI rst = null;
        private MyRestAPI rest
        {
            // Refreshes Link, Key and Secret before building, so the first read never returns
            // null.
            get
            {
                if (rst == null)
                {
                    GetLinkKeySecret();
                    rst=new MyRestAPI(Link, Key, Secret);
                }
                return rst;
            }

            // Setting null makes the next read rebuild the client from the current settings.
            set
            {
                rst = value;
            }
        }


        
        private AccWebSiteSynch.ds.dsIOTableAdapters.wMatterGroupTableAdapter wMatterGroupTableAdapter;
        private IContainer components = null;

        public frmSynchWC()
        {
            InitializeComponent();
            this.Disposed += FrmSynchWC_Disposed;
        }

        private void FrmSynchWC_Disposed(object sender, EventArgs e)
        {
        }

        private void FrmSynchWC_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Settings come back through ref arguments. dbName, dbFarsi and Period go straight into
        /// fields, while the local Key and Secret hide the members of the same name, so they are
        /// copied back with this.
        /// </summary>
        public override void GetLinkKeySecret()
        {
            // Falls back to WooCommerce only when no service type was chosen.
            if (_ServiceType == ServiceType.None)
                _ServiceType = ServiceType.Woocomerce;
            string xLink="";
            string Key="";
            string Secret="";
            string ConnStr="";
            Regedit.GetKeySecretLink(ref xLink, ref Key, ref Secret, ref dbName, ref dbFarsi, ref Period, ref ConnStr);
            Link = xLink;
            this.Key = Key;
            this.Secret=Secret;
            // ReadyService later copies this connection string into every table adapter.
            DataTier.Connection = ConnStr;
        }

        /// <summary>
        /// تمام مقدمات اولیه برنامه را آماده می کند
        /// </summary>

        public override void ReadyService()
        {
            // Fixes this thread's number format to "." for decimals and "," for groups, so 1234.5
            // formats with N2 as "1,234.50" whatever the machine locale.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US", false);
            culture = new System.Globalization.CultureInfo("en-US", false);
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;

            // One adapter's null check decides whether the designer components are created again.
            if (wMatterUpdate_SelectAdapter == null)
                InitializeComponent();
            try
            {

                // On failure the login is marked failed and the inner message is stored, or the
                // outer one if there is none. The service is stopped, but execution still
                // continues to the adapter setup below.
                GetLinkKeySecret();
                rest = new MyRestAPI(Link,Key,Secret);
                Regedit.SetLoginError("");
            }
            catch (Exception ex)
            {
                Regedit.SetLogined(false);
                if (ex.InnerException != null)
                    Regedit.SetLoginError(ex.InnerException.Message);
                else
                    Regedit.SetLoginError(ex.Message);
                StopService();
            }
            try
            {
                // The chained assignment gives every adapter the same string. Exceptions here are
                // ignored so that base.ReadyService is still reached.
                wMatterGroupTableAdapter.Connection.ConnectionString =
                    wPaymentMethodeTableAdapter.Connection.ConnectionString =
                    wMatterUpdate_SelectAdapter.Connection.ConnectionString =
                    wpOrderStatusMustChange.Connection.ConnectionString =
                    wp_OrderTableAdapter.Connection.ConnectionString =
                    wMatter_SelectTableAdapter.Connection.ConnectionString =
                    wFactorDetailsTableAdapter.Connection.ConnectionString =
                    wFactorTableAdapter.Connection.ConnectionString =
                    wCustomerTableAdapter.Connection.ConnectionString = wp_ProductTableAdapter.Connection.ConnectionString = DataTier.Connection;

            }
            catch (Exception)
            {
                
            }


            // The base setup runs only after the client and connections are in place.
            base.ReadyService();
        }




        public override void SetManageStock(int Id, bool ManegeStock)
        {
            // The local write sits outside the try, so a database error goes to the caller before
            // the store is contacted.
            DataTable t = DataTier.GetTableData(@"Update wMatter set xManageStock = " + (ManegeStock == true ? 1 : 0) + @" where id = " + Id);
            try
            {
                WCObject wc = new WCObject(rest);

                // Result blocks until the request finishes, and a failure surfaces as an
                // AggregateException that the catch below handles.
                Product p = wc.Product.Update(Id,new Product() { manage_stock = ManegeStock }).Result;
                ConnectionError = false;
              
                return;
            }
            catch (Exception err)
            {
               
                ConnectionError = true;
                Error.Handle("", err);
            }
        }

        /// <summary>
        /// Toggles purchasable on the store product; SetVisible and SetNoVisible call this after
        /// their local update.
        /// </summary>
        private void WCVisibilityMatter(int id,bool visible)
        {
            try
            {
                WCObject wc = new WCObject(rest);

                Product p = wc.Product.Update(id,new Product() { purchasable = visible }).Result;
                ConnectionError = false;

                return;
            }
            catch (Exception err)
            {

                ConnectionError = true;
                Error.Handle("", err);
            }
        }

        public override void UploadMatterRem(int id, decimal Remain)
        {
            try
            {
                ConnectionError = false;
                WCObject wc = new WCObject(rest);

                // The cast drops the fraction, so a Remain of 7.9 is sent as 7.
                Product p = wc.Product.Update(id,new Product() { stock_quantity = (int)Remain }).Result;


                
                return;
            }
            catch (Exception err)
            {
                ConnectionError = true;
                Error.Handle("", err);
            }
        }
      
        public override void ShowRem(int id, bool OutOfStock, decimal Rem)
        {
            try
            {
                ConnectionError = false;
                WCObject wc = new WCObject(rest);

                // OutOfStock overrides Rem: true sends quantity 0 and "outofstock", while false
                // with Rem 3.6 sends 3 and "instock".
                Product p = wc.Product.Update(id,new Product() { stock_quantity = OutOfStock == true ? 0 : (int)Rem, stock_status = OutOfStock == true ? "outofstock" : "instock" }).Result;

            }
            catch (Exception err)
            {
                ConnectionError = true;
                Error.Handle("", err);
            }
        }

        
        public override void UploadSellPrice(int id, long SellPrice)
        {
            try
            {
                WCObject wc = new WCObject(rest);

                // The long price converts exactly to decimal, so 150000 is sent as 150000.
                Product p = wc.Product.Update(id,new Product() { regular_price = (decimal)SellPrice }).Result;
                ConnectionError = false;
            }
            catch (Exception err)
            {
                ConnectionError = true;
                Error.Handle("", err);
            }
        }

        public override void UploadOFFPrice(int id, long? OFFPrice)
        {
            try
            {
                WCObject wc = new WCObject(rest);

                // A null OFFPrice stays null instead of being converted, and 5000 becomes 5000m.
                Product p = wc.Product.Update(id,new Product() { sale_price = OFFPrice == null ? (decimal?) null : (decimal)OFFPrice }).Result;
                ConnectionError = false;
            }
            catch (Exception err)
            {
                ConnectionError = true;
                Error.Handle("", err);
            }

        }


        /// <summary>
        /// به روز ساری کالا
        /// </summary>
        public override void UploadSellPrice(int id, decimal SellPrice)
        {
            try
            {

                WCObject wc = new WCObject(rest);

                // Unlike the long overload, the decimal price is sent unchanged, fraction
                // included.
                Product p = wc.Product.Update(id,new Product() { regular_price = SellPrice }).Result;
                ConnectionError = false;
            }
            catch (Exception err)
            {
                ConnectionError = true;
                Error.Handle("", err);
            }
        }


        /// <summary>
        /// به روز ساری کالا
        /// </summary>
        public override void UploadOFFPrice(int id, decimal? OFFPrice)
        {
            try
            {

                WCObject wc = new WCObject(rest);

                // The nullable value passes straight through, so null is sent as null.
                Product p = wc.Product.Update(id, new Product() { sale_price = OFFPrice}).Result;

                ConnectionError = false;
            }
            catch (Exception err)
            {
                ConnectionError = true;
                Error.Handle("", err);
            }

        }
        public override void SetNoVisible(int Id)
        {
            // The update and the select run as one batch, and the returned table holds only the
            // select's rows.
            DataTable t = DataTier.GetTableData(@"Update wMatter set xShowRem = 0 where id = " + Id + " select x_ from wMatter where Id = " + Id);
            // When no wMatter row matches Id, the store is left untouched.
            if (t.Rows.Count == 0)
                return;
            WCVisibilityMatter(Id, false);
        }
        public override void SetVisible(int Id)
        {
             DataTable t = DataTier.GetTableData(@"Update wMatter set xShowRem = 1 where id = " + Id + " select x_ from wMatter where Id = " + Id);
            if (t.Rows.Count == 0)
                return;
            // The selected first column must hold an int, because it is cast directly before the
            // quantity lookup.
            object xRem = GetMatterRem((int)t.Rows[0][0]);
            decimal Rem;
            // The value is parsed as decimal and truncated through long, so "12.7" becomes 12 and
            // text that does not parse becomes 0.
            Rem = (decimal)(long)(decimal.TryParse(xRem.ToString(), out Rem) ? Rem : 0);
            // Visibility is sent after the remaining quantity is read, whatever that value is.
            WCVisibilityMatter(Id, true);
        }

    }
}
