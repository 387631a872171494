namespace Cyotek.Tools.XPathTester
{
  /// <summary>
  /// Pairs a page with a display name.
  /// </summary>
  internal sealed class PageReference
  {
    #region Instance Fields

    private PageCache _page;

    private string _name;

    #endregion

    #region Properties

    public PageCache Page
    {
      get { return _page; }
      set { _page = value; }
    }

    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    #endregion
  }
}
