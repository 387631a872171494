/*
 * Drives the main window's file commands through FormHost: opening a local file, reopening it from
 * the recent-files menu, downloading a page from a local HttpListener, a failed download, and
 * saving. Private form members are reached by name through Call and Get. CloseDialog closes any
 * window an action opens, and a non-null result shows one did. FreePort supplies an unused
 * loopback port, both for the test server and for an address where nothing answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Cyotek.Net.Http;
using Xunit;

namespace XPathTester.Tests
{
  public class FileTests
  {
    #region Methods

    [Fact]
    public void OpenFile_OpensATabAndRemembersThePath()
    {
      string path;

      path = FormHost.WriteFile("open.html", "<div>\n<p>one</p>\n</div>\n<div>\n<p>two</p>\n</div>");

      FormHost.Run(host =>
      {
        ToolStripMenuItem recent;

        recent = host.Get<ToolStripMenuItem>("_fileMruMenuItem");

        host.Call("OpenFile", path);
        // This path does not exist; the asserts expect it to add no tab and no recent entry,
        // leaving the startup "Untitled" tab and "open.html".
        host.Call("OpenFile", Path.Combine(FormHost.Folder, "missing.html"));

        Assert.Equal(new[] { "Untitled", "open.html" }, host.Tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
        // SourceBox reads the selected tab, so this checks the newly opened file's text.
        Assert.Equal(File.ReadAllText(path), host.SourceBox.Text);
        Assert.Equal(new[] { path }, recent.DropDownItems.Cast<ToolStripItem>().Select(item => item.Tag));
      });
    }

    [Fact]
    public void RecentFiles_OpenTheFileAgain()
    {
      string path;

      path = FormHost.WriteFile("recent.html", "<p>recent</p>");

      FormHost.Run(host =>
      {
        host.Call("OpenFile", path);
        // Clicking the recent item is expected to open the file as a third tab, not to switch to
        // the existing one.
        host.Get<ToolStripMenuItem>("_fileMruMenuItem").DropDownItems[0].PerformClick();

        Assert.Equal(3, host.Tabs.TabCount);
        Assert.Equal("recent.html", host.Tabs.SelectedTab.Text);
        Assert.Equal("<p>recent</p>", host.SourceBox.Text);
      });
    }

    [Fact]
    public void OpenWebsite_DownloadsThePageWithTheProgramsUserAgent()
    {
      using (HttpListener listener = new HttpListener())
      {
        string address;
        string userAgent;

        address = "http://127.0.0.1:" + FreePort() + "/page.html";
        userAgent = null;
        // The prefix is the address without "page.html", since HttpListener prefixes must end in a
        // slash.
        listener.Prefixes.Add(address.Replace("page.html", string.Empty));
        listener.Start();
        // The callback serves a single request and records its User-Agent header for the last
        // assert.
        listener.BeginGetContext(result =>
        {
          HttpListenerContext context;
          byte[] body;

          context = listener.EndGetContext(result);
          userAgent = context.Request.UserAgent;
          body = Encoding.UTF8.GetBytes("<p>served</p>");
          context.Response.OutputStream.Write(body, 0, body.Length);
          context.Response.Close();
        }, null);

        FormHost.Run(host =>
        {
          host.Call("OpenHtmlFromUrl", address);

          Assert.Equal("page.html", host.Tabs.SelectedTab.Text);
          Assert.Equal("<p>served</p>", host.SourceBox.Text);
          Assert.Equal(UserAgentBuilder.GetUserAgent(typeof(HttpClient).Assembly), userAgent);
        });
      }
    }

    [Fact]
    public void OpenWebsite_ShowsAFailureAndOpensNoTab()
    {
      FormHost.Run(host =>
      {
        // Nothing listens on the freed port, so the download fails. The failure is expected to
        // open a window and leave only the first tab.
        Assert.NotNull(host.CloseDialog(() => host.Call("OpenHtmlFromUrl", "http://127.0.0.1:" + FreePort() + "/")));
        Assert.Equal(1, host.Tabs.TabCount);
      });
    }

    [Fact]
    public void Save_WritesTheEditedSourceAndRenamesTheTab()
    {
      string path;

      path = Path.Combine(FormHost.Folder, "saved.html");

      FormHost.Run(host =>
      {
        ToolStripMenuItem save;

        save = host.Get<ToolStripMenuItem>("_saveMenuItem");

        // Before any file name is known, Save is expected to open a window, which is closed here,
        // and to write nothing.
        Assert.NotNull(host.CloseDialog(save.PerformClick));
        Assert.False(File.Exists(path));

        host.SourceBox.Text = "<p>edited</p>";
        host.Call("SaveContentToFile", path);

        Assert.Equal("<p>edited</p>", File.ReadAllText(path));
        Assert.Equal("saved.html", host.Tabs.SelectedTab.Text);
        Assert.Equal(path, host.Get<ToolStripMenuItem>("_fileMruMenuItem").DropDownItems[0].Tag);

        host.SourceBox.Text = "<p>again</p>";

        // After the first save, Save writes straight to the remembered path and opens no window.
        Assert.Null(host.CloseDialog(save.PerformClick));
        Assert.Equal("<p>again</p>", File.ReadAllText(path));
      });
    }

    private static int FreePort()
    {
      TcpListener listener;
      int port;

      // Port 0 makes the system choose an unused loopback port; the listener is stopped at once so
      // that port can be bound again.
      listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      port = ((IPEndPoint)listener.LocalEndpoint).Port;
      listener.Stop();

      return port;
    }

    #endregion
  }
}
