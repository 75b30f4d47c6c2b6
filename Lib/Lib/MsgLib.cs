/*
 * Wraps MessageBox.Show so that every message shares one caption and uses right-to-left reading
 * with right alignment; each public method only chooses the buttons, the icon and the default
 * button.
 */
using System.Windows.Forms;

namespace Lib
{
    /// <summary>The program's message boxes (right-to-left, Persian).</summary>
    public static partial class MsgLib
    {
        /// <summary>
        /// ShowMessage maps Error and Warning to their icons and anything else to Information.
        /// </summary>
        public enum MsgType { Message, Error, Warning }

        /// <summary>
        /// Only No and Button2 make the second button the default; Button1 and Yes both keep the
        /// first.
        /// </summary>
        public enum DefaultButton { Button1, Button2, Yes, No }

        const string Caption = "حسابداري چهارباغ";
        const MessageBoxOptions Rtl = MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign;

        static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(text, Caption, buttons, icon, def, Rtl);
        }

        public static void ShowMessage(MsgType type, string text)
        {
            Show(text, MessageBoxButtons.OK, type == MsgType.Error ? MessageBoxIcon.Error : type == MsgType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static void Alarm(string text)
        {
            Show(text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Note(string text)
        {
            Show(text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string text)
        {
            return Show(text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult YesNoCancel(string text)
        {
            return Show(text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>A Yes/No warning; DefaultButton.No (or Button2) makes No the default.</summary>
        public static DialogResult AlarmQuestion(string text, DefaultButton button)
        {
            // Example: DefaultButton.No makes MessageBoxDefaultButton.Button2 the default, so
            // pressing Enter answers No.
            var second = button == DefaultButton.No || button == DefaultButton.Button2;
            return Show(text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, second ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
        }
    }
}
