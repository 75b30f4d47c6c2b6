// Stand-in for WooCommerce.NET's v3 data classes: the JSON fields of the REST API v3 that
// 001_AccWebSiteSynch reads or sends (snake_case as on the wire). Types not otherwise used are empty.
using System;
using System.Collections.Generic;
using WooCommerceNET.Base;

namespace WooCommerceNET.WooCommerce.v3
{
    public class MetaData
    {
        object v;
        public int? id { get; set; }
        public string key { get; set; }
        public object value
        {
            get { return v; }
            set { v = WCObject.MetaValueProcessor != null ? WCObject.MetaValueProcessor(GetType().Name, value) : value; }
        }
    }
    public class ProductMeta : MetaData { }
    public class OrderMeta : MetaData { }

    public class ProductCategoryLine { public int? id { get; set; } public string name { get; set; } public string slug { get; set; } }
    public class ProductImage { public int? id { get; set; } public string src { get; set; } public string name { get; set; } }
    public class ProductDimension { public string length { get; set; } public string width { get; set; } public string height { get; set; } }
    public class VariationAttribute { public int? id { get; set; } public string name { get; set; } public string option { get; set; } }

    /// <summary>
    /// Holds only some of the product fields; WooCommerce.NET's Product also has description,
    /// short_description, attributes, tags, weight and more, so those fields are dropped when read
    /// here and never sent.
    /// </summary>
    public class Product
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public string status { get; set; }
        public bool? featured { get; set; }
        public string catalog_visibility { get; set; }
        public string sku { get; set; }
        public decimal? price { get; set; }
        public decimal? regular_price { get; set; }
        public decimal? sale_price { get; set; }
        public bool? purchasable { get; set; }
        public bool? downloadable { get; set; }
        public int? download_limit { get; set; }
        public int? download_expiry { get; set; }
        public string tax_status { get; set; }
        public bool? manage_stock { get; set; }
        public int? stock_quantity { get; set; }
        public string stock_status { get; set; }
        public string backorders { get; set; }
        public bool? sold_individually { get; set; }
        public ProductDimension dimensions { get; set; }
        public bool? reviews_allowed { get; set; }
        public int? parent_id { get; set; }
        public List<ProductCategoryLine> categories { get; set; }
        public List<ProductImage> images { get; set; }
        public List<int> variations { get; set; }
        public int? menu_order { get; set; }
        public List<ProductMeta> meta_data { get; set; }
        public DateTime? date_created { get; set; }
    }
    public class ProductBatch : BatchObject<Product> { }

    public class Variation
    {
        public int? id { get; set; }
        public string sku { get; set; }
        public decimal? regular_price { get; set; }
        public decimal? sale_price { get; set; }
        public bool? purchasable { get; set; }
        public object manage_stock { get; set; }
        public int? stock_quantity { get; set; }
        public string stock_status { get; set; }
        public DateTime? date_created { get; set; }
        public List<VariationAttribute> attributes { get; set; }
    }

    public class OrderBilling
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string company { get; set; }
        public string address_1 { get; set; }
        public string address_2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postcode { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    }
    public class OrderShipping : OrderBilling { }
    public class OrderShippingLine { public int? id { get; set; } public string method_title { get; set; } public decimal? total { get; set; } }
    public class OrderLineItem
    {
        public int? id { get; set; }
        public string name { get; set; }
        public int? product_id { get; set; }
        public int? variation_id { get; set; }
        public decimal? quantity { get; set; }
        public decimal? price { get; set; }
        public decimal? total_tax { get; set; }
        public List<OrderMeta> meta_data { get; set; }
    }
    /// <summary>
    /// Fields that WooCommerce.NET's Order carries, such as number, currency and discount_total,
    /// are absent here, so the shop's values for them are lost on reading.
    /// </summary>
    public class Order
    {
        public int? id { get; set; }
        public string status { get; set; }
        public DateTime? date_created { get; set; }
        public DateTime? date_modified { get; set; }
        public int? customer_id { get; set; }
        public decimal? total { get; set; }
        public decimal? total_tax { get; set; }
        public decimal? shipping_total { get; set; }
        public string payment_method { get; set; }
        public string payment_method_title { get; set; }
        public string transaction_id { get; set; }
        public string customer_note { get; set; }
        public OrderBilling billing { get; set; }
        public OrderShipping shipping { get; set; }
        public List<OrderShippingLine> shipping_lines { get; set; }
        public List<OrderLineItem> line_items { get; set; }
        public List<OrderMeta> meta_data { get; set; }
    }

    public class Customer
    {
        public long? id { get; set; }
        public string email { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string username { get; set; }
        public OrderBilling billing { get; set; }
        public OrderShipping shipping { get; set; }
    }

    public class ProductCategory { public int? id { get; set; } public string name { get; set; } public int? parent { get; set; } public int? count { get; set; } }
    public class PaymentGateway { public string id { get; set; } public string title { get; set; } public bool? enabled { get; set; } public string method_title { get; set; } }
    public class ProductsTotals { public string slug { get; set; } public string name { get; set; } public string total { get; set; } }

    /// <summary>
    /// These classes have no fields in this stub, whereas WooCommerce.NET gives Coupon,
    /// ProductReview, OrderNote and the rest their REST fields, so any JSON read into them gives
    /// empty objects here.
    /// </summary>
    public class Coupon { }
    public class ProductReview { }
    public class OrderNote { }
    public class OrderRefund { }
    public class ProductAttribute { }
    public class ProductAttributeTerm { }
    public class ShippingClass { }
    public class ProductTag { }
    public class TaxRate { }
    public class TaxClass { }
    public class Data { }
}
