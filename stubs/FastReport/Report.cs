// Stand-in for FastReport's Report: a renderer that cannot be had here, so a plain one. Own code written
// from the callers (Duty, ProductPro and the framework's print): it keeps the file name, the registered
// tables and the parameters, and Show/Print open a plain preview window that lists, for the loaded
// report, its tables with their rows and the parameter values. Nothing is laid out or sent to a printer.
//
// Report file (.frx) read by Load, the plainest form: an XML root <Report> with an optional Title, the
// names of the data it shows and the parameters it declares, e.g.
//   <Report Title="مانده سفارشات">
//     <Data Name="OR"/>
//     <Parameter Name="Count"/>
//   </Report>
// The preview shows the named data (all registered tables when the report names none).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter FindByName(string name)
        {
            return this.FirstOrDefault(p => p.Name == name);
        }
    }

    public class Report
    {
        string title;
        readonly List<string> dataNames = new List<string>();
        readonly Dictionary<string, DataTable> data = new Dictionary<string, DataTable>();

        public string FileName { get; private set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        // Reads the report file; the data registered and the parameters set before are cleared.
        public void Load(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            FileName = fileName;
            title = (string)root.Attribute("Title");
            data.Clear();
            dataNames.Clear();
            dataNames.AddRange(root.Elements("Data").Select(e => (string)e.Attribute("Name")));
            Parameters.Clear();
            foreach (XElement p in root.Elements("Parameter"))
                Parameters.Add(new Parameter { Name = (string)p.Attribute("Name") });
        }

        public void RegisterData(DataTable table, string name)
        {
            data[name] = table;
        }

        public void SetParameterValue(string name, object value)
        {
            Parameter p = Parameters.FindByName(name);
            if (p == null) Parameters.Add(p = new Parameter { Name = name });
            p.Value = value;
        }

        // True when every table the report names is registered.
        public bool Prepare()
        {
            return dataNames.All(data.ContainsKey);
        }

        public void Show()
        {
            Show(true);
        }

        public void Show(bool modal)
        {
            Form f = Preview();
            if (modal) using (f) f.ShowDialog();
            else f.Show();
        }

        // Nothing is sent to a printer: the same preview is shown.
        public void Print()
        {
            Show();
        }

        Form Preview()
        {
            var f = new Form { Text = title ?? System.IO.Path.GetFileNameWithoutExtension(FileName ?? ""), Width = 800, Height = 600, RightToLeft = RightToLeft.Yes };
            var tabs = new TabControl { Dock = DockStyle.Fill, RightToLeftLayout = true };
            var parameters = new DataTable();
            parameters.Columns.Add("Name");
            parameters.Columns.Add("Value");
            foreach (Parameter p in Parameters) parameters.Rows.Add(p.Name, Convert.ToString(p.Value));
            tabs.TabPages.Add(Page("Parameters", parameters));
            foreach (string name in dataNames.Count > 0 ? dataNames : data.Keys.ToList())
            {
                DataTable t;
                data.TryGetValue(name, out t);
                tabs.TabPages.Add(Page(name, t ?? new DataTable()));
            }
            f.Controls.Add(tabs);
            return f;
        }

        static TabPage Page(string name, DataTable table)
        {
            var page = new TabPage(name + " (" + table.Rows.Count + ")");
            page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table });
            return page;
        }
    }
}
