// Stand-in for the maker's Cyotek.Net.Http library, which cannot be had here (see README.md).

using System.Reflection;

namespace Cyotek.Net.Http
{
  public static class UserAgentBuilder
  {
    #region Static Methods

    /// <summary>
    /// Builds a user agent such as "Name/1.0.0.0" from an assembly's name and version.
    /// </summary>
    public static string GetUserAgent(Assembly assembly)
    {
      AssemblyName name;

      name = assembly.GetName();

      return name.Name + "/" + name.Version;
    }

    #endregion
  }
}
