/*
 * Base UserControl for views that display a PageCache. Assigning Page always calls OnPageChanged,
 * even for the same instance. Derived views override that method and ProcessNode.
 */
using System.Windows.Forms;
using Cyotek.Web.Crawler.Dom;

namespace Cyotek.Tools.XPathTester
{
  internal class PageView : UserControl
  {
    #region Instance Fields

    private PageCache _page;

    #endregion

    #region Properties

    public PageCache Page
    {
      get { return this._page; }
      set
      {
        this._page = value;
        this.OnPageChanged();
      }
    }

    #endregion

    public virtual void ProcessNode(HtmlNode node) {}

    protected virtual void OnPageChanged() {}
  }
}
