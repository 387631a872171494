// Stand-in for the maker's Cyotek core library, which cannot be had here (see README.md).

using System;
using System.IO;
using System.Windows.Forms;

namespace Cyotek
{
  /// <summary>
  /// Tells where the running program keeps its files.
  /// </summary>
  public static class ApplicationEnvironment
  {
    #region Static Properties

    /// <summary>
    /// A folder for this program under the user's application-data folder; it is not created here.
    /// </summary>
    public static string UserSettingsFolder
    {
      get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName); }
    }

    #endregion
  }
}
