// Stand-in for the maker's Cyotek core library, which cannot be had here (see README.md).

using System;
using System.Text.RegularExpressions;

namespace Cyotek
{
  public static class StringExtensions
  {
    #region Static Methods

    /// <summary>
    /// Turns every \r\n, \r and \n into the line break of this platform.
    /// </summary>
    public static string NormalizeLinebreaks(this string value)
    {
      return Regex.Replace(value, "\r\n|\r|\n", Environment.NewLine);
    }

    #endregion
  }
}
