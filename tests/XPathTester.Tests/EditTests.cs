/*
 * Checks the Edit menu against whichever control has the focus. It covers cut, copy and paste in
 * the page source box and in the expression combo box, Delete and Clear at the caret, and a paste
 * with nothing editable focused. Each test runs on the form's thread through FormHost. It gives
 * the window input focus with Activate and then focuses one control before clicking menu items or
 * running a command.
 */
using System.Windows.Forms;
using Cyotek.Tools.XPathTester;
using Xunit;

namespace XPathTester.Tests
{
  public class EditTests
  {
    #region Methods

    [Fact]
    public void EditMenu_CutsCopiesAndPastesInThePageSource()
    {
      FormHost.Run(host =>
      {
        TextBox source;

        source = host.SourceBox;
        source.Text = "<p>abc</p>";
        // Activate comes before Focus so that the source box holds the keyboard focus the menu
        // items act on.
        host.Activate();
        source.Focus();

        host.Get<ToolStripMenuItem>("_selectAllMenuItem").PerformClick();
        host.Get<ToolStripMenuItem>("_copyMenuItem").PerformClick();
        Assert.Equal("<p>abc</p>", Clipboard.GetText());

        // Select(3, 3) picks "abc" inside "<p>abc</p>", so the cut leaves "<p></p>" and puts "abc"
        // on the clipboard. The paste at the same caret then restores the text.
        source.Select(3, 3);
        host.Get<ToolStripMenuItem>("_cutMenuItem").PerformClick();
        Assert.Equal("<p></p>", source.Text);

        host.Get<ToolStripMenuItem>("_pasteMenuItem").PerformClick();
        Assert.Equal("<p>abc</p>", source.Text);
      });
    }

    [Fact]
    public void EditMenu_CutsCopiesAndPastesInTheExpression()
    {
      FormHost.Run(host =>
      {
        ComboBox selectors;

        selectors = host.Get<ComboBox>("_selectors");
        selectors.Text = "//li/a";
        host.Activate();
        selectors.Focus();

        // Characters 4 and 5 of "//li/a" are "/a". Cutting them leaves "//li", and pasting with
        // the caret at 0 gives "/a//li".
        selectors.Select(4, 2);
        host.Get<ToolStripMenuItem>("_copyMenuItem").PerformClick();
        Assert.Equal("/a", Clipboard.GetText());

        host.Get<ToolStripMenuItem>("_cutMenuItem").PerformClick();
        Assert.Equal("//li", selectors.Text);

        selectors.Select(0, 0);
        host.Get<ToolStripMenuItem>("_pasteMenuItem").PerformClick();
        Assert.Equal("/a//li", selectors.Text);
      });
    }

    [Fact]
    public void DeleteAndClear_WorkFromTheCaret()
    {
      FormHost.Run(host =>
      {
        TextBox source;

        source = host.SourceBox;
        source.Text = "abc";
        host.Activate();
        source.Focus();

        // With an empty selection, Delete removes the character after the caret: at 1 in "abc"
        // that is "b". At 2 in "ac" there is nothing after the caret, so the text stays.
        source.Select(1, 0);
        EditActions.ExecuteEditCommand(EditActions.EditCommand.Delete);
        Assert.Equal("ac", source.Text);
        Assert.Equal(1, source.SelectionStart);

        source.Select(2, 0);
        EditActions.ExecuteEditCommand(EditActions.EditCommand.Delete);
        Assert.Equal("ac", source.Text);

        // The asserts expect Clear to keep the text "ac" and only empty the selection.
        source.Select(0, 2);
        EditActions.ExecuteEditCommand(EditActions.EditCommand.Clear);
        Assert.Equal("ac", source.Text);
        Assert.Equal(0, source.SelectionLength);
      });
    }

    [Fact]
    public void EditMenu_BeepsWhereNothingTakesTheCommand()
    {
      FormHost.Run(host =>
      {
        Button evaluate;

        evaluate = host.Get<Button>("_goButton");
        host.SourceBox.Text = "abc";
        host.Activate();
        evaluate.Focus();

        // A null result means no window opened during the paste. The source text and the button's
        // focus are expected to stay unchanged.
        Assert.Null(host.CloseDialog(host.Get<ToolStripMenuItem>("_pasteMenuItem").PerformClick));
        Assert.Equal("abc", host.SourceBox.Text);
        Assert.True(evaluate.Focused);
      });
    }

    #endregion
  }
}
