// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md):
// the program uses these controls as the System.Windows.Forms ones of the same names.

namespace Cyotek.Windows.Forms
{
  public class MenuStrip : System.Windows.Forms.MenuStrip {}

  public class ToolStrip : System.Windows.Forms.ToolStrip {}

  public class StatusStrip : System.Windows.Forms.StatusStrip {}

  public class SplitContainer : System.Windows.Forms.SplitContainer {}

  public class TabControl : System.Windows.Forms.TabControl {}
}
