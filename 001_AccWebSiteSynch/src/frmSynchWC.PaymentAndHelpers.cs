/*
 * Pulls orders, payment gateways, meta values and product images from a WooCommerce store through
 * the WooCommerceNET v3 client built on the shared rest connection, and stores the results in
 * local SQL Server tables. GetLastOrderId reads the newest store order and hands back the sync
 * starting point kept in _registry. The two ReadPaymentGateway overloads copy gateways into the
 * table adapter. ProcessMetaValue and GetRaqMeta turn JSON meta values into lists or dictionaries.
 * SaveImageIfNotExists downloads a product image, writes it as PNG under Images and upserts its
 * bytes into wProductImages.
 */
using AccWebSiteSynch.ds.dsIOTableAdapters;
using AccWebSiteSynch.Properties;
using ImageMagick;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using WooCommerceNET;
using WooCommerceNET.Base;
using WooCommerceNET.WooCommerce.v3;


namespace AccWebSiteSynch
{
    public partial class frmSynchWC : frmSynchBase
    {
        /// <summary>
        /// Asks for one order sorted by id descending, so the single result is the highest order
        /// id; if the store has no orders, id and date keep the values the caller passed in. The
        /// .Result calls block the calling thread until the request finishes.
        /// </summary>
        public override void GetLastOrderId(ref int id, ref string date)
        {
            var wcObject = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("per_page", "1");
            parameters.Add("page", "1");
            parameters.Add("orderby", "id");
            parameters.Add("order", "desc");
            var orders = wcObject.Order.GetAll(parameters).Result;
            if (orders.Count > 0)
            {
                System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
                // A missing creation date falls back to the local current time.
                DateTime date_created = orders[0].date_created.HasValue ? orders[0].date_created.Value : DateTime.Now;
                string xStartPeriodDate = "";
                // Both branches give a ten-character yyyy/MM/dd string (Persian or Gregorian),
                // which fits the char(10) variable in the SQL below.
                if (!IsEnApplication)
                    xStartPeriodDate = persianCalendar.GetYear(date_created).ToString() + "/" + persianCalendar.GetMonth(date_created).ToString("00") + "/" + persianCalendar.GetDayOfMonth(date_created).ToString("00");
                else
                    xStartPeriodDate = date_created.ToString("yyyy/MM/dd");

                // The two updates run only while wMatter has no rows, so the first sync fixes the
                // start order and date, and later calls only read back what is stored; isnull
                // turns a missing registry row into 0 or an empty string.
                DataTable dt = DataTier.GetTableData(@"declare @xStartOrderId int, @xStartDate char(10)
                                        update _registry set xValue = " + orders[0].id.ToString() + @" where xRegister_Name like 'xWebPanelStartOrderId' and not exists (select * from wMatter)
                                        update _registry set xValue = '" + xStartPeriodDate + @"' where xRegister_Name like 'xWebPanelStartPeriodDate' and not exists(select * from wMatter) 
                                        select @xStartOrderId = xValue from _registry where xRegister_Name like 'xWebPanelStartOrderId'
                                        select @xStartDate = xValue from _registry where xRegister_Name like 'xWebPanelStartPeriodDate'
                               
                                        select isnull(@xStartOrderId, 0) xStartOrderId, isnull(@xStartDate, '') xStartDate");

                // The cast works because the first column comes from the int variable
                // @xStartOrderId.
                id = (int)dt.Rows[0][0];
                date = dt.Rows[0][1].ToString();
            }
        }

        //------------------------------------- PaymentGateway
        public override bool ReadPaymentGateway()
        {
            // Returns false only when fetching the gateway list throws; an insert that throws for
            // one gateway is skipped and the loop goes on to the next.
            var wcObject = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
            try
            {
                var gateways = wcObject.PaymentGateway.GetAll().Result;
                try
                {
                    bool hasv = false;
                    // enabled is read through its string form, so a value that does not parse as
                    // true or false counts as disabled and is not inserted.
                    foreach (var item in gateways.Where(x => x.enabled != null && (bool.TryParse((x.enabled.ToString()), out hasv) ? hasv : false)))
                    {
                        try
                        {
                            wPaymentMethodeTableAdapter.Insert(item.id.ToString(), item.method_title.ToString());
                        }
                        catch { }
                    }
                }
                catch { }

            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fetches one gateway by id and inserts it without checking enabled; a failed fetch or
        /// insert is swallowed and nothing is reported to the caller.
        /// </summary>
        public override void ReadPaymentGateway(string id)
        {
            var wcObject = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
            try
            {
                try
                {
                    // A failed fetch is caught silently by the inner catch.
                    var item = wcObject.PaymentGateway.Get(id).Result;
                    try
                    {
                        wPaymentMethodeTableAdapter.Insert(item.id.ToString(), item.method_title.ToString());
                    }
                    catch (Exception e)
                    {
                    }
                }
                catch { }
            }
            catch (Exception exc)
            {
                Regedit.SetError(exc.Message);
            }
        }

        public async virtual Task WCSynchCoppons()
        {

        }

        /// <summary>
        /// Shape for a grouped attribute meta value: the group's own fields plus its list of
        /// attributes.
        /// </summary>
        public class prdMeta
        {
            public int group_id { get; set; }
            public string group_name { get; set; }
            public string group_slug { get; set; }
            public string group_desc { get; set; }

            public List<attribute> attributes { get; set; }
        }

        public class attribute
        {
            public int attr_id { get; set; }
            public string attr_name { get; set; }
            public string attr_slug { get; set; }
            public string attr_desc { get; set; }
            public string value { get; set; }
        }

        /// <summary>
        /// Shape for a single meta entry as an id, key and value triple.
        /// </summary>
        public class FdMeta
        {
            public int id { get; set; }
            public string key { get; set; }
            public string value { get; set; }
        }

        /// <summary>
        /// Leaves non-JSON values unchanged. A non-empty JArray becomes a list of string
        /// dictionaries, e.g. [{"a":"1"}] gives one dictionary {a:1}; if elements cannot convert
        /// that way, the original JArray is returned. An empty array or object gives null, and a
        /// non-empty JObject goes to GetRaqMeta.
        /// </summary>
        private object ProcessMetaValue(string parentTypeName, object value)
        {
            if (value != null && value.GetType().FullName.StartsWith("Newtonsoft.Json"))
            {
                if (value.GetType().FullName.EndsWith("JArray"))
                {
                    JArray jo = (JArray)Convert.ChangeType(value, typeof(JArray));
                    if (jo.HasValues)
                    {
                        try
                        {
                            return jo.ToObject<List<Dictionary<string, string>>>();
                        }
                        catch { }
                        return value;
                    }
                    else
                        return null;
                }
                else if (value.GetType().FullName.EndsWith("JObject"))
                {
                    JObject jo = (JObject)Convert.ChangeType(value, typeof(JObject));
                    if (jo.HasValues)
                    {
                        return GetRaqMeta(jo);
                    }
                    else
                        return null;
                }
                else
                    return value;
            }
            return value;
        }


        /// <summary>
        /// Keeps only properties whose value is an object with a non-null "id", mapping the key to
        /// that object's "value". For {"x":{"id":"3","value":"red"},"y":"plain"} the result is {x:
        /// red}. JObject keys are unique, so Add does not hit a duplicate; a missing "value" stores
        /// null.
        /// </summary>
        private Dictionary<string, string> GetRaqMeta(Newtonsoft.Json.Linq.JObject jo)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (KeyValuePair<string, Newtonsoft.Json.Linq.JToken> item in jo)
            {
                string key = item.Key;
                Newtonsoft.Json.Linq.JToken v = item.Value;
                if (v?.Type != JTokenType.Object)
                {
                    continue;
                }

                if (v?.Value<string>("id") == null)
                    continue;
                var vl = item.Value?.Value<string>("value");
                d.Add(key, vl);
            }
            return d;
        }
        /// <summary>
        /// True only when the text parses (with the current culture) and falls inside the range of
        /// SQL Server's datetime type, whose bounds are the two constants set below.
        /// </summary>
        private static bool IsValidSqlDatetime(string someval)
        {
            bool isValidSQLDateTime = false;

            DateTime sqldt1;

            // These starting values are overwritten before use.
            DateTime tdate = DateTime.MaxValue;
            DateTime maxdt = DateTime.MinValue;


            tdate = new DateTime(1753, 1, 1);

            maxdt = new DateTime(9999, 12, 31, 23, 59, 59, 997);

            if (System.DateTime.TryParse(someval, out sqldt1))
            {
                if ((sqldt1 >= tdate) && (sqldt1 <= maxdt))
                {
                    isValidSQLDateTime = true;
                }
            }

            return isValidSQLDateTime;
        }

        /// <summary>
        /// Skips all work when the stored URL for the product equals imageUrl; otherwise downloads,
        /// converts and upserts. Exceptions from the download, conversion or SQL reach the caller.
        /// </summary>
        private void SaveImageIfNotExists(int productId, string imageUrl)
        {
            string xFileName = GetFileNameFromUrl(imageUrl);
            xFileName = Path.GetFileNameWithoutExtension(xFileName);
            // Caps the base name at 255 characters before it is used as the file name and the
            // xFileName value.
            xFileName = xFileName.Substring(0, Math.Min(255, xFileName.Length));

            using (SqlConnection conn = new SqlConnection(DataTier.Connection))
            {
                conn.Open();
                string checkIfExistsQuery = "SELECT xImageUrl FROM wProductImages WHERE xProductId = @xProductId";
                using (SqlCommand checkIfExistsCommand = new SqlCommand(checkIfExistsQuery, conn))
                {
                    checkIfExistsCommand.Parameters.AddWithValue("@xProductId", productId);
                    // ExecuteScalar returns the URL from the first matching row, or null when the
                    // product has no row yet.
                    string existingUrl = checkIfExistsCommand.ExecuteScalar() as string;

                    if (!string.IsNullOrEmpty(existingUrl) && existingUrl == imageUrl)
                    {
                        return;
                    }
                }


                byte[] imageData = null;
                byte[] imageData2 = null;
                using (var client = new WebClient())
                {
                    // Synchronous download of the whole image into memory.
                    imageData = client.DownloadData(imageUrl);

                    using (var image = new MagickImage(imageData))
                    {
                        // Whatever the source format, the output is PNG; the URL's extension was
                        // already dropped, so two URLs with the same base name write to the same
                        // file.
                        image.Format = MagickFormat.Png;
                        string wwwrootPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images");
                        if (!Directory.Exists(wwwrootPath))
                            Directory.CreateDirectory(wwwrootPath);

                        string outputFilePath = Path.Combine(wwwrootPath, xFileName + ".png"); // مسیر فایل خروجی
                        image.Write(outputFilePath);
                        // Because Format was set to PNG, these bytes are the PNG encoding, not the
                        // downloaded bytes.
                        imageData2 = image.ToByteArray();
                    }
                }
                string xImageData = ByteToString(imageData2);

                // Keeps one row per product: updates the existing row, setting xLastUpdated, or
                // inserts a new one, whose column list leaves xLastUpdated out.
                string query = @"
IF EXISTS (SELECT 1 FROM wProductImages WHERE xProductId = @xProductId)
    UPDATE wProductImages 
    SET xImageData = @xImageData, xImageUrl = @xImageUrl, xLastUpdated = GETDATE(), xFileName = @xFileName
ELSE
    INSERT INTO wProductImages (xProductId, xImageData, xImageUrl, xFileName) 
    VALUES (@xProductId, @xImageData, @xImageUrl, @xFileName)";

                using (SqlCommand command = new SqlCommand(query, conn))
                {
                    command.Parameters.AddWithValue("@xProductId", productId);
                    command.Parameters.AddWithValue("@xImageData", xImageData);
                    command.Parameters.AddWithValue("@xImageUrl", imageUrl);
                    command.Parameters.AddWithValue("@xFileName", xFileName);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// new Uri throws on a relative or malformed URL. Percent-escapes are decoded, so a path
        /// ending in /a/b%20c.jpg yields "b c.jpg".
        /// </summary>
        private string GetFileNameFromUrl(string url)
        {
            string filename = Path.GetFileName(new Uri(url).AbsolutePath);
            return HttpUtility.UrlDecode(filename);
        }

        /// <summary>
        /// Maps each byte to the char with the same code (0 to 255), so the string length equals
        /// the byte count; bytes 0x89 and 0x50 give U+0089 and 'P'. A null array throws.
        /// </summary>
        public static string ByteToString(byte[] Bytes)
        {
            char[] Chars = new char[Bytes.Length];
            for (int i = 0; i < Bytes.Length; i++)
            {
                Chars[i] = (char)Bytes[i];
            }
            return new string(Chars);
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the wMatterGroup table adapter, sizes the form and wires Load to
        /// FrmSynchWC_Load, with dsIO1 between BeginInit and EndInit and layout suspended until the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.wMatterGroupTableAdapter = new AccWebSiteSynch.ds.dsIOTableAdapters.wMatterGroupTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dsIO1)).BeginInit();
            this.SuspendLayout();
            // 
            // wMatterGroupTableAdapter
            // 
            this.wMatterGroupTableAdapter.ClearBeforeFill = true;
            // 
            // frmSynchWC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmSynchWC";
            this.Text = "frmSynchWC";
            this.Load += new System.EventHandler(this.FrmSynchWC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsIO1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
