// Stand-in for the maker's Cyotek.Web.Crawler library, which cannot be had here (see README.md).

namespace Cyotek.Web.Crawler
{
  /// <summary>
  /// What kind of content a page holds.
  /// </summary>
  public enum CrawlOptions
  {
    None,

    Html
  }
}
