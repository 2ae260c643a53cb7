/*
 * Builds a channel's strip of a name label and a row of function buttons, and tracks which
 * function is selected. The constructor creates one button per key, with the key in its Tag;
 * OnLayout then places them left to right after the label, and ShowSelect colours them. LableWidth
 * and Space re-run the layout when set, and every change to HotKey, whether by a click or by code,
 * recolours the buttons against the same _buttons array.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// A channel's block on the top panel (InputModel, OutputModel): its label, then one button
    /// per function, Space apart. A click makes the button's key the HotKey and raises
    /// ButtonClick; the button whose key is the HotKey shows as selected.
    /// </summary>
    public class ChannelModel : UserControl
    {
        private const int ButtonWidth = 76;
        private MyLable lbl_Name;
        private MyBaseButton[] _buttons;

        /// <summary>
        /// keys are the buttons' keys, texts their captions.
        /// </summary>
        protected ChannelModel(string[] keys, string[] texts)
        {
            lbl_Name = new MyLable();
            lbl_Name.Font = new Font("Calibri", 12F, FontStyle.Bold);
            lbl_Name.ForeColor = Color.FromArgb(0, 79, 125);
            lbl_Name.TextAlign = ContentAlignment.MiddleLeft;
            lbl_Name.TextStyle = TextStyle.Normal;
            Controls.Add(lbl_Name);
            // texts is read at the same index as keys, so it needs at least as many entries.
            MyBaseButton[] buttons = new MyBaseButton[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                MyBaseButton btn = new MyBaseButton();
                btn.Font = new Font("Calibri", 8.25F);
                btn.RoundStyle = RoundStyle.All;
                btn.ShowNice = true;
                btn.TabStop = false;
                btn.Tag = keys[i];
                btn.Text = texts[i];
                btn.Click += new EventHandler(btn_Click);
                Controls.Add(btn);
                buttons[i] = btn;
            }
            // Assigned only once the array is full, so a layout run before this point meets null
            // and returns, rather than an array with empty slots.
            _buttons = buttons;
            Size = new Size(411, 30);
            // ShowSelect needs _buttons, so it runs last; with the starting HotKey of "", no
            // button is shown as selected unless one of its keys is "".
            ShowSelect();
        }

        #region 属性

        private string _hotKey = "";
        /// <summary>
        /// The key of the selected button; any other shows none.
        /// </summary>
        [Category("附加属性"), Description("选中的功能")]
        public string HotKey
        {
            get { return _hotKey; }
            set
            {
                _hotKey = value;
                ShowSelect();
            }
        }

        /// <summary>
        /// The label's text (InText, OutText).
        /// </summary>
        protected string LableText
        {
            get { return lbl_Name.Text; }
            set { lbl_Name.Text = value; }
        }

        private int _lableWidth = 55;
        [Category("附加属性"), Description("标签宽度")]
        public int LableWidth
        {
            get { return _lableWidth; }
            set
            {
                _lableWidth = value;
                // Re-places the label and buttons with the new width.
                PerformLayout();
            }
        }

        private int _space = 10;
        [Category("附加属性"), Description("按钮间距")]
        public int Space
        {
            get { return _space; }
            set
            {
                _space = value;
                PerformLayout();
            }
        }

        [Category("附加属性"), Description("静音")]
        public bool Mute { get; set; }

        #endregion

        #region 事件

        [Category("附加属性"), Description("单击功能按钮时触发")]
        public event EventHandler ButtonClick;

        private void btn_Click(object sender, EventArgs e)
        {
            // The Tag holds the button's key, set in the constructor.
            HotKey = (string)((Control)sender).Tag;
            if (ButtonClick != null)
                ButtonClick(this, e);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The first layout comes before the buttons exist.
            if (_buttons == null)
                return;
            // With the defaults (label 55, Space 10, button 76), three buttons start at x = 65,
            // 151 and 237, and the last one ends at 313, inside the 411-wide strip.
            lbl_Name.SetBounds(0, 0, _lableWidth, Height);
            int x = _lableWidth;
            foreach (MyBaseButton btn in _buttons)
            {
                x += _space;
                // The 3-pixel margin at top and bottom makes a button 24 high in the 30-high
                // strip.
                btn.SetBounds(x, 3, ButtonWidth, Height - 6);
                x += ButtonWidth;
            }
        }

        #endregion

        private void ShowSelect()
        {
            foreach (MyBaseButton btn in _buttons)
            {
                // The match is an exact, case-sensitive string comparison, so at most the buttons
                // whose key equals HotKey show as selected.
                bool selected = (string)btn.Tag == _hotKey;
                btn.BaseColor = selected ? ControlMess.ActiveTextColor : ControlMess.AppColor;
                btn.ForeColor = selected ? Color.White : Color.Black;
            }
        }
    }
}
