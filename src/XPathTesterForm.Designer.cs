using Cyotek.Windows.Forms;

namespace Cyotek.Tools.XPathTester
{
  partial class XPathTesterForm
  {
    #region Fields

    private System.ComponentModel.IContainer components;

    private Cyotek.Windows.Forms.MenuStrip _mainMenuView;

    private System.Windows.Forms.ToolStripMenuItem _fileMenuItem;

    private System.Windows.Forms.ToolStripMenuItem _newMenuItem;

    private System.Windows.Forms.ToolStripMenuItem _openHtmlFromUrlMenuItem;

    private System.Windows.Forms.ToolStripMenuItem _openMenuItem;

    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

    private System.Windows.Forms.ToolStripMenuItem _fileMruMenuItem;

    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;

    private System.Windows.Forms.ToolStripMenuItem _saveMenuItem;

    private System.Windows.Forms.ToolStripMenuItem _saveAsMenuItem;

    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;

    private System.Windows.Forms.ToolStripMenuItem _closeMenuItem;

    private HelpMenu _helpMenu;

    private Cyotek.Windows.Forms.StatusStrip _status;

    private Cyotek.Windows.Forms.SplitContainer _splitContainer;

    private System.Windows.Forms.Button _goButton;

    private System.Windows.Forms.ComboBox _selectors;

    private System.Windows.Forms.Label _selectorsLabel;

    private System.Windows.Forms.ListBox _resultList;

    private TabControl _tabControl;

    private System.Windows.Forms.ToolStripStatusLabel _operationMessageLabel;

    private System.Windows.Forms.ToolStripStatusLabel _resultsLabel;

    private System.Windows.Forms.ToolStripMenuItem _editMenuItem;

    private System.Windows.Forms.ToolStripMenuItem _cutMenuItem;

    private System.Windows.Forms.ToolStripMenuItem _copyMenuItem;

    private System.Windows.Forms.ToolStripMenuItem _pasteMenuItem;

    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;

    private System.Windows.Forms.ToolStripMenuItem _selectAllMenuItem;

    private Cyotek.Windows.Forms.ToolStrip _toolStrip;

    private System.Windows.Forms.ToolStripButton _newToolStripButton;

    private System.Windows.Forms.ToolStripButton _openFileToolStripButton;

    private System.Windows.Forms.ToolStripButton _saveToolStripButton;

    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;

    private System.Windows.Forms.ToolStripButton _cutToolStripButton;

    private System.Windows.Forms.ToolStripButton _copyToolStripButton;

    private System.Windows.Forms.ToolStripButton _pasteToolStripButton;

    private System.ComponentModel.BackgroundWorker _worker;

    private System.Windows.Forms.ToolStripButton _openHtmlFromUrlToolStripButton;

    private TogglePanel _navigationPanel;

    private System.Windows.Forms.TextBox _innerText;

    private System.Windows.Forms.Label _innerTextLabel;

    private System.Windows.Forms.TextBox _separator;

    private System.Windows.Forms.Label _separatorLabel;

    private System.Windows.Forms.TextBox _attribute;

    private System.Windows.Forms.Label _attributeLabel;

    private System.Windows.Forms.Timer _selectorTestTimer;

    #endregion

    #region Methods

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XPathTesterForm));
      this._mainMenuView = new Cyotek.Windows.Forms.MenuStrip();
      this._fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this._openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._openHtmlFromUrlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this._fileMruMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
      this._closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
      this._selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this._helpMenu = new Cyotek.Windows.Forms.HelpMenu(this.components);
      this._toolStrip = new Cyotek.Windows.Forms.ToolStrip();
      this._newToolStripButton = new System.Windows.Forms.ToolStripButton();
      this._openFileToolStripButton = new System.Windows.Forms.ToolStripButton();
      this._openHtmlFromUrlToolStripButton = new System.Windows.Forms.ToolStripButton();
      this._saveToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this._cutToolStripButton = new System.Windows.Forms.ToolStripButton();
      this._copyToolStripButton = new System.Windows.Forms.ToolStripButton();
      this._pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
      this._status = new Cyotek.Windows.Forms.StatusStrip();
      this._operationMessageLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this._resultsLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this._splitContainer = new Cyotek.Windows.Forms.SplitContainer();
      this._tabControl = new Cyotek.Windows.Forms.TabControl();
      this._navigationPanel = new Cyotek.Windows.Forms.TogglePanel();
      this._innerText = new System.Windows.Forms.TextBox();
      this._innerTextLabel = new System.Windows.Forms.Label();
      this._separator = new System.Windows.Forms.TextBox();
      this._separatorLabel = new System.Windows.Forms.Label();
      this._attribute = new System.Windows.Forms.TextBox();
      this._attributeLabel = new System.Windows.Forms.Label();
      this._resultList = new System.Windows.Forms.ListBox();
      this._goButton = new System.Windows.Forms.Button();
      this._selectors = new System.Windows.Forms.ComboBox();
      this._selectorsLabel = new System.Windows.Forms.Label();
      this._worker = new System.ComponentModel.BackgroundWorker();
      this._selectorTestTimer = new System.Windows.Forms.Timer(this.components);
      this._mainMenuView.SuspendLayout();
      this._toolStrip.SuspendLayout();
      this._status.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
      this._splitContainer.Panel1.SuspendLayout();
      this._splitContainer.Panel2.SuspendLayout();
      this._splitContainer.SuspendLayout();
      this._navigationPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // _mainMenuView
      // 
      this._mainMenuView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._fileMenuItem,
            this._editMenuItem,
            this._helpMenu});
      this._mainMenuView.Location = new System.Drawing.Point(0, 0);
      this._mainMenuView.Name = "_mainMenuView";
      this._mainMenuView.Size = new System.Drawing.Size(919, 24);
      this._mainMenuView.TabIndex = 0;
      // 
      // _fileMenuItem
      // 
      this._fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._newMenuItem,
            this.toolStripMenuItem1,
            this._openMenuItem,
            this._openHtmlFromUrlMenuItem,
            this._saveMenuItem,
            this._saveAsMenuItem,
            this.toolStripMenuItem3,
            this._fileMruMenuItem,
            this.toolStripMenuItem4,
            this._closeMenuItem});
      this._fileMenuItem.Name = "_fileMenuItem";
      this._fileMenuItem.Size = new System.Drawing.Size(37, 20);
      this._fileMenuItem.Text = "&File";
      // 
      // _newMenuItem
      // 
      this._newMenuItem.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap4;
      this._newMenuItem.Name = "_newMenuItem";
      this._newMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
      this._newMenuItem.Size = new System.Drawing.Size(177, 22);
      this._newMenuItem.Text = "&New";
      this._newMenuItem.Click += new System.EventHandler(this.FileNewMenuItem_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
      // 
      // _openMenuItem
      // 
      this._openMenuItem.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap5;
      this._openMenuItem.Name = "_openMenuItem";
      this._openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
      this._openMenuItem.Size = new System.Drawing.Size(177, 22);
      this._openMenuItem.Text = "&Open File...";
      this._openMenuItem.Click += new System.EventHandler(this.FileOpenFileMenuItem_Click);
      // 
      // _openHtmlFromUrlMenuItem
      // 
      this._openHtmlFromUrlMenuItem.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap6;
      this._openHtmlFromUrlMenuItem.Name = "_openHtmlFromUrlMenuItem";
      this._openHtmlFromUrlMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
      this._openHtmlFromUrlMenuItem.Size = new System.Drawing.Size(177, 22);
      this._openHtmlFromUrlMenuItem.Text = "Open &Website...";
      this._openHtmlFromUrlMenuItem.Click += new System.EventHandler(this.FileOpenWebsiteMenuItem_Click);
      // 
      // _saveMenuItem
      // 
      this._saveMenuItem.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap9;
      this._saveMenuItem.Name = "_saveMenuItem";
      this._saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
      this._saveMenuItem.Size = new System.Drawing.Size(177, 22);
      this._saveMenuItem.Text = "&Save";
      this._saveMenuItem.Click += new System.EventHandler(this.FileSaveMenuItem_Click);
      // 
      // _saveAsMenuItem
      // 
      this._saveAsMenuItem.Name = "_saveAsMenuItem";
      this._saveAsMenuItem.Size = new System.Drawing.Size(177, 22);
      this._saveAsMenuItem.Text = "Save &As...";
      this._saveAsMenuItem.Click += new System.EventHandler(this.FileSaveAsMenuItem_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(174, 6);
      // 
      // _fileMruMenuItem
      // 
      this._fileMruMenuItem.Name = "_fileMruMenuItem";
      this._fileMruMenuItem.Size = new System.Drawing.Size(177, 22);
      this._fileMruMenuItem.Text = "Recent Files";
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(174, 6);
      // 
      // _closeMenuItem
      // 
      this._closeMenuItem.Name = "_closeMenuItem";
      this._closeMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
      this._closeMenuItem.Size = new System.Drawing.Size(177, 22);
      this._closeMenuItem.Text = "E&xit";
      this._closeMenuItem.Click += new System.EventHandler(this.FileCloseMenuItem_Click);
      // 
      // _editMenuItem
      // 
      this._editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._cutMenuItem,
            this._copyMenuItem,
            this._pasteMenuItem,
            this.toolStripMenuItem5,
            this._selectAllMenuItem});
      this._editMenuItem.Name = "_editMenuItem";
      this._editMenuItem.Size = new System.Drawing.Size(39, 20);
      this._editMenuItem.Text = "&Edit";
      // 
      // _cutMenuItem
      // 
      this._cutMenuItem.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap2;
      this._cutMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._cutMenuItem.Name = "_cutMenuItem";
      this._cutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
      this._cutMenuItem.Size = new System.Drawing.Size(164, 22);
      this._cutMenuItem.Text = "Cu&t";
      this._cutMenuItem.Click += new System.EventHandler(this.EditCutMenuItem_Click);
      // 
      // _copyMenuItem
      // 
      this._copyMenuItem.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap1;
      this._copyMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._copyMenuItem.Name = "_copyMenuItem";
      this._copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
      this._copyMenuItem.Size = new System.Drawing.Size(164, 22);
      this._copyMenuItem.Text = "&Copy";
      this._copyMenuItem.Click += new System.EventHandler(this.EditCopyMenuItem_Click);
      // 
      // _pasteMenuItem
      // 
      this._pasteMenuItem.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap7;
      this._pasteMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._pasteMenuItem.Name = "_pasteMenuItem";
      this._pasteMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
      this._pasteMenuItem.Size = new System.Drawing.Size(164, 22);
      this._pasteMenuItem.Text = "&Paste";
      this._pasteMenuItem.Click += new System.EventHandler(this.EditPasteMenuItem_Click);
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(161, 6);
      // 
      // _selectAllMenuItem
      // 
      this._selectAllMenuItem.Name = "_selectAllMenuItem";
      this._selectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
      this._selectAllMenuItem.Size = new System.Drawing.Size(164, 22);
      this._selectAllMenuItem.Text = "Select &All";
      this._selectAllMenuItem.Click += new System.EventHandler(this.EditSelectAllMenuItem_Click);
      // 
      // _helpMenu
      // 
      this._helpMenu.Name = "_helpMenu";
      this._helpMenu.Size = new System.Drawing.Size(44, 20);
      this._helpMenu.Text = "&Help";
      // 
      // _toolStrip
      // 
      this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._newToolStripButton,
            this._openFileToolStripButton,
            this._openHtmlFromUrlToolStripButton,
            this._saveToolStripButton,
            this.toolStripMenuItem2,
            this._cutToolStripButton,
            this._copyToolStripButton,
            this._pasteToolStripButton});
      this._toolStrip.Location = new System.Drawing.Point(0, 24);
      this._toolStrip.Name = "_toolStrip";
      this._toolStrip.Size = new System.Drawing.Size(919, 25);
      this._toolStrip.TabIndex = 1;
      // 
      // _newToolStripButton
      // 
      this._newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this._newToolStripButton.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap4;
      this._newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._newToolStripButton.Name = "_newToolStripButton";
      this._newToolStripButton.Size = new System.Drawing.Size(23, 22);
      this._newToolStripButton.Text = "&New";
      this._newToolStripButton.Click += new System.EventHandler(this.FileNewMenuItem_Click);
      // 
      // _openFileToolStripButton
      // 
      this._openFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this._openFileToolStripButton.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap5;
      this._openFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._openFileToolStripButton.Name = "_openFileToolStripButton";
      this._openFileToolStripButton.Size = new System.Drawing.Size(23, 22);
      this._openFileToolStripButton.Text = "Open File";
      this._openFileToolStripButton.Click += new System.EventHandler(this.FileOpenFileMenuItem_Click);
      // 
      // _openHtmlFromUrlToolStripButton
      // 
      this._openHtmlFromUrlToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this._openHtmlFromUrlToolStripButton.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap6;
      this._openHtmlFromUrlToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._openHtmlFromUrlToolStripButton.Name = "_openHtmlFromUrlToolStripButton";
      this._openHtmlFromUrlToolStripButton.Size = new System.Drawing.Size(23, 22);
      this._openHtmlFromUrlToolStripButton.Text = "Open Website";
      this._openHtmlFromUrlToolStripButton.Click += new System.EventHandler(this.FileOpenWebsiteMenuItem_Click);
      // 
      // _saveToolStripButton
      // 
      this._saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this._saveToolStripButton.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap9;
      this._saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._saveToolStripButton.Name = "_saveToolStripButton";
      this._saveToolStripButton.Size = new System.Drawing.Size(23, 22);
      this._saveToolStripButton.Text = "Save";
      this._saveToolStripButton.Click += new System.EventHandler(this.FileSaveMenuItem_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(6, 25);
      // 
      // _cutToolStripButton
      // 
      this._cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this._cutToolStripButton.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap2;
      this._cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._cutToolStripButton.Name = "_cutToolStripButton";
      this._cutToolStripButton.Size = new System.Drawing.Size(23, 22);
      this._cutToolStripButton.Text = "Cut";
      this._cutToolStripButton.Click += new System.EventHandler(this.EditCutMenuItem_Click);
      // 
      // _copyToolStripButton
      // 
      this._copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this._copyToolStripButton.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap1;
      this._copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._copyToolStripButton.Name = "_copyToolStripButton";
      this._copyToolStripButton.Size = new System.Drawing.Size(23, 22);
      this._copyToolStripButton.Text = "&Copy";
      this._copyToolStripButton.Click += new System.EventHandler(this.EditCopyMenuItem_Click);
      // 
      // _pasteToolStripButton
      // 
      this._pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this._pasteToolStripButton.Image = global::Cyotek.Tools.XPathTester.Properties.Resources.StoredBitmap7;
      this._pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this._pasteToolStripButton.Name = "_pasteToolStripButton";
      this._pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
      this._pasteToolStripButton.Text = "&Paste";
      this._pasteToolStripButton.Click += new System.EventHandler(this.EditPasteMenuItem_Click);
      // 
      // _status
      // 
      this._status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._operationMessageLabel,
            this._resultsLabel});
      this._status.Location = new System.Drawing.Point(0, 445);
      this._status.Name = "_status";
      this._status.Size = new System.Drawing.Size(919, 22);
      this._status.TabIndex = 2;
      // 
      // _operationMessageLabel
      // 
      this._operationMessageLabel.Name = "_operationMessageLabel";
      this._operationMessageLabel.Size = new System.Drawing.Size(904, 17);
      this._operationMessageLabel.Spring = true;
      this._operationMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _resultsLabel
      // 
      this._resultsLabel.Name = "_resultsLabel";
      this._resultsLabel.Size = new System.Drawing.Size(0, 17);
      // 
      // _splitContainer
      // 
      this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this._splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this._splitContainer.Location = new System.Drawing.Point(0, 49);
      this._splitContainer.Name = "_splitContainer";
      // 
      // _splitContainer.Panel1
      // 
      this._splitContainer.Panel1.Controls.Add(this._tabControl);
      // 
      // _splitContainer.Panel2
      // 
      this._splitContainer.Panel2.Controls.Add(this._navigationPanel);
      this._splitContainer.Panel2.Controls.Add(this._resultList);
      this._splitContainer.Panel2.Controls.Add(this._goButton);
      this._splitContainer.Panel2.Controls.Add(this._selectors);
      this._splitContainer.Panel2.Controls.Add(this._selectorsLabel);
      this._splitContainer.Panel2.Resize += new System.EventHandler(this.SplitContainer_Panel2_Resize);
      this._splitContainer.Size = new System.Drawing.Size(919, 396);
      this._splitContainer.SplitterDistance = 515;
      this._splitContainer.TabIndex = 3;
      // 
      // _tabControl
      // 
      this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this._tabControl.Location = new System.Drawing.Point(0, 0);
      this._tabControl.Name = "_tabControl";
      this._tabControl.SelectedIndex = 0;
      this._tabControl.Size = new System.Drawing.Size(515, 396);
      this._tabControl.TabIndex = 0;
      this._tabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
      // 
      // _navigationPanel
      // 
      this._navigationPanel.Controls.Add(this._innerText);
      this._navigationPanel.Controls.Add(this._innerTextLabel);
      this._navigationPanel.Controls.Add(this._separator);
      this._navigationPanel.Controls.Add(this._separatorLabel);
      this._navigationPanel.Controls.Add(this._attribute);
      this._navigationPanel.Controls.Add(this._attributeLabel);
      this._navigationPanel.Location = new System.Drawing.Point(3, 256);
      this._navigationPanel.Name = "_navigationPanel";
      this._navigationPanel.Size = new System.Drawing.Size(390, 137);
      this._navigationPanel.TabIndex = 4;
      this._navigationPanel.Text = "Navigate";
      this._navigationPanel.Toggled += new System.EventHandler(this.NavigationPanel_Toggled);
      // 
      // _innerText
      // 
      this._innerText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._innerText.Location = new System.Drawing.Point(6, 64);
      this._innerText.Multiline = true;
      this._innerText.Name = "_innerText";
      this._innerText.ReadOnly = true;
      this._innerText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this._innerText.Size = new System.Drawing.Size(381, 70);
      this._innerText.TabIndex = 5;
      // 
      // _innerTextLabel
      // 
      this._innerTextLabel.AutoSize = true;
      this._innerTextLabel.Location = new System.Drawing.Point(3, 48);
      this._innerTextLabel.Name = "_innerTextLabel";
      this._innerTextLabel.Size = new System.Drawing.Size(45, 13);
      this._innerTextLabel.TabIndex = 4;
      this._innerTextLabel.Text = "Inner Text:";
      // 
      // _separator
      // 
      this._separator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this._separator.Location = new System.Drawing.Point(287, 25);
      this._separator.Name = "_separator";
      this._separator.Size = new System.Drawing.Size(100, 20);
      this._separator.TabIndex = 3;
      this._separator.TextChanged += new System.EventHandler(this.InputControl_TextChanged);
      // 
      // _separatorLabel
      // 
      this._separatorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this._separatorLabel.AutoSize = true;
      this._separatorLabel.Location = new System.Drawing.Point(225, 28);
      this._separatorLabel.Name = "_separatorLabel";
      this._separatorLabel.Size = new System.Drawing.Size(56, 13);
      this._separatorLabel.TabIndex = 2;
      this._separatorLabel.Text = "Selector:";
      // 
      // _attribute
      // 
      this._attribute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._attribute.Location = new System.Drawing.Point(89, 25);
      this._attribute.Name = "_attribute";
      this._attribute.Size = new System.Drawing.Size(130, 20);
      this._attribute.TabIndex = 1;
      this._attribute.TextChanged += new System.EventHandler(this.InputControl_TextChanged);
      // 
      // _attributeLabel
      // 
      this._attributeLabel.AutoSize = true;
      this._attributeLabel.Location = new System.Drawing.Point(3, 28);
      this._attributeLabel.Name = "_attributeLabel";
      this._attributeLabel.Size = new System.Drawing.Size(80, 13);
      this._attributeLabel.TabIndex = 0;
      this._attributeLabel.Text = "Attribute Name:";
      // 
      // _resultList
      // 
      this._resultList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._resultList.FormattingEnabled = true;
      this._resultList.HorizontalScrollbar = true;
      this._resultList.IntegralHeight = false;
      this._resultList.Location = new System.Drawing.Point(3, 71);
      this._resultList.Name = "_resultList";
      this._resultList.Size = new System.Drawing.Size(390, 179);
      this._resultList.TabIndex = 3;
      this._resultList.SelectedIndexChanged += new System.EventHandler(this.ResultList_SelectedIndexChanged);
      // 
      // _goButton
      // 
      this._goButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this._goButton.Location = new System.Drawing.Point(318, 42);
      this._goButton.Name = "_goButton";
      this._goButton.Size = new System.Drawing.Size(75, 23);
      this._goButton.TabIndex = 2;
      this._goButton.Text = "&Evaluate";
      this._goButton.UseVisualStyleBackColor = true;
      this._goButton.Click += new System.EventHandler(this.GoButton_Click);
      // 
      // _selectors
      // 
      this._selectors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this._selectors.Location = new System.Drawing.Point(3, 16);
      this._selectors.Name = "_selectors";
      this._selectors.Size = new System.Drawing.Size(390, 21);
      this._selectors.TabIndex = 1;
      this._selectors.TextChanged += new System.EventHandler(this.Selectors_TextChanged);
      // 
      // _selectorsLabel
      // 
      this._selectorsLabel.AutoSize = true;
      this._selectorsLabel.Location = new System.Drawing.Point(0, 0);
      this._selectorsLabel.Name = "_selectorsLabel";
      this._selectorsLabel.Size = new System.Drawing.Size(61, 13);
      this._selectorsLabel.TabIndex = 0;
      this._selectorsLabel.Text = "&Selector/XPath:";
      // 
      // _worker
      // 
      this._worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Worker_DoWork);
      this._worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Worker_RunWorkerCompleted);
      // 
      // _selectorTestTimer
      // 
      this._selectorTestTimer.Interval = 250;
      this._selectorTestTimer.Tick += new System.EventHandler(this.SelectorTestTimer_Tick);
      // 
      // XPathTesterForm
      // 
      this.AcceptButton = this._goButton;
      this.AutoSaveLayout = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(919, 467);
      this.Controls.Add(this._splitContainer);
      this.Controls.Add(this._status);
      this.Controls.Add(this._toolStrip);
      this.Controls.Add(this._mainMenuView);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this._mainMenuView;
      this.Name = "XPathTesterForm";
      this.Text = "Cyotek XPath Tester";
      this._mainMenuView.ResumeLayout(false);
      this._mainMenuView.PerformLayout();
      this._toolStrip.ResumeLayout(false);
      this._toolStrip.PerformLayout();
      this._status.ResumeLayout(false);
      this._status.PerformLayout();
      this._splitContainer.Panel1.ResumeLayout(false);
      this._splitContainer.Panel2.ResumeLayout(false);
      this._splitContainer.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
      this._splitContainer.ResumeLayout(false);
      this._navigationPanel.ResumeLayout(false);
      this._navigationPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
