// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md).

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
  public static class FileDialogExtensions
  {
    #region Static Methods

    /// <summary>
    /// Fills the dialog's file name and folder from a path; an empty path leaves both alone.
    /// </summary>
    public static void SetFileName(this FileDialog dialog, string path)
    {
      if (!string.IsNullOrEmpty(path))
      {
        dialog.FileName = Path.GetFileName(path);
        dialog.InitialDirectory = Path.GetDirectoryName(path);
      }
    }

    #endregion
  }

  public static class ListViewExtensions
  {
    #region Static Methods

    /// <summary>
    /// Puts the selected items' text on the clipboard, one line each.
    /// </summary>
    public static void CopySelectionToClipboard(this ListView listView)
    {
      if (listView.SelectedItems.Count != 0)
      {
        Clipboard.SetText(string.Join(Environment.NewLine, listView.SelectedItems.Cast<ListViewItem>().Select(item => item.Text)));
      }
    }

    public static void SelectAll(this ListView listView)
    {
      foreach (ListViewItem item in listView.Items)
      {
        item.Selected = true;
      }
    }

    #endregion
  }

  public static class TimerExtensions
  {
    #region Static Methods

    /// <summary>
    /// Stops the timer and starts it again, so its interval counts from now.
    /// </summary>
    public static void Restart(this Timer timer)
    {
      timer.Stop();
      timer.Start();
    }

    #endregion
  }
}
