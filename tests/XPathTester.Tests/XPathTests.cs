/*
 * Tests for evaluating expressions against page sources, the result list, status labels and the
 * expression history, plus the navigation panel layout, inner-text joining and PageCache change
 * detection. Most runs load sample markup written by FormHost.WriteFile.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.XPath;
using Cyotek.Tools.XPathTester;
using Cyotek.Windows.Forms;
using Xunit;

namespace XPathTester.Tests
{
  public class XPathTests
  {
    #region Constants

    /// <summary>
    /// Three li elements separated by CRLF, so "//li" yields three matches.
    /// </summary>
    private const string List = "<ul>\r\n<li>one</li>\r\n<li>two</li>\r\n<li>three</li>\r\n</ul>";

    /// <summary>
    /// Uses LF line breaks. The leading p has no href, so it adds an empty piece when joining by
    /// attribute.
    /// </summary>
    private const string Links = "<p>no link</p>\n<a href=\"a\">x</a>\n<a href=\"b\">y</a>";

    #endregion

    #region Methods

    [Fact]
    public void New_OpensAnUntitledTabWhoseTypedSourceIsEvaluated()
    {
      FormHost.Run(host =>
      {
        // New adds a second Untitled tab. The assertions expect the source typed next to be what
        // gets evaluated.
        host.Get<ToolStripMenuItem>("_newMenuItem").PerformClick();
        host.SourceBox.Text = List;
        host.Evaluate("//li");

        Assert.Equal(new[] { "Untitled", "Untitled" }, host.Tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
        Assert.Equal(3, host.Get<ListBox>("_resultList").Items.Count);
      });
    }

    [Fact]
    public void Evaluate_ListsEachMatchAndKeepsTheExpressionForTheNextStart()
    {
      string path;

      path = FormHost.WriteFile("list.html", List);

      FormHost.Run(host =>
      {
        host.Evaluate("//li");

        Assert.Equal(new[] { "<li>one</li>", "<li>two</li>", "<li>three</li>" }, host.Get<ListBox>("_resultList").Items.Cast<string>());
        Assert.Equal("3 matches", host.Get<ToolStripStatusLabel>("_resultsLabel").Text);
        // A successful expression goes to the top of the history. The second run checks that it is
        // still there after a restart.
        Assert.Equal("//li", host.Get<ComboBox>("_selectors").Items[0]);
      }, path);

      FormHost.Run(host => Assert.Equal("//li", host.Get<ComboBox>("_selectors").Items[0]));
    }

    [Fact]
    public void Evaluate_ReportsABadOrEmptyExpressionAndClearsTheResults()
    {
      FormHost.Run(host =>
      {
        host.Evaluate("//li");
        host.Evaluate("//li[");

        // The expected message comes from compiling the same malformed text, so the test does not
        // depend on the exact wording.
        Assert.Equal(Assert.ThrowsAny<XPathException>(() => XPathExpression.Compile("//li[")).Message, host.Get<ToolStripStatusLabel>("_operationMessageLabel").Text);
        Assert.Empty(host.Get<ListBox>("_resultList").Items);
        Assert.Equal("No matches", host.Get<ToolStripStatusLabel>("_resultsLabel").Text);
        // A failed expression leaves the earlier results cleared and is not added to the history.
        Assert.DoesNotContain("//li[", host.Get<ComboBox>("_selectors").Items.Cast<string>());

        // An empty expression is reported with its own fixed message.
        host.Evaluate(string.Empty);

        Assert.Equal("No expression specified.", host.Get<ToolStripStatusLabel>("_operationMessageLabel").Text);
      }, FormHost.WriteFile("bad.html", List));
    }

    [Fact]
    public void PickingAMatch_SelectsItsTextInTheSource()
    {
      FormHost.Run(host =>
      {
        host.Evaluate("//li");
        host.Get<ListBox>("_resultList").SelectedIndex = 1;

        // Picking the second match must highlight exactly that element's text in the source.
        Assert.Equal("<li>two</li>", host.SourceBox.SelectedText);
      }, FormHost.WriteFile("pick.html", List));
    }

    [Fact]
    public void NavigatePanel_TogglesFromItsHeaderAndTheListMakesRoom()
    {
      FormHost.Run(host =>
      {
        TogglePanel panel;
        ListBox list;
        int collapsed;
        int listHeight;

        panel = host.Get<TogglePanel>("_navigationPanel");
        list = host.Get<ListBox>("_resultList");
        // Record the collapsed sizes so that a second click can be checked to restore them.
        collapsed = panel.Height;
        listHeight = list.Height;

        ClickHeader(panel);

        Assert.True(panel.Height > collapsed);
        // Once expanded, the list's bottom edge plus its bottom margin must meet the panel's top.
        Assert.Equal(panel.Top - (list.Top + list.Margin.Bottom), list.Height);
        Assert.True(list.Height < listHeight);

        ClickHeader(panel);

        Assert.Equal(collapsed, panel.Height);
        Assert.Equal(listHeight, list.Height);
      });
    }

    [Theory]
    [InlineData("//a", "href", ", ", "a, b")]
    [InlineData("//a", "", "", "x\ny")]
    [InlineData("//p|//a", "href", ", ", ", a, b")]
    public void InnerText_JoinsTheMatchesOnceTypingPauses(string expression, string attribute, string separator, string expected)
    {
      FormHost.Run(host =>
      {
        TextBox innerText;

        innerText = host.Get<TextBox>("_innerText");

        host.Evaluate(expression);
        host.Get<TextBox>("_attribute").Text = attribute;
        host.Get<TextBox>("_separator").Text = separator;
        // Inner text updates only after a pause in typing, so messages are pumped until it
        // matches. Expected "\n" is turned into Environment.NewLine before comparing.
        host.PumpUntil(() => innerText.Text == expected.Replace("\n", Environment.NewLine));
      }, FormHost.WriteFile("links.html", Links));
    }

    [Fact]
    public void Tabs_EvaluateSearchesTheSelectedPage()
    {
      FormHost.Run(host =>
      {
        // The first tab holds List and the second holds Links, which has no li, so three matches
        // prove the selected page was searched.
        host.Tabs.SelectedIndex = 0;
        host.Evaluate("//li");

        Assert.Equal(3, host.Get<ListBox>("_resultList").Items.Count);
      }, FormHost.WriteFile("tab1.html", List), FormHost.WriteFile("tab2.html", Links));
    }

    [Fact]
    public void PageCache_ParsesOnlyAChangedSource()
    {
      PageCache page;
      int changes;

      // The first source is set before the handler is attached, so it is not counted. Setting the
      // same text again must raise nothing. Different text raises one change and is re-parsed,
      // giving two p nodes.
      page = new PageCache { Source = "<p>a</p>\r\n" };
      changes = 0;
      page.SourceChanged += (sender, e) => changes++;

      Assert.Equal(1, page.Document.SelectNodes("//p").Count);
      page.Source = "<p>a</p>\r\n";
      Assert.Equal(0, changes);

      page.Source = "<p>a</p><p>b</p>";
      Assert.Equal(1, changes);
      Assert.Equal(2, page.Document.SelectNodes("//p").Count);
    }

    private static void ClickHeader(Control panel)
    {
      // OnMouseClick is protected, so reflection calls it with a single left click at (10, 5),
      // near the header's top-left.
      typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0) });
    }

    #endregion
  }
}
