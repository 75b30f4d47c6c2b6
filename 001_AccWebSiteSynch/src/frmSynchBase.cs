/*
 * Base form for synchronising an accounting database with a web store; its designer settings make
 * it fully transparent, without control box or taskbar entry. Most store operations are empty
 * virtual methods for subclasses to override, while the base supplies the timer cycle,
 * stock-remaining calculations and logging. timer1_Tick drives each cycle: optionally read new
 * matters, optionally read factors, update products, then sync coupons. Service type, user, depot
 * and connection state sit in static fields, so every instance shares them. SetLog collects
 * messages in frmLog and forwards them through OnfrmLogChange.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using WebSiteSynchService;
using WooCommerceNET;
using WooCommerceNET.WooCommerce.v3;
using System.Net.Http.Headers;
using ImageMagick;

namespace AccWebSiteSynch
{
    public partial class frmSynchBase : Form
    {

        /// <summary>
        /// None is -1 and is the value the shared service type holds until something assigns it.
        /// </summary>
        public enum ServiceType { None =-1,Woocomerce=0,Tootfarangi=1};

        public System.Threading.CancellationToken CancelToken;
        protected string dbName;
        protected string dbFarsi;
        protected string Period;

        /// <summary>
        /// Static, so setting _ServiceType on one instance changes it for every frmSynchBase
        /// instance.
        /// </summary>
        static ServiceType st=ServiceType.None;
        public frmSynchBase.ServiceType _ServiceType {
            get { return st; }
            set { st = value; }
        }


        /// <summary>
        /// Defaults to 60000 through intrvl; the setter stores a value only when it differs from
        /// the current one.
        /// </summary>
        public int xInterval
        {
            get { return intrvl; }
            set {
                if (intrvl!=value)
                {
                 intrvl = value;
                }
            }
        }
        int intrvl = 60000;

        public int OperationPercent { get; set; }

        /// <summary>
        /// Both properties wrap static fields, so all instances share them; xUser_ is the user
        /// passed to wMatterToTMatter in SynchMatter, and xDepot_ starts at 50046.
        /// </summary>
        public int xUser_{get { return u_ ; } set { u_=value; }}
        public int xDepot_{get { return xdpt_ ; } set { xdpt_=value; }}
        int tu_ = 27;
        static int u_ = 0;
        static int xdpt_ =50046;


      public  bool ConvertRialToTomansOnWeb = true;
       /// <summary>
       /// InsertNewMatterInSynch and EnableAutoRegOrderFromWeb decide whether timer1_Tick calls
       /// ReadMatter and ReadFactor.
       /// </summary>
       public bool InsertNewMatterInSynch = false;
       public bool AutoRegCustomerFromWeb = false;
    public    bool UploadSellPriceInSynch = false;

   public   bool UpdateOFFPriceInSynch = false;

        public bool UpdateMatterRemInSynch = false;
      public  bool EnableAutoRegOrderFromWeb = false;
       public bool AutoRegNewMatterFromProduct = true;


     public   bool IsEnApplication = false;

      public  bool MustDownloadImage = false;

        /// <summary>
        /// Base versions report a connection as possible without contacting anything.
        /// </summary>
        public virtual bool wCanConnectToWooComerce(string link, string key, string secret)
        {
            return true;
        }
        public virtual bool wCanConnectToWooComerce( )
        {
            return true;
        }


        public virtual void ReadProductBarcode()
        {

        }

        static bool ce = false;
      /// <summary>
      /// The setter writes a status to Regedit on every assignment, even when the value is
      /// unchanged; assigning false also clears the stored error text.
      /// </summary>
      public  static bool ConnectionError { get { return ce; } set
            {
                ce = value;
                if (!value)
                {
                    Regedit.SetConnectionStatus("Connected", "سرويس فعال است.");

                    Regedit.SetError("");

                }
                else
                    Regedit.SetConnectionStatus("NotConnected", "ارتباط با فروشگاه اينترنتي قطع مي\u200Cباشد.");
                
            
            } }
        public string Link { get; set; }
        public string Key { get; set; }
        public string Secret { get; set; }

        public virtual void GetLinkKeySecret()
        {

        }

        public string ACTION_CODE_LOGIN { get; private set; }

        /// <summary>
        /// a counts ticks and is written to Regedit on each run; timerFinished stays false while a
        /// cycle is running.
        /// </summary>
        long  a = 0;
        bool timerFinished = true;

        public List<Log> frmLog = new List<Log>();
        public void timer1_Tick(object sender, EventArgs e)
        {

            // A tick arriving while the previous cycle is still running returns at once, so cycles
            // never overlap through this handler.
            if (!timerFinished) return;

            SetLog("Timer Ticke Start : " + DateTime.Now.ToString(), WebSiteSynchService.Log.LogKind.Normal);
            System.Globalization.CultureInfo customCulture =
            (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();

            // The thread switches to en-US with '.' as decimal separator, so numbers formatted and
            // parsed later on this thread keep one fixed format.
            customCulture = new System.Globalization.CultureInfo("en-US",false);
            customCulture.NumberFormat.NumberDecimalSeparator = ".";
            customCulture.NumberFormat.NumberGroupSeparator = ",";

            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;

            timerFinished = false;


            a++;
            Regedit.SetTimer(a);



            // Any exception from these three calls is caught and discarded, so a failure in
            // ReadMatter skips ReadFactor and UpdateProduct for this tick.
            try
            {

                if (InsertNewMatterInSynch)
                    ReadMatter(-2, false, false);

                if (EnableAutoRegOrderFromWeb)
                    ReadFactor(false, false);

              
                UpdateProduct(-2, true, true, false);
            }

            catch (Exception ex)
            {

            }

            // Called after the try block, so coupon sync is reached whether or not the earlier
            // steps failed.
            SynchCoppons();

            // Reopens the gate checked at the top, allowing the next tick to run.
            timerFinished = true;
        }

        /// <summary>
        /// Sums xAmountRem over the matter's rows in vMatterRemain and returns the raw cell;
        /// callers turn it into a number through ToString and TryParse, so a null sum becomes 0.
        /// </summary>
        protected object GetMatterRem(int xMatter_)
        {
            return DataTier.GetTableData("select sum(isnull(xAmountRem, 0)) as xRemain from vMatterRemain r where r.xMatter_ = " + xMatter_.ToString()).Rows[0][0];
        }

        public frmSynchBase()
        {
            InitializeComponent();
        }


        #region Matter

        /// <summary>
        /// Converts the web matter for the current user, then for a positive id returns x_ from its
        /// wMatter row; it returns 0 when id is not positive or no row exists.
        /// </summary>
        public int SynchMatter(int id)
        {
            this.wMatter_SelectTableAdapter.wMatterToTMatter(xUser_, id, false);
            if (id > 0)
            {
                var dt = DataTier.GetTableData("select x_ from wMatter where id = " + id.ToString());
                if (dt.Rows.Count > 0)
                    return (int)dt.Rows[0][0];
            }
            return 0;
        }
        /// <summary>
        /// Reads matters first, so UpdateProduct works on the freshly read data.
        /// </summary>
        public void SynchMatter(bool UpdatePrice = true, bool UpdateAmount = true)
        {
            ReadMatter(-2, false, false);
            UpdateProduct(-2, UpdatePrice, UpdateAmount, false);
        }

        public virtual void ReadMatter(int id, bool MustReadAll, bool WithRegRemInStartPeriod = false)
        {

        }


        public virtual async Task UploadNewMatter(int xMatter_)
        {

        }


        public virtual async Task SynchCoppons()
        {
            
        }


        public virtual void SetNoVisible(int Id)
        {
        }

        public virtual void SetVisible(int Id)
        {
        }

        /// <summary>
        /// These wrappers pick the Int64 or decimal overload of the virtual Upload methods; an
        /// Int64 price converts implicitly to the nullable Int64 parameter.
        /// </summary>
        public void SetOFFPrice(int Id, Int64 SellPrice)
        {
            UploadOFFPrice(Id, SellPrice);
        }
        public void SetSellPrice(int Id, Int64 SellPrice)
        {
            UploadSellPrice(Id, SellPrice);


        }
        public void SetOFFPrice(int Id, decimal SellPrice)
        {
            UploadOFFPrice(Id, SellPrice);
        }
        public void SetSellPrice(int Id, decimal SellPrice)
        {
            UploadSellPrice(Id, SellPrice);


        }
        /// <summary>
        /// Hides the remaining stock in wMatter, then reports the item to ShowRem as out of stock
        /// with 0.
        /// </summary>
        public void SetNoRem(int Id)
        {
            string st = "Update wMatter set xShowRem = 0 where id = " + Id.ToString();

            DataTier.GetTableData(st);
            ShowRem(Id, true, 0);
        }
        /// <summary>
        /// The update runs before the lookup; if no wMatter row matches, the method returns without
        /// calling ShowRem.
        /// </summary>
        public void SetShowRem(int Id)
        {
            string st = "Update wMatter set xShowRem = 1 where id = " + Id.ToString();
            var dt = DataTier.GetTableData(st);

            dt = DataTier.GetTableData("select x_, xUsePrivateInv, xLastInventory from wMatter where Id = " + Id.ToString());
            if (dt.Rows.Count == 0)
                return;

            bool UsePrivateRem = false;
            bool.TryParse(dt.Rows[0]["xUsePrivateInv"].ToString(), out UsePrivateRem);
            object Rem = null;

            // With private inventory the stored xLastInventory is used; otherwise the remaining
            // stock is summed live for the matter's x_.
            if (!UsePrivateRem)
                Rem = GetMatterRem((int)dt.Rows[0][0]);
            else
                Rem = dt.Rows[0]["xLastInventory"].ToString();
            

            decimal d = 0;
            // Parses the value, truncates it through Int64 and clamps negatives: "12.75" gives 12,
            // "-3.5" gives -3 and then 0, and unparsable text gives 0.
            d = (decimal)(Int64)(Decimal.TryParse(Rem.ToString(), out d) ? d : 0);
            if (d < 0) d = 0;

                ShowRem(Id, false, d);
            // ShowRem runs in both cases, but the remaining stock is uploaded only when private
            // inventory is off.
            if(!UsePrivateRem)
                UploadMatterRem(Id,d);

        }

        public virtual void UpdateProduct(int ida, bool UpdatePrice = true, bool UpdateAmount = true, bool Manual = false)
        {
           
        }


        public virtual void UploadMatterRem(int id, decimal Remain)
        {

        }

        public virtual void ShowRem(int id, bool OutOfStock, decimal Rem)
        {

        }


        public virtual void UploadSellPrice(int id, Int64 SellPrice)
        {

        }

        public virtual void UploadOFFPrice(int id, Int64? OFFPrice)
        {

        }
        public virtual void UploadSellPrice(int id, decimal SellPrice)
        {

        }

        public virtual void UploadOFFPrice(int id, decimal? OFFPrice)
        {

        }
        #endregion Matter
        #region FactorMethods



        public bool IsInsertingFactor { get; set; } = false;

        public virtual void ReadFactor(bool ReadAll, bool ReadRegedOrder = false)
        {
           
        }


        public virtual void GetLastOrderId(ref int id, ref string date)
        {
         
        }


        public virtual void RegFactorStatus(int id, string status)
        {
        }

        #endregion FactorMethods
        #region Customer


        public virtual void SynchCustomer()
        {


        }
        #endregion

        #region Inventory


        public virtual bool ReadPaymentGateway()
        {
            return false;
        }

        public virtual void ReadPaymentGateway(string id)
        {

        }
        /// <summary>
        /// Stops when the row is missing or private inventory is on; otherwise it recomputes the
        /// remaining stock exactly as SetShowRem does, then shows and uploads it.
        /// </summary>
        public virtual void SetPrivateRem(int Id, decimal xPrivateInv)
        {
          

            var dt = DataTier.GetTableData("select x_, xUsePrivateInv from wMatter where Id = " + Id.ToString());
            if (dt.Rows.Count == 0)
                return;

            bool UsePrivateRem = false;
            bool.TryParse(dt.Rows[0]["xUsePrivateInv"].ToString(), out UsePrivateRem);
            object Rem = null;
            if ( UsePrivateRem)
                return;
            Rem = GetMatterRem((int)dt.Rows[0][0]);
            decimal d = 0;
            d = (decimal)(Int64)(Decimal.TryParse(Rem.ToString(), out d) ? d : 0);
            if (d < 0) d = 0;

            if (!UsePrivateRem)
            {
                ShowRem(Id, false, d);
                UploadMatterRem(Id, d);
            }
        }
        #endregion

        public virtual void SetManageStock(int Id, bool ManegeStock)
        {
           
        }

        /// <summary>
        /// Interrupts the calling thread itself, so its next blocking wait, sleep or join throws
        /// ThreadInterruptedException.
        /// </summary>
        public void InteruptThread()
        {
            System.Threading.Thread.CurrentThread.Interrupt();
        }


        /// <summary>
        /// Appends to frmLog and raises OnfrmLogChange with the message and the current task id, or
        /// 0 when it is called outside a task.
        /// </summary>
        public void SetLog(string str, WebSiteSynchService.Log.LogKind k =WebSiteSynchService.Log.LogKind.Normal)
        {
            frmLog.Add(new Log(str, k));

         
            if (OnfrmLogChange != null)
                OnfrmLogChange(str ,Task.CurrentId.GetValueOrDefault());

        }

        public event Action<string,int> OnfrmLogChange;
        /// <summary>
        /// Wired to Load in InitializeComponent, so the service is readied when the form loads.
        /// </summary>
        private void frmWebSiteSynch_Load(object sender, EventArgs e)
        {
            ReadyService();
        }

        /// <summary>
        /// ReadyService and StopService only reset timerFinished, which lets the next tick proceed;
        /// neither starts nor stops a timer here.
        /// </summary>
        public virtual void ReadyService()
        {
            timerFinished = true;
        }

        public void StopService()
        {
            timerFinished = true;
        }

    }
}
