namespace Cyotek.Tools.XPathTester
{
  /// <summary>
  /// Pairs a page with the expression to evaluate on it.
  /// </summary>
  internal sealed class PageReference
  {
    #region Instance Fields

    private PageCache _page;

    private string _expression;

    #endregion

    #region Properties

    public PageCache Page
    {
      get { return _page; }
      set { _page = value; }
    }

    public string Expression
    {
      get { return _expression; }
      set { _expression = value; }
    }

    #endregion
  }
}
