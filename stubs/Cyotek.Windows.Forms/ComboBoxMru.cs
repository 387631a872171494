// Stand-in for the maker's Cyotek.Windows.Forms library, which cannot be had here (see README.md).

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
  /// <summary>
  /// Keeps a combo box's drop-down as a most-recently-used list, saved to a file in a folder.
  /// </summary>
  public class ComboBoxMru
  {
    #region Instance Fields

    private readonly ComboBox _comboBox;

    private readonly string _fileName;

    private bool _autoAdd;

    private int _maximum;

    #endregion

    #region Constructors

    public ComboBoxMru(string folder, ComboBox comboBox)
    {
      _comboBox = comboBox;
      _fileName = Path.Combine(folder, comboBox.Name + ".mru");
      _maximum = 10;

      if (File.Exists(_fileName))
      {
        comboBox.Items.AddRange(File.ReadAllLines(_fileName));
      }

      comboBox.Validated += this.ComboBox_Validated;
    }

    #endregion

    #region Properties

    /// <summary>
    /// When set, the combo box's text is added each time it is validated.
    /// </summary>
    public bool AutoAdd
    {
      get { return _autoAdd; }
      set { _autoAdd = value; }
    }

    public int Maximum
    {
      get { return _maximum; }
      set { _maximum = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Puts the text first in the drop-down, drops its duplicate, keeps at most Maximum items and
    /// saves the list.
    /// </summary>
    public void Add(string text)
    {
      int index;

      _comboBox.BeginUpdate();

      if ((index = _comboBox.Items.IndexOf(text)) != -1)
      {
        _comboBox.Items.RemoveAt(index);
      }

      _comboBox.Items.Insert(0, text);

      while (_comboBox.Items.Count > _maximum)
      {
        _comboBox.Items.RemoveAt(_comboBox.Items.Count - 1);
      }

      _comboBox.EndUpdate();

      // Removing the chosen item can clear the text, which is still the expression in use.
      if (_comboBox.Text != text)
      {
        _comboBox.Text = text;
      }

      Directory.CreateDirectory(Path.GetDirectoryName(_fileName));
      File.WriteAllLines(_fileName, _comboBox.Items.Cast<string>());
    }

    private void ComboBox_Validated(object sender, EventArgs e)
    {
      if (_autoAdd && _comboBox.Text.Length != 0)
      {
        this.Add(_comboBox.Text);
      }
    }

    #endregion
  }
}
