/*
 * Loads HTML from local files or web addresses into tabbed sessions, each a PageCache shown by a
 * PageView, and evaluates a selector or XPath expression against the selected session on a
 * BackgroundWorker. Selecting a tab sets _page and _pageView, and evaluation, saving and node
 * display all read them. The completion handler stores matches in _xpathMatches, which feeds the
 * result list and the inner-text box. Loading and saving run through small nested helper objects
 * whose methods are passed to PerformAction, so their exceptions end in a message window. Edits to
 * the attribute or separator boxes restart a 250 ms timer that rebuilds the inner text from
 * existing matches without evaluating again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Media;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Cyotek.Net.Http;
using Cyotek.Web.Crawler;
using Cyotek.Web.Crawler.Dom;
using Cyotek.Windows.Forms;

namespace Cyotek.Tools.XPathTester
{
  partial class XPathTesterForm : CyotekForm
  {
    #region Fields

    /// <summary>
    /// Session of the selected tab; set by OpenSession and by the tab selection handler.
    /// </summary>
    private PageCache _page;

    /// <summary>
    /// Set just before the worker starts and read by the completion handler.
    /// </summary>
    private string _expression;

    private PageView _pageView;

    /// <summary>
    /// Filled by OpenSession; this class never removes entries, and OnShown only checks its count.
    /// </summary>
    private List<PageCache> _sessions;

    private ComboBoxMru _selectorsMru;

    private ToolStripMenuItemMru _fileMru;

    /// <summary>
    /// Null after a failed or empty evaluation; its order matches _resultList items, so a list
    /// index is also an index here.
    /// </summary>
    private HtmlNodeList _xpathMatches;

    #endregion

    #region Constructors

    public XPathTesterForm()
    {
      this.InitializeComponent();
    }

    #endregion
    #region Methods

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      // CreateDirectory does nothing if the folder already exists, so the base close handling
      // always finds it present.
      Directory.CreateDirectory(ApplicationEnvironment.UserSettingsFolder);

      base.OnFormClosing(e);
    }

    protected override void OnShown(EventArgs e)
    {
      _navigationPanel.Collapse();

      base.OnShown(e);

      // The recent-file helpers and the session list are only created here, so OpenSession and the
      // loaders must not run before the form is shown.
      _selectorsMru = new ComboBoxMru(ApplicationEnvironment.UserSettingsFolder, _selectors) { Maximum = 64, AutoAdd = false };

      _fileMru = new ToolStripMenuItemMru(_fileMruMenuItem, this.OpenMruFile);

      _sessions = new List<PageCache>(4);

      // parse any files specified on the command line
      foreach (string file in CommandLineTokenizer.Default.Files)
      {
        if (file.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || file.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
        {
          this.OpenHtmlFromUrl(file);
        }
        else
        {
          this.OpenFile(file);
        }
      }

      // No session exists if no arguments were given, files were missing or a download failed, so
      // an empty tab keeps _page set before the user can evaluate or save.
      if (_sessions.Count == 0)
      {
        this.OpenNewSession();
      }
    }

    /// <summary>
    /// Runs off the UI thread and touches only the PageReference it was given; an exception from
    /// SelectNodes reaches the completion handler as e.Error.
    /// </summary>
    private void Worker_DoWork(object sender, DoWorkEventArgs e)
    {
      PageReference arguments;

      arguments = (PageReference)e.Argument;

      e.Result = arguments.Page.Document.SelectNodes(arguments.Expression);
    }

    private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      Exception exception = e.Error;

      if (exception != null)
      {
        _xpathMatches = null;
        // GetBaseException gives the innermost message, which is shown in the status bar.
        this.SetMessage(exception.GetBaseException().Message);
      }
      else
      {
        _xpathMatches = (HtmlNodeList)e.Result;
        // Only expressions that evaluated without an error go into the recent list, because
        // AutoAdd is off. The expression added is the one that ran, not the text edited since.
        _selectorsMru.Add(_expression);
      }

      // Both branches rebuild the output, and PopulateResults re-enables the button and clears the
      // wait cursor.
      this.UpdateInnerText();
      this.PopulateResults();
    }

    private void Selectors_TextChanged(object sender, EventArgs e)
    {
      this.SetMessage(string.Empty);
    }

    private void EditCopyMenuItem_Click(object sender, EventArgs e)
    {
      EditActions.ExecuteEditCommand(EditActions.EditCommand.Copy);
    }

    private void EditCutMenuItem_Click(object sender, EventArgs e)
    {
      EditActions.ExecuteEditCommand(EditActions.EditCommand.Cut);
    }

    private void GoButton_Click(object sender, EventArgs e)
    {
      string selectors;

      selectors = _selectors.Text;

      if (selectors.Length != 0)
      {
        UseWaitCursor = true;

        // Disabling the button keeps RunWorkerAsync from being called while the worker is still
        // busy, which would throw.
        _goButton.Enabled = false;
        _expression = selectors;

        _worker.RunWorkerAsync(new PageReference { Page = _page, Expression = selectors });
      }
      else
      {
        // With an empty expression no work starts, and the list is cleared to "No matches".
        this.SetMessage("No expression specified.");
        _xpathMatches = null;
        this.PopulateResults();
      }
    }

    private void EditPasteMenuItem_Click(object sender, EventArgs e)
    {
      EditActions.ExecuteEditCommand(EditActions.EditCommand.Paste);
    }

    private void EditSelectAllMenuItem_Click(object sender, EventArgs e)
    {
      EditActions.ExecuteEditCommand(EditActions.EditCommand.SelectAll);
    }

    private void FileCloseMenuItem_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void FileNewMenuItem_Click(object sender, EventArgs e)
    {
      this.OpenNewSession();
    }

    private void FileOpenFileMenuItem_Click(object sender, EventArgs e)
    {
      this.ShowOpenFileDialog();
    }

    private void FileOpenWebsiteMenuItem_Click(object sender, EventArgs e)
    {
      this.ShowOpenHtmlFromUrlDialog();
    }

    private void OpenMruFile(object sender, EventArgs e)
    {
      ToolStripMenuItem item;
      string path;

      // A sender that is not a menu item, or a Tag that is not a non-empty string, ends in a beep.
      item = sender as ToolStripMenuItem;
      path = item != null ? item.Tag as string : null;

      if (!string.IsNullOrEmpty(path))
      {
        this.OpenFile(path);
      }
      else
      {
        SystemSounds.Beep.Play();
      }
    }

    private void FileSaveAsMenuItem_Click(object sender, EventArgs e)
    {
      this.SaveContentAs();
    }

    private void FileSaveMenuItem_Click(object sender, EventArgs e)
    {
      // Sessions loaded from or saved to a file have a Location; new and downloaded sessions do
      // not, so they prompt for a name.
      if (!string.IsNullOrEmpty(_page.Location))
      {
        this.SaveContentToFile(_page.Location);
      }
      else
      {
        this.SaveContentAs();
      }
    }

    private void InputControl_TextChanged(object sender, EventArgs e)
    {
      // Each keystroke restarts the countdown, so the rebuild happens 250 ms after the last
      // change.
      _selectorTestTimer.Restart();
    }

    private void NavigationPanel_Toggled(object sender, EventArgs e)
    {
      this.UpdateNavigationPanelLayout();
    }

    private void OpenFile(string fileName)
    {
      FileLoader loader;

      loader = new FileLoader
      {
        FilePath = fileName,
        Owner = this
      };

      // The loader is wrapped in an object so its method fits the Action that PerformAction takes.
      this.PerformAction(loader.LoadFile);
    }

    private void OpenHtmlFromUrl(string url)
    {
      UrlLoader loader;

      loader = new UrlLoader
      {
        Url = url,
        Owner = this
      };

      this.PerformAction(loader.DownloadUrl);
    }

    /// <summary>
    /// EndAction sits in finally so it runs even when the action throws; errors are shown, not
    /// rethrown.
    /// </summary>
    private void PerformAction(Action action)
    {
      this.BeginAction(false);

      try
      {
        action();
      }
      catch (Exception ex)
      {
        MessageWindow.Show(ex);
      }
      finally
      {
        this.EndAction();
      }
    }

    private void PopulateResults()
    {
      _resultList.BeginUpdate();

      _resultList.Items.Clear();

      if (_xpathMatches != null)
      {
        foreach (HtmlNode node in _xpathMatches)
        {
          _resultList.Items.Add(node.OuterHtml);
        }

        // Three nodes give "3 matches"; an empty but non-null list gives "0 matches".
        _resultsLabel.Text = _xpathMatches.Count.ToString() + " matches";
      }
      else
      {
        _resultsLabel.Text = "No matches";
      }

      _resultList.EndUpdate();

      _goButton.Enabled = true;
      UseWaitCursor = false;
    }

    private void ResultList_SelectedIndexChanged(object sender, EventArgs e)
    {
      int index;

      index = _resultList.SelectedIndex;

      // SelectedIndex is -1 when nothing is selected, for example right after Items.Clear.
      if (index != -1)
      {
        _pageView.ProcessNode(_xpathMatches[index]);
      }
    }

    private void SaveContentAs()
    {
      using (SaveFileDialog dialog = new SaveFileDialog
      {
        Filter = "HTML Files (*.htm;*.html)|*.htm;*.html|All Files (*.*)|*.*",
        DefaultExt = "html"
      })
      {
        dialog.SetFileName(_page.Location);

        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          this.SaveContentToFile(dialog.FileName);
        }
      }
    }

    private void SaveContentToFile(string fileName)
    {
      FileSaver saver;

      saver = new FileSaver
      {
        FilePath = fileName,
        Owner = this
      };

      this.PerformAction(saver.SaveToFile);
    }

    private void SetMessage(string message)
    {
      _operationMessageLabel.Text = message;
    }

    private void ShowOpenFileDialog()
    {
      using (OpenFileDialog dialog = new OpenFileDialog { Filter = "HTML Files (*.htm;*.html)|*.htm;*.html|All Files (*.*)|*.*" })
      {
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          this.OpenFile(dialog.FileName);
        }
      }
    }

    private void ShowOpenHtmlFromUrlDialog()
    {
      using (UrlInputDialog dialog = new UrlInputDialog())
      {
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          this.OpenHtmlFromUrl(dialog.Url);
        }
      }
    }

    private void SplitContainer_Panel2_Resize(object sender, EventArgs e)
    {
      this.UpdateNavigationPanelLayout();
    }

    private void SelectorTestTimer_Tick(object sender, EventArgs e)
    {
      // Stopping first makes each burst of edits trigger only one rebuild.
      _selectorTestTimer.Stop();

      this.UpdateInnerText();
    }

    private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      TabPage page;

      page = _tabControl.SelectedTab;

      // Relies on OpenSession's layout: the view is the first control and the session is the Tag;
      // every session made here uses Html, so each tab has a view.
      _pageView = (PageView)page.Controls[0];
      _page = (PageCache)page.Tag;
    }

    private void UpdateInnerText()
    {
      // Uses only the stored matches, so it never evaluates the expression again.
      if (_xpathMatches != null && _xpathMatches.Count > 0)
      {
        StringBuilder sb;
        string separator;
        string attributeName;
        int index;

        sb = new StringBuilder();
        index = 0;

        separator = _separator.Text;

        if (string.IsNullOrEmpty(separator))
        {
          // An empty separator puts one match per line.
          separator = Environment.NewLine;
        }

        attributeName = _attribute.Text;

        foreach (HtmlNode node in _xpathMatches)
        {
          if (index++ > 0)
          {
            sb.Append(separator);
          }

          // With attribute "href" and separator ",", nodes with hrefs "a", none and "b" give
          // "a,,b"; an empty attribute name uses InnerText.
          sb.Append(string.IsNullOrEmpty(attributeName) ? node.InnerText : node.GetAttributeValue(attributeName, string.Empty));
        }

        _innerText.Text = sb.ToString();
      }
      else
      {
        _innerText.Clear();
      }
    }

    private void UpdateNavigationPanelLayout()
    {
      // Keeps the panel at the bottom of its parent: height 396, panel height 137 and bottom
      // margin 3 give Top 256.
      _navigationPanel.Top = _navigationPanel.Parent.ClientSize.Height - (_navigationPanel.Height + _navigationPanel.Margin.Bottom);
      // The list fills the gap above the panel: Top 256, list Top 71 and margin 3 give height 182,
      // and collapsing the panel lengthens the list.
      _resultList.Height = _navigationPanel.Top - (_resultList.Top + _resultList.Margin.Bottom);
    }

    private void OpenNewSession()
    {
      PageCache session;

      // No Source or Location is set, so Save on this session asks for a file name.
      session = new PageCache
      {
        Title = "Untitled",
        Options = CrawlOptions.Html
      };

      this.OpenSession(session);
    }

    private void OpenSession(PageCache session)
    {
      TabPage page;
      PageView control;

      _sessions.Add(session);

      page = new TabPage { Text = session.Title, Tag = session, UseVisualStyleBackColor = true };

      control = session.Options == CrawlOptions.Html ? new HtmlSourceView() : null;

      if (control != null)
      {
        control.Page = session;
        control.Dock = DockStyle.Fill;

        page.Controls.Add(control);
      }

      // Lets the tab text follow the session's title.
      session.TitleChanged += this.Session_TitleChanged;

      _tabControl.TabPages.Add(page);
      _tabControl.SelectedTab = page;

      // Also assigned directly, so both fields are right even when selecting the tab raises no
      // event.
      _page = session;
      _pageView = control;
    }

    private void Session_TitleChanged(object sender, EventArgs e)
    {
      for (int i = 0; i < _tabControl.TabPages.Count; i++)
      {
        TabPage page;
        PageView view;

        page = _tabControl.TabPages[i];
        view = page.Controls[0] as PageView;

        if (view != null)
        {
          // Tabs are matched to the session by reference, not by title.
          if (ReferenceEquals(sender, view.Page))
          {
            page.Text = ((PageCache)sender).Title;
          }
        }
      }
    }

    #endregion

    #region Nested Types

    private sealed class FileLoader
    {
      public string FilePath;

      public XPathTesterForm Owner;

      internal void LoadFile()
      {
        // A missing file opens nothing and adds no recent-file entry.
        if (File.Exists(this.FilePath))
        {
          this.Owner.OpenSession(
            new PageCache
            {
              Title = Path.GetFileName(this.FilePath),
              Source = File.ReadAllText(this.FilePath),
              Options = CrawlOptions.Html,
              Location = this.FilePath
            });

          // add to the mru
          this.Owner._fileMru.Add(this.FilePath);
        }
      }
    }

    private sealed class UrlLoader
    {
      public string Url;

      public XPathTesterForm Owner;

      internal void DownloadUrl()
      {
        string content;

        using (WebClient client = new WebClient())
        {
          // The User-Agent header is built from the assembly of the HttpClient type.
          client.Headers.Add(HttpRequestHeader.UserAgent, UserAgentBuilder.GetUserAgent(typeof(HttpClient).Assembly));

          // Network or HTTP errors throw here and reach PerformAction, so no session is opened.
          content = client.DownloadString(this.Url);
        }

        this.Owner.OpenSession(
          new PageCache
          {
            Title = Path.GetFileName(this.Url),
            Source = content,
            Options = CrawlOptions.Html
          });
      }
    }

    private sealed class FileSaver
    {
      public string FilePath;

      public XPathTesterForm Owner;

      internal void SaveToFile()
      {
        // Writes the Source of the selected session; the Location, Title and recent-file entry are
        // updated only if the write succeeds.
        File.WriteAllText(this.FilePath, this.Owner._page.Source);

        this.Owner._page.Location = this.FilePath;
        this.Owner._page.Title = Path.GetFileName(this.FilePath);
        this.Owner._fileMru.Add(this.FilePath);
      }
    }

    #endregion
  }
}
