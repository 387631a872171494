// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md).

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
  /// <summary>
  /// A form that can keep its size and place between runs and show a wait cursor during an action.
  /// </summary>
  public class CyotekForm : Form
  {
    #region Instance Fields

    private bool _autoSaveLayout;

    private bool _disabledForAction;

    #endregion

    #region Properties

    /// <summary>
    /// When set, the window's bounds and state are saved to the settings folder on closing and
    /// restored on load. The folder itself must exist by the time the form closes.
    /// </summary>
    [DefaultValue(false)]
    public bool AutoSaveLayout
    {
      get { return _autoSaveLayout; }
      set { _autoSaveLayout = value; }
    }

    private string LayoutFileName
    {
      get { return Path.Combine(ApplicationEnvironment.UserSettingsFolder, this.Name + ".layout"); }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Shows a wait cursor until EndAction, and with disableForm set, keeps the form disabled too.
    /// </summary>
    protected void BeginAction(bool disableForm)
    {
      Cursor.Current = Cursors.WaitCursor;

      if (disableForm && this.Enabled)
      {
        _disabledForAction = true;
        this.Enabled = false;
      }
    }

    protected void EndAction()
    {
      if (_disabledForAction)
      {
        _disabledForAction = false;
        this.Enabled = true;
      }

      Cursor.Current = Cursors.Default;
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      if (!e.Cancel && _autoSaveLayout)
      {
        Rectangle bounds;

        bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;

        File.WriteAllText(this.LayoutFileName, string.Join(",", bounds.X, bounds.Y, bounds.Width, bounds.Height, (int)this.WindowState));
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      if (_autoSaveLayout && File.Exists(this.LayoutFileName))
      {
        string[] values;

        values = File.ReadAllText(this.LayoutFileName).Split(',');

        this.StartPosition = FormStartPosition.Manual;
        this.Bounds = new Rectangle(int.Parse(values[0]), int.Parse(values[1]), int.Parse(values[2]), int.Parse(values[3]));

        // A window closed while minimised opens again in its normal state.
        if ((FormWindowState)int.Parse(values[4]) == FormWindowState.Maximized)
        {
          this.WindowState = FormWindowState.Maximized;
        }
      }

      base.OnLoad(e);
    }

    #endregion
  }
}
