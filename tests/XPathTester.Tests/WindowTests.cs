/*
 * UI tests that drive the tester window through FormHost.Run, passing file paths after the
 * callback as start-up files, and check the tabs, source box, saved layout and About text. The
 * layout test needs two runs in a row so that the second start reads what the first exit saved.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cyotek;
using Xunit;

namespace XPathTester.Tests
{
  public class WindowTests
  {
    #region Methods

    [Fact]
    public void Start_WithoutArguments_OpensOneUntitledTab()
    {
      FormHost.Run(host => Assert.Equal(new[] { "Untitled" }, host.Tabs.TabPages.Cast<TabPage>().Select(page => page.Text)));
    }

    [Fact]
    public void Start_WithFiles_OpensATabForEachFile()
    {
      string first;
      string second;

      first = FormHost.WriteFile("first.html", "<p>1</p>");
      second = FormHost.WriteFile("second.html", "<p>2</p>");

      FormHost.Run(host =>
      {
        Assert.Equal(new[] { "first.html", "second.html" }, host.Tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
        // Select the first tab so that the source box shows the first file's text.
        host.Tabs.SelectedIndex = 0;
        Assert.Equal("<p>1</p>", host.SourceBox.Text);
      }, first, second);
    }

    [Fact]
    public void Exit_KeepsTheWindowLayoutForTheNextStart()
    {
      Rectangle bounds;

      bounds = new Rectangle(40, 50, 700, 480);

      // Removing the settings folder first means the check after the run can only pass if closing
      // the window saved settings.
      if (Directory.Exists(ApplicationEnvironment.UserSettingsFolder))
      {
        Directory.Delete(ApplicationEnvironment.UserSettingsFolder, true);
      }

      FormHost.Run(host =>
      {
        host.Form.Bounds = bounds;
        host.Get<ToolStripMenuItem>("_closeMenuItem").PerformClick();
        // Closing may either dispose the form or only hide it, so either state counts.
        Assert.True(host.Form.IsDisposed || !host.Form.Visible);
      });

      Assert.True(Directory.Exists(ApplicationEnvironment.UserSettingsFolder));
      // The second run must bring back the exact bounds (40, 50, 700 by 480) set before the first
      // run closed.
      FormHost.Run(host => Assert.Equal(bounds, host.Form.Bounds));
    }

    [Fact]
    public void About_ShowsTheProgramNameAndVersion()
    {
      FormHost.Run(host =>
      {
        ToolStripMenuItem about;

        about = (ToolStripMenuItem)host.Get<ToolStripMenuItem>("_helpMenu").DropDownItems[0];

        // CloseDialog runs the click and returns the texts it collected. At least one must name
        // the program and contain the form assembly's version string.
        Assert.Contains(host.CloseDialog(about.PerformClick), text => text != null && text.Contains("XPathTester") && text.Contains(typeof(Cyotek.Tools.XPathTester.XPathTesterForm).Assembly.GetName().Version.ToString()));
      });
    }

    #endregion
  }
}
