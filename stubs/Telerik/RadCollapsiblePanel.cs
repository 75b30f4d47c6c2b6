// Stand-in for Telerik WinControls' RadCollapsiblePanel: a panel with a header strip that folds its
// contents away (Collapse, or a click on the header) and unfolds them again (a click on the header).
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadCollapsiblePanel : Panel
    {
        readonly Button header = new Button { Dock = DockStyle.Top, Height = 20, FlatStyle = FlatStyle.Flat, Text = "−" };
        readonly List<Control> folded = new List<Control>();
        int expandedHeight;
        bool collapsed;

        public RadCollapsiblePanel()
        {
            header.Click += (s, e) => { if (collapsed) Expand(); else Collapse(); };
            Controls.Add(header);
        }

        /// <summary>Hides the contents and shrinks the panel to its header.</summary>
        public void Collapse()
        {
            if (collapsed) return;
            collapsed = true;
            expandedHeight = Height;
            foreach (Control c in Controls)
                if (c != header && c.Visible) { folded.Add(c); c.Visible = false; }
            Height = header.Height;
            header.Text = "+";
        }

        void Expand()
        {
            collapsed = false;
            Height = expandedHeight;
            foreach (var c in folded) c.Visible = true;
            folded.Clear();
            header.Text = "−";
        }
    }
}
