using System;
using System.Drawing;
using System.Windows.Forms;
using Cyotek.Web.Crawler.Dom;

namespace Cyotek.Tools.XPathTester
{
  /// <summary>
  /// Shows a page's source in an editable text box; edits go back to the page, and a chosen node
  /// is selected in the text.
  /// </summary>
  internal class HtmlSourceView : PageView
  {
    #region Instance Fields

    private readonly TextBox _textBox;

    #endregion

    #region Constructors

    public HtmlSourceView()
    {
      _textBox = new TextBox
      {
        Dock = DockStyle.Fill,
        Multiline = true,
        AcceptsReturn = true,
        AcceptsTab = true,
        ScrollBars = ScrollBars.Both,
        WordWrap = false,
        HideSelection = false,
        MaxLength = 0,
        Font = new Font(FontFamily.GenericMonospace, 9F)
      };
      _textBox.TextChanged += this.TextBox_TextChanged;

      this.Controls.Add(_textBox);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Selects the node's outer HTML in the text and scrolls to it.
    /// </summary>
    public override void ProcessNode(HtmlNode node)
    {
      _textBox.Select(node.OuterStartIndex, node.OuterLength);
      _textBox.ScrollToCaret();
    }

    protected override void OnPageChanged()
    {
      _textBox.Text = this.Page != null ? this.Page.Source : string.Empty;
    }

    private void TextBox_TextChanged(object sender, EventArgs e)
    {
      if (this.Page != null)
      {
        this.Page.Source = _textBox.Text;
      }
    }

    #endregion
  }
}
