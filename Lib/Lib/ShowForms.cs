using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>Opening the program's forms. Other parts add their members in their own files.</summary>
    public static partial class ShowForms
    {
        /// <summary>
        /// Runs work on the UI thread (it may touch controls) while a small window shows caption, and returns
        /// when work is done. The window is closed even when work throws.
        /// </summary>
        public static void ShowFrmLoading(Action work, Form owner, string caption)
        {
            using (var frm = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, ControlBox = false, ShowInTaskbar = false, TopMost = true, RightToLeft = RightToLeft.Yes, Size = new Size(320, 90), Text = caption })
            {
                frm.Controls.Add(new Label { Text = caption + " ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                if (owner != null) frm.Owner = owner;
                frm.Show();
                Application.DoEvents();
                try
                {
                    work();
                }
                finally
                {
                    frm.Close();
                }
            }
        }
    }
}
