/*
 * Holds one page's HTML source, location and title, raising a change event for each only when the
 * stored value actually differs. Handlers are kept in an EventHandlerList created on first use.
 * The parsed HtmlDocument is built lazily from the current source on first access to Document. A
 * source change discards it, so the next access reparses. Options is stored with no notification.
 */
using System;
using System.ComponentModel;
using Cyotek.Web.Crawler;
using Cyotek.Web.Crawler.Dom;

namespace Cyotek.Tools.XPathTester
{
  internal class PageCache
  {
    #region Constants

    /// <summary>
    /// Keys that identify each event's handlers in the EventHandlerList.
    /// </summary>
    private static readonly object EventSourceChanged = new object();

    private static readonly object EventLocationChanged = new object();

    private static readonly object EventTitleChanged = new object();

    #endregion

    #region Instance Fields

    private string _source;

    private EventHandlerList _events;

    private string _location;

    private HtmlDocument _document;

    private string _title;

    private CrawlOptions _options;

    #endregion

    #region Events

    [Category("Property Changed")]
    public event EventHandler SourceChanged
    {
      add { this.Events.AddHandler(EventSourceChanged, value); }
      remove { this.Events.RemoveHandler(EventSourceChanged, value); }
    }

    [Category("Property Changed")]
    public event EventHandler LocationChanged
    {
      add { this.Events.AddHandler(EventLocationChanged, value); }
      remove { this.Events.RemoveHandler(EventLocationChanged, value); }
    }

    [Category("Property Changed")]
    public event EventHandler TitleChanged
    {
      add { this.Events.AddHandler(EventTitleChanged, value); }
      remove { this.Events.RemoveHandler(EventTitleChanged, value); }
    }

    #endregion

    #region Properties

    public string Source
    {
      get { return _source; }
      set
      {
        // Line breaks are normalised before the comparison, so setting the same text again is
        // not a change.
        value = value.NormalizeLinebreaks();

        if (_source != value)
        {
          _source = value;

          this.OnSourceChanged(EventArgs.Empty);
        }
      }
    }

    public string Location
    {
      get { return _location; }
      set
      {
        if (_location != value)
        {
          _location = value;

          this.OnLocationChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Parsed once and cached until the source changes. A null or empty source yields an empty
    /// document rather than null.
    /// </summary>
    public HtmlDocument Document
    {
      get
      {
        if (_document == null)
        {
          _document = new HtmlDocument();

          if (!string.IsNullOrEmpty(_source))
          {
            _document.LoadHtml(_source);
          }
        }

        return _document;
      }
    }

    public string Title
    {
      get { return _title; }
      set
      {
        if (_title != value)
        {
          _title = value;

          this.OnTitleChanged(EventArgs.Empty);
        }
      }
    }

    public CrawlOptions Options
    {
      get { return _options; }
      set { _options = value; }
    }

    #endregion

    #region Protected Members

    /// <summary>
    /// Created on first access, so a page that never gets a subscriber never allocates a list.
    /// </summary>
    protected EventHandlerList Events => _events ?? (_events = new EventHandlerList());

    protected virtual void OnSourceChanged(EventArgs e)
    {
      EventHandler handler;

      // The cached document is cleared before handlers run, so a handler that reads Document gets
      // one parsed from the new source.
      _document = null;

      if ((handler = (EventHandler) this.Events[EventSourceChanged]) != null)
      {
        handler(this, e);
      }
    }

    protected virtual void OnLocationChanged(EventArgs e)
    {
      EventHandler handler;

      if ((handler = (EventHandler) this.Events[EventLocationChanged]) != null)
      {
        handler(this, e);
      }
    }

    protected virtual void OnTitleChanged(EventArgs e)
    {
      EventHandler handler;

      if ((handler = (EventHandler) this.Events[EventTitleChanged]) != null)
      {
        handler(this, e);
      }
    }

    #endregion
  }
}
