// Stand-in for the maker's Cyotek.Web.Crawler.Dom library, which cannot be had here (see README.md).

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace Cyotek.Web.Crawler.Dom
{
  /// <summary>
  /// The nodes an expression matched, in document order.
  /// </summary>
  public class HtmlNodeList : IEnumerable<HtmlNode>
  {
    #region Instance Fields

    private readonly IList<HtmlNode> _nodes;

    #endregion

    #region Constructors

    internal HtmlNodeList(HtmlNodeCollection nodes)
    {
      _nodes = nodes == null ? new List<HtmlNode>() : nodes.Select(node => new HtmlNode(node)).ToList();
    }

    #endregion

    #region Properties

    public int Count
    {
      get { return _nodes.Count; }
    }

    public HtmlNode this[int index]
    {
      get { return _nodes[index]; }
    }

    #endregion

    #region Methods

    public IEnumerator<HtmlNode> GetEnumerator()
    {
      return _nodes.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    #endregion
  }
}
