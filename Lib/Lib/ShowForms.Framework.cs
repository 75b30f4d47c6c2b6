using System;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public static partial class ShowForms
    {
        /// <summary>Which list or document a form opens on (Which.Select is the current period's, Which.Show one document).</summary>
        public enum Which { First = 0, Select = 1, Show = 2, Current = 3, FirstForm, AnotherForm, BuyBack, srvPayA }

        /// <summary>A record key handed to the next form that opens (read once in its SetPositionWithKey).</summary>
        public static string xKey_ { get; set; } = "";
        public static void ReSet() => xKey_ = "";

        /// <summary>Makes the program's form of that class name with the constructor that takes args.</summary>
        public static Form GetForm(string formName, params object[] args)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => t.Name == formName && typeof(Form).IsAssignableFrom(t));
            if (type == null) throw new ArgumentException(formName + " is not in the program.", nameof(formName));
            return (Form)Activator.CreateInstance(type, args);
        }

        /// <summary>Shows the form with the given title, owned by the program's main window.</summary>
        public static void OpenForm(Form frm, string name, string text)
        {
            frm.Name = name;
            frm.Text = text;
            var main = Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (main != null && main != frm) frm.Show(main); else frm.Show();
        }

        /// <summary>Opens the form of that class name on the record with the given key (its constructor that takes the key).</summary>
        public static void ShowFormInDockPanel(string formName, string key)
        {
            xKey_ = key;
            var f = GetForm(formName, key);
            OpenForm(f, formName, f.Text);
        }
    }
}
