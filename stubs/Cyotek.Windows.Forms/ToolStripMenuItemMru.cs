// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md).

using System;
using System.Linq;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
  /// <summary>
  /// Keeps a menu item's drop-down as a list of recent files, newest first.
  /// </summary>
  public class ToolStripMenuItemMru
  {
    #region Instance Fields

    private readonly EventHandler _clickHandler;

    private readonly ToolStripMenuItem _menuItem;

    #endregion

    #region Constructors

    public ToolStripMenuItemMru(ToolStripMenuItem menuItem, EventHandler clickHandler)
    {
      _menuItem = menuItem;
      _clickHandler = clickHandler;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Puts an item for the path first, with the path in Tag; an item already there for the same
    /// path is moved rather than repeated.
    /// </summary>
    public void Add(string path)
    {
      ToolStripItem item;

      item = _menuItem.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(existing => path.Equals(existing.Tag));

      if (item != null)
      {
        _menuItem.DropDownItems.Remove(item);
      }
      else
      {
        item = new ToolStripMenuItem(path) { Tag = path };
        item.Click += _clickHandler;
      }

      _menuItem.DropDownItems.Insert(0, item);
    }

    #endregion
  }
}
