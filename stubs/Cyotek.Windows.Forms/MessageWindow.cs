// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md).

using System;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
  public static class MessageWindow
  {
    #region Static Methods

    /// <summary>
    /// Shows an error message box with the exception's message.
    /// </summary>
    public static void Show(Exception exception)
    {
      MessageBox.Show(Form.ActiveForm, exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    #endregion
  }
}
