/*
 * Sets up Windows Forms visual styles and text rendering, then runs the main tester window's
 * message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Cyotek.Tools.XPathTester
{
  internal static class Program
  {
    #region Static Methods

    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new XPathTesterForm());
    }

    #endregion
  }
}
