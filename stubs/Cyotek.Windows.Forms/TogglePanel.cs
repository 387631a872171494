// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md).

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
  /// <summary>
  /// A panel with its text drawn as a header; a click on the header collapses the panel to the
  /// header or expands it back.
  /// </summary>
  public class TogglePanel : Panel
  {
    #region Constants

    private static readonly object EventToggled = new object();

    #endregion

    #region Instance Fields

    private int _expandedHeight;

    #endregion

    #region Constructors

    public TogglePanel()
    {
      this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
    }

    #endregion

    #region Events

    [Category("Property Changed")]
    public event EventHandler Toggled
    {
      add { this.Events.AddHandler(EventToggled, value); }
      remove { this.Events.RemoveHandler(EventToggled, value); }
    }

    #endregion

    #region Properties

    private int HeaderHeight
    {
      get { return this.Font.Height + 6; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Shrinks the panel to its header, keeping its height for when it is expanded again.
    /// </summary>
    public void Collapse()
    {
      if (_expandedHeight == 0)
      {
        _expandedHeight = this.Height;
        this.Height = this.HeaderHeight;

        this.OnToggled(EventArgs.Empty);
      }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);

      if (e.Y < this.HeaderHeight)
      {
        if (_expandedHeight == 0)
        {
          this.Collapse();
        }
        else
        {
          this.Height = _expandedHeight;
          _expandedHeight = 0;

          this.OnToggled(EventArgs.Empty);
        }
      }
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);

      this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Rectangle header;

      base.OnPaint(e);

      header = new Rectangle(0, 0, this.Width, this.HeaderHeight);

      e.Graphics.FillRectangle(SystemBrushes.ControlDark, header);
      TextRenderer.DrawText(e.Graphics, (_expandedHeight == 0 ? "- " : "+ ") + this.Text, this.Font, header, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
    }

    protected virtual void OnToggled(EventArgs e)
    {
      EventHandler handler;

      this.Invalidate();

      if ((handler = (EventHandler)this.Events[EventToggled]) != null)
      {
        handler(this, e);
      }
    }

    #endregion
  }
}
