/*
 * Declares the contract for a service that synchronises local records with a web store. Properties
 * hold the connection string, the depot, user and interval values, and switches for which updates
 * a sync performs. Methods cover credentials and connection checks, service start and stop, and
 * reading or uploading customers, matters, factors, prices, stock and barcodes. Several methods
 * return more than one value through ref parameters.
 */
namespace WebSiteSynchService
{
    public interface IWebActions
    {
        int? _ServiceType { get; set; }
        bool AutoRegCustomerFromWeb { get; set; }
        bool AutoRegNewMatterFromProduct { get; set; }
        string ConnectionString { get; set; }
        bool ConvertRialToTomanForWeb { get; set; }
        bool EnableAutoRegOrderFromWeb { get; set; }
        bool InsertNewMatterInSynch { get; set; }
        bool IsInsertingFactor { get; set; }
        /// <summary>
        /// Only a getter is declared, so code that holds an IWebActions can read this flag but
        /// cannot set it, even if an implementation adds a setter.
        /// </summary>
        bool SettingsISSetToService { get; }
        bool UpdateMatterRemInSynch { get; set; }
        bool UpdateOFFPriceInSynch { get; set; }
        bool UpdateSellPriceInSynch { get; set; }
        int xDepot_ { get; set; }
        int xInterval { get; set; }
        int xUser_ { get; set; }

        void Act1();
        bool GetEnableWebService();
        /// <summary>
        /// All six arguments are ref, so the caller must assign each variable before the call, and
        /// the results come back through them rather than through a return value.
        /// </summary>
        void GetKeySecretLink(ref string link, ref string key, ref string secret, ref string DbName, ref string dbFarsi, ref string Period);
        void GetLastOrderId(ref int id, ref string date);
        void GetStoreid(ref string storeid, ref string pass, ref string dbName, ref string dbFarsi, ref string Period);
        int GetTaskProgressPercent(int taskid);
        int InsertNewMatter(int Id);
        bool IsServiceStartedForDBNow(string dbName, string Period, int ServiceType);
        void PauseTask(int taskid);
        string ReadError();
        string ReadLoginError();
        /// <summary>
        /// Defaults of optional parameters are fixed at compile time from the type the call goes
        /// through, so calling via this interface passes false here whatever default the
        /// implementation declares.
        /// </summary>
        void ReadMatter(int id, bool MustReadAllMatter, bool WithRegRemInStartPeriod = false);
        int ReadMatterAsync(int id, bool MustReadAllMatter, bool WithRegRemInStartPeriod = false);
        bool ReadPaymentGateway();
        void ReadPaymentGateway(string id);
        void ReadProductBarcode();
        void RegFactorStatus(int id, string status);
        void RegProductBarcode(string id, string Barcodes);
        void RemoveBarcode(string Barcode);
        void ResetServiceType();
        void SaveKeySecretLink(string link, string key, string secret, string dbName, string dbFarsi, string Period, string ConnectionStr);
        void SetManageStock(int Id, bool ManegeStock);
        void SetNoRem(int Id);
        void SetNoVisible(int Id);
        void SetOFFPrice(int Id, long SellPrice);
        void SetSellPrice(int Id, long SellPrice);
        void SetSettings();
        void SetShowRem(int Id);
        void SetVisible(int Id);
        void StartService();
        void StoptService();
        void SynchAllOnce();
        void SynchCustomer();
        int SynchCustomerAsync();
        void SynchFactor(bool ReadAll);
        int SynchFactorAsync(bool ReadAll, bool ReadRegedOrder = false);
        /// <summary>
        /// Called through this interface with no arguments, both flags are passed as true.
        /// </summary>
        void SynchMatter(bool UpdatePrice = true, bool UpdateAmount = true);
        bool TFReadStoreInfo(string serial, string NewDb, string NewdbFarsi, string NewPeriod, ref string storeName, ref string storeId);
        void TFSaveRegistry(string pass, string storeid, string dbName, string dbFarsi, string Period);
        void UpdateProduct(int Id, bool UpdatePrice = true, bool UpdateAmount = true);
        int UpdateProductAsync(int Id, bool UpdatePrice = true, bool UpdateAmount = true);
        void UploadMatterRem(int id, decimal Rem);
        void UploadNewCustomer(int Customer_);
        void UploadNewMatter(int xMatter_);
        bool wCanConnect();
        bool wCanConnect(string link, string key, string secret, string NewDb, string NewdbFarsi, string NewPeriod);
    }
}
