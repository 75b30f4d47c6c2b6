using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// A form's own menu items with shortcut keys. Used as Lib.GeneralMenu.X and as GeneralMenu.X under
    /// "using Lib;", so it is a class; the files that import it as a namespace say "using static Lib.GeneralMenu;".
    /// </summary>
    public static class GeneralMenu
    {
        /// <summary>When an item is enabled: in edit mode, in browse mode, with data, or always.</summary>
        public enum Enablity { Always, AlwaysEnabled, Both, OnlyEditing, OnlyInRetriving, AllyIfHasData }

        public class mnItem
        {
            public string Text; public EventHandler Handler; public Keys Keys; public Func<bool> Enabled; public Enablity Enablity = Enablity.Always;
            public Image Image; public string ToolTip;
            public bool IsSeparator => Text == null;
            public mnItem() { }
            public mnItem(string text, EventHandler handler, Keys keys) { Text = text; Handler = handler; Keys = keys; }
            public mnItem(string text, EventHandler handler, Keys keys, Func<bool> enabled, Image image = null, string toolTip = null) : this(text, handler, keys) { Enabled = enabled; Image = image; ToolTip = toolTip; }
            public mnItem(string text, EventHandler handler, Keys keys, Enablity enablity, Image image = null, string toolTip = null) : this(text, handler, keys) { Enablity = enablity; Image = image; ToolTip = toolTip; }

            /// <summary>Whether the item works now, for a form in or out of edit mode, with or without rows.</summary>
            public bool IsEnabled(bool editing, bool hasData)
            {
                if (Enabled != null) return Enabled();
                switch (Enablity)
                {
                    case Enablity.OnlyEditing: return editing;
                    case Enablity.OnlyInRetriving: return !editing;
                    case Enablity.AllyIfHasData: return hasData;
                    default: return true;
                }
            }
        }
    }
}
