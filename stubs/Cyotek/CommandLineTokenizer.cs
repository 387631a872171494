// Stand-in for the maker's Cyotek core library, which cannot be had here (see README.md).

using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyotek
{
  /// <summary>
  /// Holds the arguments the program was started with.
  /// </summary>
  public class CommandLineTokenizer
  {
    #region Static Fields

    private static CommandLineTokenizer _default;

    #endregion

    #region Instance Fields

    private readonly IList<string> _files;

    #endregion

    #region Constructors

    public CommandLineTokenizer(IEnumerable<string> arguments)
    {
      _files = arguments.ToList();
    }

    #endregion

    #region Static Properties

    /// <summary>
    /// The arguments of this process, after the program itself.
    /// </summary>
    public static CommandLineTokenizer Default
    {
      get { return _default ?? (_default = new CommandLineTokenizer(Environment.GetCommandLineArgs().Skip(1))); }
      set { _default = value; }
    }

    #endregion

    #region Properties

    /// <summary>
    /// The files or addresses given, in order.
    /// </summary>
    public IList<string> Files
    {
      get { return _files; }
    }

    #endregion
  }
}
