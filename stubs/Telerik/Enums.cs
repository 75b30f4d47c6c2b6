// Stand-in for Telerik WinControls: the enumerations the ProductPro designers and forms name.
namespace Telerik.WinControls
{
    /// <summary>When a RadGridView cell starts editing. The designers spell the keystroke mode two ways;
    /// both names are served and mean the same.</summary>
    public enum RadGridViewBeginEditMode
    {
        BeginEditOnKeystroke = 0,
        BeginEditOnKeyPress = BeginEditOnKeystroke,
        BeginEditOnEnter = 1,
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>Sort order of a grid column; None removes the column's sort.</summary>
    public enum RadSortOrder { None, Ascending, Descending }

    /// <summary>Side a pinned column stays on while the other columns scroll.</summary>
    public enum PinnedColumnPosition { Left }
}
