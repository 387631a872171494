/*
 * Builds a fixed-size prompt in code, with a label, one address box, and OK and Cancel buttons.
 * Each button carries a DialogResult, so clicking it closes a modal dialog with that result. A
 * caller can then read the typed text through Url.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cyotek.Tools.XPathTester
{
  /// <summary>
  /// Asks for the address of a web page.
  /// </summary>
  internal class UrlInputDialog : Form
  {
    #region Instance Fields

    private readonly TextBox _urlTextBox;

    #endregion

    #region Constructors

    public UrlInputDialog()
    {
      Label urlLabel;
      Button okButton;
      Button cancelButton;

      urlLabel = new Label { Text = "&Address:", AutoSize = true, Location = new Point(9, 12) };
      // The box and the buttons are anchored to the right edge, so they follow it if the client
      // area changes width.
      _urlTextBox = new TextBox { Location = new Point(12, 30), Width = 360, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
      okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 62), Anchor = AnchorStyles.Top | AnchorStyles.Right };
      cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 62), Anchor = AnchorStyles.Top | AnchorStyles.Right };

      this.Text = "Open Website";
      this.ClientSize = new Size(384, 97);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      // These let Enter and Escape close the dialog as OK and Cancel.
      this.AcceptButton = okButton;
      this.CancelButton = cancelButton;
      this.Controls.AddRange(new Control[] { urlLabel, _urlTextBox, okButton, cancelButton });
    }

    #endregion

    #region Properties

    /// <summary>
    /// The address typed.
    /// </summary>
    public string Url
    {
      // Gives the raw text, which may be empty or untrimmed; nothing here checks that it is an
      // address.
      get { return _urlTextBox.Text; }
    }

    #endregion
  }
}
