using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A drop-down list over a string[] of Items. SelectedIndex may be set before or after
    /// Items; SelectIdChanged is raised only when the user picks an item.
    /// </summary>
    public class MyComboBox : UserControl
    {
        private readonly ComboBox _combo;
        private string[] _items = new string[0];
        private string[] _lines = new string[0];
        private int _selectedIndex = -1;
        private int _itemWidth;
        private bool _readOnly;
        private bool _settingByCode;
        private HorizontalAlignment _textAlign = HorizontalAlignment.Left;
        private MyBaseTextBox.Inputtype _inputTypeSet = MyBaseTextBox.Inputtype.Integer;
        private Color _waterColor = Color.DarkGray;
        private string _waterText = "";

        public MyComboBox()
        {
            _combo = new ComboBox();
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.Dock = DockStyle.Fill;
            _combo.SelectedIndexChanged += new EventHandler(combo_SelectedIndexChanged);
            Controls.Add(_combo);
            Size = new Size(120, 24);
        }

        #region 属性

        /// <summary>
        /// The choices; the selection is kept where it still fits.
        /// </summary>
        public string[] Items
        {
            get { return _items; }
            set
            {
                _items = value ?? new string[0];
                _settingByCode = true;
                _combo.Items.Clear();
                _combo.Items.AddRange(_items);
                _settingByCode = false;
                ShowSelection();
            }
        }

        /// <summary>
        /// The chosen item's index, -1 for none. An index past the items is kept and shown once
        /// Items holds it.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
                ShowSelection();
            }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return _combo.DropDownStyle; }
            set { _combo.DropDownStyle = _readOnly ? ComboBoxStyle.DropDownList : value; }
        }

        /// <summary>
        /// A read-only box takes no typing: only the list's items can be chosen.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                if (value)
                    _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        public int ItemHeight
        {
            get { return _combo.ItemHeight; }
            set { _combo.ItemHeight = value; }
        }

        /// <summary>
        /// Width of the opened list; 0 means as wide as the box.
        /// </summary>
        public int ItemWidth
        {
            get { return _itemWidth; }
            set
            {
                _itemWidth = value;
                if (value > 0)
                    _combo.DropDownWidth = value;
            }
        }

        public int MaxLength
        {
            get { return _combo.MaxLength; }
            set { _combo.MaxLength = value; }
        }

        public string[] Lines
        {
            get { return _lines; }
            set { _lines = value ?? new string[0]; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; }
        }

        public MyBaseTextBox.Inputtype InputTypeSet
        {
            get { return _inputTypeSet; }
            set { _inputTypeSet = value; }
        }

        public Color WaterColor
        {
            get { return _waterColor; }
            set { _waterColor = value; }
        }

        public string WaterText
        {
            get { return _waterText; }
            set { _waterText = value ?? ""; }
        }

        #endregion

        [Description("用户选择项改变时触发"), Category("附加属性")]
        public event EventHandler SelectIdChanged;

        private void ShowSelection()
        {
            int index = _selectedIndex >= 0 && _selectedIndex < _combo.Items.Count ? _selectedIndex : -1;
            _settingByCode = true;
            _combo.SelectedIndex = index;
            _settingByCode = false;
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_settingByCode || _combo.SelectedIndex == _selectedIndex)
                return;
            _selectedIndex = _combo.SelectedIndex;
            if (SelectIdChanged != null)
                SelectIdChanged(this, e);
        }
    }
}
