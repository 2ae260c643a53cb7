using System;
using System.ComponentModel;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// An input's block on the top panel: its label and the buttons Gain, PEQ and NoiseGate.
    /// A click makes the button's key the HotKey and raises ButtonClick.
    /// </summary>
    public partial class InputModel : UserControl
    {
        private MyBaseButton[] _buttons;

        public InputModel()
        {
            InitializeComponent();
            _buttons = new MyBaseButton[] { btn_Gain, btn_PEQ, btn_NoiseGate };
            ModelLayout.ShowSelect(_buttons, _hotKey);
        }

        #region 属性

        private string _hotKey = "";
        /// <summary>
        /// The key of the selected button ("Gain", "PEQ", "NoiseGate"); any other shows none.
        /// </summary>
        [Category("附加属性"), Description("选中的功能")]
        public string HotKey
        {
            get { return _hotKey; }
            set
            {
                _hotKey = value;
                ModelLayout.ShowSelect(_buttons, _hotKey);
            }
        }

        [Category("附加属性"), Description("通道名称")]
        public string InputName { get; set; }

        [Category("附加属性"), Description("标签文本")]
        public string InText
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
            HotKey = (string)((Control)sender).Tag;
            if (ButtonClick != null)
                ButtonClick(this, e);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The designer's first layout comes before the button list exists.
            if (_buttons == null)
                return;
            ModelLayout.Arrange(lbl_Name, _buttons, _lableWidth, _space);
        }

        #endregion
    }
}
