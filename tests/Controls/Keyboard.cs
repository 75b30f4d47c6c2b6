using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Controls
{
    /// <summary>
    /// Keys typed into a form as Mono's message loop hands them to the focused control: the key down is pre-processed
    /// (ProcessCmdKey up the parents, IsInputKey, ProcessDialogKey) and, unless that took it, goes to the control with its character.
    /// </summary>
    static class Keyboard
    {
        static readonly System.Reflection.MethodInfo wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        static Control Focused(Control c) => c.Focused ? c : c.Controls.Cast<Control>().Select(Focused).FirstOrDefault(x => x != null);

        static bool Send(Control c, int msg, int w)
        {
            var m = Message.Create(c.Handle, msg, (IntPtr)w, IntPtr.Zero);
            if (c.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed) return false;
            wndProc.Invoke(c, new object[] { m });
            return true;
        }

        /// <summary>Presses a key that types no character.</summary>
        public static void Press(Form form, Keys key)
        {
            Send(Focused(form), 0x100, (int)key);
            Application.DoEvents();
        }

        /// <summary>Types digits, Enter (\r) and Backspace (\b).</summary>
        public static void Type(Form form, string keys)
        {
            foreach (char ch in keys)
            {
                var c = Focused(form);
                if (Send(c, 0x100, ch == '\r' ? (int)Keys.Enter : ch == '\b' ? (int)Keys.Back : ch)) Send(c, 0x102, ch);   // WM_KEYDOWN, WM_CHAR
                Application.DoEvents();
            }
        }

        /// <summary>Runs act; the message boxes it shows are read and closed. Returns their texts.</summary>
        public static string Answering(Action act)
        {
            string text = "";
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(k => k.Visible && k.GetType().Name == "MessageBoxForm").ToList())
                    {
                        text += Priv.Get<string>(box, "msgbox_text");
                        box.Close();
                    }
                };
                t.Start();
                act();
            }
            return text;
        }
    }
}
