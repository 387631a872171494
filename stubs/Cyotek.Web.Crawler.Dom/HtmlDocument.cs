// Stand-in for the maker's Cyotek.Web.Crawler.Dom library, which cannot be had here (see README.md);
// HtmlAgilityPack does the parsing and the XPath work.

namespace Cyotek.Web.Crawler.Dom
{
  /// <summary>
  /// A parsed HTML page.
  /// </summary>
  public class HtmlDocument
  {
    #region Instance Fields

    private readonly HtmlAgilityPack.HtmlDocument _document;

    #endregion

    #region Constructors

    public HtmlDocument()
    {
      _document = new HtmlAgilityPack.HtmlDocument();
    }

    #endregion

    #region Methods

    public void LoadHtml(string html)
    {
      _document.LoadHtml(html);
    }

    /// <summary>
    /// Gives the nodes that match an XPath expression, an empty list when none does; an invalid
    /// expression throws with the parser's message.
    /// </summary>
    public HtmlNodeList SelectNodes(string xpath)
    {
      return new HtmlNodeList(_document.DocumentNode.SelectNodes(xpath));
    }

    #endregion
  }
}
