// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md).

using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
  /// <summary>
  /// A Help menu with an About item that shows the program's name and version.
  /// </summary>
  public class HelpMenu : ToolStripMenuItem
  {
    #region Constructors

    public HelpMenu(IContainer container)
    {
      container.Add(this);

      this.DropDownItems.Add("&About", null, this.AboutMenuItem_Click);
    }

    #endregion

    #region Methods

    private void AboutMenuItem_Click(object sender, EventArgs e)
    {
      Form owner;
      AssemblyName name;

      // The program is the assembly of the form that holds the menu.
      owner = this.Owner.FindForm();
      name = owner.GetType().Assembly.GetName();

      MessageBox.Show(owner, name.Name + Environment.NewLine + "Version " + name.Version, "About " + name.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    #endregion
  }
}
