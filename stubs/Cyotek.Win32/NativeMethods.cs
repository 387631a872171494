// Stand-in for the maker's Cyotek.Win32 library, which cannot be had here (see README.md). There is
// no user32 under Mono, so the messages the program sends are carried out on the control itself.

using System;
using System.Windows.Forms;

namespace Cyotek.Win32
{
  public static class NativeMethods
  {
    #region Constants

    private const int WM_CUT = 0x0300;

    private const int WM_COPY = 0x0301;

    private const int WM_PASTE = 0x0302;

    #endregion

    #region Static Methods

    /// <summary>
    /// Carries out WM_CUT, WM_COPY and WM_PASTE on the selected text of the combo box whose handle
    /// is given; other messages and windows are left alone.
    /// </summary>
    public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
    {
      ComboBox comboBox;

      comboBox = Control.FromHandle(hWnd) as ComboBox;

      if (comboBox != null)
      {
        if ((msg == WM_CUT || msg == WM_COPY) && comboBox.SelectionLength != 0)
        {
          Clipboard.SetText(comboBox.SelectedText);
        }

        if (msg == WM_CUT)
        {
          comboBox.SelectedText = string.Empty;
        }
        else if (msg == WM_PASTE && Clipboard.ContainsText())
        {
          comboBox.SelectedText = Clipboard.GetText();
        }
      }

      return IntPtr.Zero;
    }

    #endregion
  }
}
