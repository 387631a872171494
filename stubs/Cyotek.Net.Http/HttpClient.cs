// Stand-in for the maker's Cyotek.Net.Http library, which cannot be had here (see README.md).

namespace Cyotek.Net.Http
{
  /// <summary>
  /// Names the HTTP library; the program only takes its assembly to build a user agent.
  /// </summary>
  public class HttpClient {}
}
