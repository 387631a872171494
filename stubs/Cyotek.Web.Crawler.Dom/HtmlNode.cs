// Stand-in for the maker's Cyotek.Web.Crawler.Dom library, which cannot be had here (see README.md).

namespace Cyotek.Web.Crawler.Dom
{
  /// <summary>
  /// One element, text or comment of a parsed page.
  /// </summary>
  public class HtmlNode
  {
    #region Instance Fields

    private readonly HtmlAgilityPack.HtmlNode _node;

    #endregion

    #region Constructors

    internal HtmlNode(HtmlAgilityPack.HtmlNode node)
    {
      _node = node;
    }

    #endregion

    #region Properties

    public string InnerText
    {
      get { return _node.InnerText; }
    }

    public string OuterHtml
    {
      get { return _node.OuterHtml; }
    }

    /// <summary>
    /// How many characters of the source the node takes, from OuterStartIndex.
    /// </summary>
    public int OuterLength
    {
      get { return _node.OuterLength; }
    }

    /// <summary>
    /// Where the node starts in the source the document was loaded from.
    /// </summary>
    public int OuterStartIndex
    {
      get { return _node.OuterStartIndex; }
    }

    #endregion

    #region Methods

    public string GetAttributeValue(string name, string def)
    {
      return _node.GetAttributeValue(name, def);
    }

    #endregion
  }
}
