/*
 * Exposes one frmSynchWC to the service: most members forward straight to the form, and the flag
 * and interval properties read and write the form's fields. SetSettings writes the flags, interval
 * and user to the registry through Regedit. StartService reads them back with LoadSettings before
 * ReadyService and the timer start. The timer field doubles as the running state, which
 * GetEnableWebService and IsServiceStartedForDBNow test. Background jobs go through Start, which
 * keeps each task with its cancellation source under the task id, so that progress and pause calls
 * can find it later.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using AccWebSiteSynch;

namespace WebSiteSynchService
{
    /// <summary>
    /// The service's actions over one frmSynchWC: its settings, its start and stop (the synchronisation pass,
    /// frmSynchBase.timer1_Tick, every xInterval ms) and the single jobs of the form. Settings live in
    /// Regedit: the shop link, key and secret, the database and the connection (SaveKeySecretLink) and the
    /// flags and interval below (SetSettings).
    /// </summary>
    public class WebActions : IWebActions
    {
        /// <summary>
        /// The timer passes, the direct jobs and the background tasks all act on this single form
        /// instance and its fields.
        /// </summary>
        public readonly frmSynchWC frm = new frmSynchWC();
        System.Threading.Timer timer;
        /// <summary>
        /// Maps a job's Task.Id to the task and to the source that PauseTask cancels. Entries stay
        /// after the task ends, so a finished id still reports 100.
        /// </summary>
        readonly ConcurrentDictionary<int, (Task task, CancellationTokenSource cancel)> tasks = new ConcurrentDictionary<int, (Task, CancellationTokenSource)>();

        /// <summary>
        /// Each name must equal a bool property of this class exactly, because SetSettings and
        /// LoadSettings find the property by reflection and GetProperty returns null otherwise. The
        /// same names serve as the registry value names.
        /// </summary>
        static readonly string[] Flags = { "AutoRegCustomerFromWeb", "AutoRegNewMatterFromProduct", "ConvertRialToTomanForWeb", "EnableAutoRegOrderFromWeb", "InsertNewMatterInSynch", "UpdateMatterRemInSynch", "UpdateOFFPriceInSynch", "UpdateSellPriceInSynch" };

        /// <summary>
        /// A null value is stored as ServiceType -1. The getter always returns the enum as an int,
        /// never null.
        /// </summary>
        public int? _ServiceType { get => (int)frm._ServiceType; set => frm._ServiceType = (frmSynchBase.ServiceType)(value ?? -1); }
        public bool AutoRegCustomerFromWeb { get => frm.AutoRegCustomerFromWeb; set => frm.AutoRegCustomerFromWeb = value; }
        public bool AutoRegNewMatterFromProduct { get => frm.AutoRegNewMatterFromProduct; set => frm.AutoRegNewMatterFromProduct = value; }
        public string ConnectionString { get => DataTier.Connection; set => DataTier.Connection = value; }
        public bool ConvertRialToTomanForWeb { get => frm.ConvertRialToTomansOnWeb; set => frm.ConvertRialToTomansOnWeb = value; }
        public bool EnableAutoRegOrderFromWeb { get => frm.EnableAutoRegOrderFromWeb; set => frm.EnableAutoRegOrderFromWeb = value; }
        public bool InsertNewMatterInSynch { get => frm.InsertNewMatterInSynch; set => frm.InsertNewMatterInSynch = value; }
        public bool IsInsertingFactor { get => frm.IsInsertingFactor; set => frm.IsInsertingFactor = value; }
        public bool SettingsISSetToService { get; private set; }
        public bool UpdateMatterRemInSynch { get => frm.UpdateMatterRemInSynch; set => frm.UpdateMatterRemInSynch = value; }
        public bool UpdateOFFPriceInSynch { get => frm.UpdateOFFPriceInSynch; set => frm.UpdateOFFPriceInSynch = value; }
        public bool UpdateSellPriceInSynch { get => frm.UploadSellPriceInSynch; set => frm.UploadSellPriceInSynch = value; }
        public int xDepot_ { get => frm.xDepot_; set => frm.xDepot_ = value; }
        /// <summary>
        /// Reschedules a running timer at once: the next pass starts after value ms and then
        /// repeats every value ms. With no timer running, the value just waits for the next
        /// StartService.
        /// </summary>
        public int xInterval { get => frm.xInterval; set { frm.xInterval = value; timer?.Change(value, value); } }
        public int xUser_ { get => frm.xUser_; set => frm.xUser_ = value; }

        /// <summary>Stores the flags and the interval, so that the service's next start loads them.</summary>
        public void SetSettings()
        {
            // Each flag is stored as "True" or "False" through Regedit.Set, which bool.TryParse in
            // LoadSettings reads back. xDepot_ and IsInsertingFactor are not stored.
            foreach (var f in Flags) Regedit.Set(f, typeof(WebActions).GetProperty(f).GetValue(this));
            Regedit.Set("xInterval", xInterval);
            Regedit.Set("xUser_", xUser_);
            SettingsISSetToService = true;
        }

        internal void LoadSettings()
        {
            // A missing or unparsable value leaves the form's current setting unchanged. A first
            // start with nothing stored therefore keeps the form's own values.
            foreach (var f in Flags)
                if (bool.TryParse(Regedit.Get(f), out bool b)) typeof(WebActions).GetProperty(f).SetValue(this, b);
            // Writes the form field rather than xInterval, so loading does not reschedule the old
            // timer. StartService builds the new timer with this value right after.
            if (int.TryParse(Regedit.Get("xInterval"), out int i)) frm.xInterval = i;
            if (int.TryParse(Regedit.Get("xUser_"), out int u)) xUser_ = u;
        }

        /// <summary>Loads the settings, prepares the form (ReadyService) and runs the pass every xInterval ms.</summary>
        public void StartService()
        {
            LoadSettings();
            frm.ReadyService();
            // Disposing the old timer first stops a repeated StartService from leaving two timers
            // running the pass side by side.
            timer?.Dispose();
            // A due time of 0 runs the first pass at once on a thread-pool thread, and later
            // passes come every xInterval ms. Each tick reads the timer field at that moment and
            // passes it as the sender.
            timer = new System.Threading.Timer(_ => frm.timer1_Tick(timer, EventArgs.Empty), null, 0, xInterval);
        }
        public void StoptService()
        {
            // Dispose does not wait for a pass that is already running, so frm.StopService can run
            // while that tick is still finishing. Setting the field to null is what makes
            // GetEnableWebService report the service as stopped.
            timer?.Dispose();
            timer = null;
            frm.StopService();
        }
        public bool GetEnableWebService() => timer != null;
        public bool IsServiceStartedForDBNow(string dbName, string Period, int ServiceType)
        {
            string l = "", k = "", s = "", d = "", f = "", p = "";
            // Reads DbName and Period from the registry, the same values that SaveKeySecretLink
            // and TFSaveRegistry write. Missing values read as empty strings.
            GetKeySecretLink(ref l, ref k, ref s, ref d, ref f, ref p);
            // True only while the timer runs and the stored database, period and service type all
            // match. The strings compare exactly, so case and spaces count.
            return timer != null && d == dbName && p == Period && (int)frm._ServiceType == ServiceType;
        }
        public void ResetServiceType() => frm._ServiceType = frmSynchBase.ServiceType.None;
        public void SynchAllOnce() => frm.timer1_Tick(this, EventArgs.Empty);
        public void Act1() => SynchAllOnce();

        public void SaveKeySecretLink(string link, string key, string secret, string dbName, string dbFarsi, string Period, string ConnectionStr)
            => Regedit.SaveKeySecretLink(link, key, secret, dbName, dbFarsi, Period, ConnectionStr);
        public void GetKeySecretLink(ref string link, ref string key, ref string secret, ref string DbName, ref string dbFarsi, ref string Period)
        {
            string cn = "";
            // The connection string is read into cn and discarded, so callers of this method get
            // only the six other values.
            Regedit.GetKeySecretLink(ref link, ref key, ref secret, ref DbName, ref dbFarsi, ref Period, ref cn);
        }
        public void TFSaveRegistry(string pass, string storeid, string dbName, string dbFarsi, string Period)
        {
            // DbName, DbFarsi and Period share their value names with SaveKeySecretLink, so either
            // method overwrites what the other stored.
            Regedit.Set("TFPass", pass); Regedit.Set("TFStoreId", storeid);
            Regedit.Set("DbName", dbName); Regedit.Set("DbFarsi", dbFarsi); Regedit.Set("Period", Period);
        }
        public void GetStoreid(ref string storeid, ref string pass, ref string dbName, ref string dbFarsi, ref string Period)
        {
            storeid = Regedit.Get("TFStoreId") ?? ""; pass = Regedit.Get("TFPass") ?? "";
            dbName = Regedit.Get("DbName") ?? ""; dbFarsi = Regedit.Get("DbFarsi") ?? ""; Period = Regedit.Get("Period") ?? "";
        }
        // The Tootfarangi shop (ServiceType.Tootfarangi) has no implementation in the forms.
        public bool TFReadStoreInfo(string serial, string NewDb, string NewdbFarsi, string NewPeriod, ref string storeName, ref string storeId)
            => throw new NotSupportedException("Tootfarangi");
        public string ReadError() => Regedit.ReadError();
        public string ReadLoginError() => Regedit.ReadLoginError();

        public bool wCanConnect() => frm.wCanConnectToWooComerce();
        public bool wCanConnect(string link, string key, string secret, string NewDb, string NewdbFarsi, string NewPeriod) => frm.wCanConnectToWooComerce(link, key, secret);

        public void GetLastOrderId(ref int id, ref string date) => frm.GetLastOrderId(ref id, ref date);
        public int InsertNewMatter(int Id) => frm.SynchMatter(Id);
        public void ReadMatter(int id, bool MustReadAllMatter, bool WithRegRemInStartPeriod = false) => frm.ReadMatter(id, MustReadAllMatter, WithRegRemInStartPeriod);
        public bool ReadPaymentGateway() => frm.ReadPaymentGateway();
        public void ReadPaymentGateway(string id) => frm.ReadPaymentGateway(id);
        public void ReadProductBarcode() => frm.ReadProductBarcode();
        // Barcodes and customer upload have no counterpart in the forms.
        public void RegProductBarcode(string id, string Barcodes) => throw new NotSupportedException("RegProductBarcode");
        public void RemoveBarcode(string Barcode) => throw new NotSupportedException("RemoveBarcode");
        public void UploadNewCustomer(int Customer_) => throw new NotSupportedException("UploadNewCustomer");
        public void RegFactorStatus(int id, string status) => frm.RegFactorStatus(id, status);
        public void SetManageStock(int Id, bool ManegeStock) => frm.SetManageStock(Id, ManegeStock);
        public void SetNoRem(int Id) => frm.SetNoRem(Id);
        public void SetNoVisible(int Id) => frm.SetNoVisible(Id);
        public void SetOFFPrice(int Id, long SellPrice) => frm.SetOFFPrice(Id, SellPrice);
        public void SetSellPrice(int Id, long SellPrice) => frm.SetSellPrice(Id, SellPrice);
        public void SetShowRem(int Id) => frm.SetShowRem(Id);
        public void SetVisible(int Id) => frm.SetVisible(Id);
        public void SynchCustomer() => frm.SynchCustomer();
        public void SynchFactor(bool ReadAll) => frm.ReadFactor(ReadAll);
        public void SynchMatter(bool UpdatePrice = true, bool UpdateAmount = true) => frm.SynchMatter(UpdatePrice, UpdateAmount);
        // A call for one item is a manual update: stock management and status are sent as well.
        public void UpdateProduct(int Id, bool UpdatePrice = true, bool UpdateAmount = true) => frm.UpdateProduct(Id, UpdatePrice, UpdateAmount, true);
        public void UploadMatterRem(int id, decimal Rem) => frm.UploadMatterRem(id, Rem);
        /// <summary>
        /// Runs the upload on a thread-pool thread and blocks until it ends. An exception from the
        /// upload arrives wrapped in an AggregateException.
        /// </summary>
        public void UploadNewMatter(int xMatter_) => Task.Run(() => frm.UploadNewMatter(xMatter_)).Wait();

        // The task variants run the job in the background and return its id, for progress and pause.
        int Start(Action job)
        {
            // Each job gets its own source, but frm.CancelToken is one shared field that every
            // start replaces with the newest job's token.
            var cancel = new CancellationTokenSource();
            frm.CancelToken = cancel.Token;
            var t = Task.Run(job);
            // The task is registered right after Task.Run returns, so even a job that has already
            // finished is found under its id.
            tasks[t.Id] = (t, cancel);
            return t.Id;
        }
        public int ReadMatterAsync(int id, bool MustReadAllMatter, bool WithRegRemInStartPeriod = false) => Start(() => frm.ReadMatter(id, MustReadAllMatter, WithRegRemInStartPeriod));
        public int SynchCustomerAsync() => Start(() => frm.SynchCustomer());
        public int SynchFactorAsync(bool ReadAll, bool ReadRegedOrder = false) => Start(() => frm.ReadFactor(ReadAll, ReadRegedOrder));
        public int UpdateProductAsync(int Id, bool UpdatePrice = true, bool UpdateAmount = true) => Start(() => frm.UpdateProduct(Id, UpdatePrice, UpdateAmount, true));
        /// <summary>
        /// A finished task reports 100. A running task, or an unknown id, reports
        /// frm.OperationPercent, which the form shares across all jobs. Example: a completed task 7
        /// gives 100; task 8 still running while the form holds 40 gives 40.
        /// </summary>
        public int GetTaskProgressPercent(int taskid) => tasks.TryGetValue(taskid, out var t) && t.task.IsCompleted ? 100 : frm.OperationPercent;
        public void PauseTask(int taskid)
        {
            // An unknown id is ignored. Cancel only signals the token, and the job stops only
            // where the form checks it.
            if (tasks.TryGetValue(taskid, out var t)) t.cancel.Cancel();
        }
    }
}
