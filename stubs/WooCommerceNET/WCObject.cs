// Stand-in for WooCommerce.NET's WCObject (REST API v3): the endpoints that 001_AccWebSiteSynch calls,
// each a thin typed wrapper over RestAPI.SendHttpClientRequest. Written from the callers.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WooCommerceNET.Base;

namespace WooCommerceNET.Base
{
    public class BatchObject<T>
    {
        public List<T> create { get; set; }
        public List<T> update { get; set; }
        public List<int> delete { get; set; }
    }

    public class WCItem<T>
    {
        protected RestAPI API;
        protected string APIEndpoint;

        public WCItem(RestAPI api, string endpoint) { API = api; APIEndpoint = endpoint; }

        protected async Task<R> Send<R>(string endpoint, string method, object body, Dictionary<string, string> parms)
        {
            return API.DeserializeJSon<R>(await API.SendHttpClientRequest(endpoint, method, body, parms).ConfigureAwait(false));
        }

        public Task<T> Get(object id, Dictionary<string, string> parms = null) => Send<T>(APIEndpoint + "/" + id, "GET", null, parms);
        public Task<List<T>> GetAll(Dictionary<string, string> parms = null) => Send<List<T>>(APIEndpoint, "GET", null, parms);
        public Task<T> Add(T item, Dictionary<string, string> parms = null) => Send<T>(APIEndpoint, "POST", item, parms);
        public Task<T> Update(object id, T item, Dictionary<string, string> parms = null) => Send<T>(APIEndpoint + "/" + id, "PUT", item, parms);
        public Task<BatchObject<T>> UpdateRange(BatchObject<T> items, Dictionary<string, string> parms = null) => Send<BatchObject<T>>(APIEndpoint + "/batch", "POST", items, parms);
    }

    // Items that live under a parent item, such as products/{id}/variations.
    public class WCSubItem<T> : WCItem<T>
    {
        readonly string sub;
        public WCSubItem(RestAPI api, string endpoint, string sub) : base(api, endpoint) { this.sub = sub; }
        public Task<List<T>> GetAll(object parentId, Dictionary<string, string> parms = null) => Send<List<T>>(APIEndpoint + "/" + parentId + "/" + sub, "GET", null, parms);
        public Task<BatchObject<T>> UpdateRange(int parentId, BatchObject<T> items, Dictionary<string, string> parms = null) => Send<BatchObject<T>>(APIEndpoint + "/" + parentId + "/" + sub + "/batch", "POST", items, parms);
    }
}

namespace WooCommerceNET.WooCommerce.v3
{
    public class WCProductItem<TProduct, TVariation> : WCItem<TProduct>
    {
        public WCSubItem<TVariation> Variations;
        public WCProductItem(RestAPI api) : base(api, "products") { Variations = new WCSubItem<TVariation>(api, "products", "variations"); }
    }

    public class WCObject<TCoupon, TCustomer, TProduct, TProductReview, TVariation, TOrder, TOrderNote, TOrderRefund, TProductAttribute, TProductAttributeTerm, TProductCategory, TShippingClass, TProductTag, TTaxRate, TTaxClass, TData, TProductsTotals>
    {
        public WCProductItem<TProduct, TVariation> Product;
        public WCItem<TOrder> Order;
        public WCItem<TCustomer> Customer;
        public WCItem<TProductCategory> Category;
        public WCItem<PaymentGateway> PaymentGateway;
        public WCItem<TProductsTotals> ProductsTotals;

        public WCObject(RestAPI api)
        {
            Product = new WCProductItem<TProduct, TVariation>(api);
            Order = new WCItem<TOrder>(api, "orders");
            Customer = new WCItem<TCustomer>(api, "customers");
            Category = new WCItem<TProductCategory>(api, "products/categories");
            PaymentGateway = new WCItem<PaymentGateway>(api, "payment_gateways");
            ProductsTotals = new WCItem<TProductsTotals>(api, "reports/products/totals");
        }
    }

    public class WCObject : WCObject<Coupon, Customer, Product, ProductReview, Variation, Order, OrderNote, OrderRefund, ProductAttribute, ProductAttributeTerm, ProductCategory, ShippingClass, ProductTag, TaxRate, TaxClass, Data, ProductsTotals>
    {
        // Called with (type name of the meta's owner, raw JSON value) for every meta value read.
        public static Func<string, object, object> MetaValueProcessor;

        public WCObject(RestAPI api) : base(api) { }
    }
}
