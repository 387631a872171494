/*
 * Runs clipboard and selection commands against whichever control has focus in the active form.
 * The public ExecuteEditCommand first finds the focused control by walking down from
 * Form.ActiveForm, then hands it to a dispatcher that picks a handler by control type. The
 * dispatcher climbs up through parent controls until it finds a supported type. If that fails, the
 * whole search is retried from the active form itself. When nothing handles the command a system
 * beep plays, and any exception is shown in a message window instead of propagating.
 */
using System.Media;
using System.Windows.Forms;
using Cyotek.Win32;
using Cyotek.Windows.Forms;
using TabControl = System.Windows.Forms.TabControl;

namespace Cyotek.Tools.XPathTester
{
  /// <summary>
  /// Provides support for running edit commands against the active control.
  /// </summary>
  internal static class EditActions
  {
    #region Constants

    /// <summary>
    /// Standard Windows clipboard messages, sent straight to a combo box's window handle by the
    /// ComboBox handler below.
    /// </summary>
    private const int WM_CUT = 0x0300;
    private const int WM_COPY = 0x0301;
    private const int WM_PASTE = 0x0302;

    #endregion

    #region Static Methods

    /// <summary>
    /// Returns null when the application has no active form; otherwise returns the innermost
    /// focused control found from that form.
    /// </summary>
    private static Control GetActiveControl()
    {
      Form form;
      Control result;

      if ((form = Form.ActiveForm) == null)
      {
        result = null;
      }
      else
      {
        result = GetActiveControl(form);
      }

      return result;
    }

    /// <summary>
    /// Performs a supported command on the active control.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    public static void ExecuteEditCommand(EditCommand command)
    {
      try
      {
        Control container;

        container = GetActiveControl();

        // Fallback order: the focused control and its parents first, then the active form and its
        // parents, and a beep only if both fail.
        if (container == null || !ExecuteEditCommand(container, command))
        {
          if (!ExecuteEditCommand(Form.ActiveForm, command))
          {
            SystemSounds.Beep.Play();
          }
        }
      }
      catch (System.Exception ex)
      {
        MessageWindow.Show(ex);
      }
    }

    /// <summary>
    /// Recurses through ContainerControl.ActiveControl until it reaches a control that is not a
    /// container. If a container has no active control, the recursion receives null and returns
    /// null. A TabControl is not descended by ActiveControl, so a selected page holding exactly one
    /// child yields that child, without recursing into it. Any other page returns the TabControl
    /// itself.
    /// </summary>
    private static Control GetActiveControl(Control container)
    {
      Control result;
      ContainerControl containerControl;

      if ((containerControl = container as ContainerControl) != null)
      {
        result = GetActiveControl(containerControl.ActiveControl);
      }
      else
      {
        TabControl tabControl;

        if ((tabControl = container as TabControl) != null && tabControl.SelectedTab != null)
        {
          if (tabControl.SelectedTab.Controls.Count == 1)
          {
            result = tabControl.SelectedTab.Controls[0];
          }
          else
          {
            result = container;
          }
        }
        else
        {
          result = container;
        }
      }

      return result;
    }

    /// <summary>
    /// Only falls through to the parent when the control is not a text box, list view or editable
    /// combo box. A supported type that rejects the command returns false without climbing further.
    /// For example, Paste on a ListView returns false here rather than trying its parent.
    /// </summary>
    private static bool ExecuteEditCommand(Control control, EditCommand command)
    {
      bool result;
      TextBoxBase textBox;

      if ((textBox = control as TextBoxBase) != null)
      {
        result = ExecuteEditCommand(textBox, command);
      }
      else
      {
        ListView listView;

        if ((listView = control as ListView) != null)
        {
          result = ExecuteEditCommand(listView, command);
        }
        else
        {
          ComboBox comboBox;

          // A DropDownList combo box has no editable text, so it is treated like an unsupported
          // control and the search moves on to its parent.
          if ((comboBox = control as ComboBox) != null && comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
          {
            result = ExecuteEditCommand(comboBox, command);
          }
          else if (control.Parent != null)
          {
            result = ExecuteEditCommand(control.Parent, command);
          }
          else
          {
            result = false;
          }
        }
      }

      return result;
    }

    /// <summary>
    /// SelectAll and Clear are not handled for combo boxes and return false. Delete removes the
    /// selected text by assigning null to SelectedText.
    /// </summary>
    private static bool ExecuteEditCommand(ComboBox comboBox, EditCommand command)
    {
      bool result;

      result = true;

      switch (command)
      {
        case EditCommand.Cut:
          NativeMethods.SendMessage(comboBox.Handle, WM_CUT, 0, 0);
          break;
        case EditCommand.Copy:
          NativeMethods.SendMessage(comboBox.Handle, WM_COPY, 0, 0);
          break;
        case EditCommand.Paste:
          NativeMethods.SendMessage(comboBox.Handle, WM_PASTE, 0, 0);
          break;
        case EditCommand.Delete:
          comboBox.SelectedText = null;
          break;
        default:
          result = false;
          break;
      }

      return result;
    }

    /// <summary>
    /// Cut, Paste and Delete are not handled and return false. Clear only deselects the items and
    /// leaves the list contents in place.
    /// </summary>
    private static bool ExecuteEditCommand(ListView listView, EditCommand command)
    {
      bool result;

      result = true;

      switch (command)
      {
        case EditCommand.Copy:
          listView.CopySelectionToClipboard();
          break;
        case EditCommand.SelectAll:
          listView.SelectAll();
          break;
        case EditCommand.Clear:
          listView.SelectedItems.Clear();
          break;
        default:
          result = false;
          break;
      }

      return result;
    }

    /// <summary>
    /// Every command value is handled here, so this overload returns false only for values outside
    /// the enum.
    /// </summary>
    private static bool ExecuteEditCommand(TextBoxBase textBox, EditCommand command)
    {
      bool result;

      result = true;

      switch (command)
      {
        case EditCommand.Cut:
          textBox.Cut();
          break;
        case EditCommand.Copy:
          textBox.Copy();
          break;
        case EditCommand.Paste:
          textBox.Paste();
          break;
        case EditCommand.SelectAll:
          textBox.SelectAll();
          break;
        case EditCommand.Clear:
          // Clear collapses the selection to zero length, leaving the caret at SelectionStart
          // rather than removing any text.
          textBox.SelectionLength = 0;
          break;
        case EditCommand.Delete:
          if (textBox.SelectionLength != 0)
          {
            textBox.SelectedText = string.Empty;
          }
          else
          {
            // With no selection, Delete removes the single character after the caret, as the
            // Delete key does. For example, with Text "abc" and the caret at 1, the result is "ac"
            // with the caret still at 1. With the caret at the end of the text (cursor equal to
            // length), nothing is removed.
            int cursor;
            int length;

            length = textBox.Text.Length;
            cursor = textBox.SelectionStart;

            if (cursor < length)
            {
              textBox.Text = textBox.Text.Remove(cursor, 1);
              // Restores the caret to where it was before Text was replaced.
              textBox.SelectionStart = cursor;
            }
          }
          break;
        default:
          result = false;
          break;
      }

      return result;
    }

    #endregion

    #region Nested Types

    /// <summary>
    /// Commands accepted by ExecuteEditCommand; not every control type handles every value.
    /// </summary>
    public enum EditCommand
    {
      Cut,

      Copy,

      Paste,

      Delete,

      SelectAll,

      Clear
    }

    #endregion
  }
}
