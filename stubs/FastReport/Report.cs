// Stand-in for FastReport.Report (the renderer is not available here): it keeps the report file name,
// the registered data and the parameters, and Show/Print show that data in a plain preview window.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FastReport
{
    public class Report : System.ComponentModel.Component
    {
        public string FileName { get; set; } = "";
        public Dictionary<string, DataTable> Data { get; } = new Dictionary<string, DataTable>();
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        public void Load(string fileName) => FileName = fileName;
        public void RegisterData(DataTable data, string name) => Data[name] = data;
        public void RegisterData(DataSet data) { foreach (DataTable t in data.Tables) Data[t.TableName] = t; }
        public void SetParameterValue(string name, object value) => Parameters[name] = value;
        public object GetParameterValue(string name) => Parameters.TryGetValue(name, out var v) ? v : null;

        /// <summary>The preview window: the parameters, then one tab per registered table.</summary>
        public Form CreatePreview()
        {
            var f = new Form { Text = System.IO.Path.GetFileName(FileName), Width = 800, Height = 600, RightToLeft = RightToLeft.Yes };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var p = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Top, Height = 60,
                Text = string.Join("\r\n", Parameters.Select(k => k.Key + ": " + k.Value)) };
            foreach (var d in Data)
            {
                var page = new TabPage(d.Key);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = d.Value, ReadOnly = true, AllowUserToAddRows = false });
                tabs.TabPages.Add(page);
            }
            f.Controls.Add(tabs); f.Controls.Add(p);
            return f;
        }
        public void Show() => CreatePreview().Show();
        public void Print() => Show();
    }
}
