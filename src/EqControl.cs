using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// One PEQ band row: type, frequency, Q, gain and a bypass button. ValueChanged is raised
    /// by a user edit only, never when a property is set by code.
    /// </summary>
    public partial class EqControl : UserControl
    {
        public enum ValueType
        {
            Type
        }

        public enum SLVStep
        {
            One
        }

        public EqControl()
        {
            InitializeComponent();
            ShowBypass();
            // A click or focus anywhere in the row counts as one on the row itself, so a form can
            // mark the row it belongs to as active.
            HookChildren(this);
        }

        #region 字段定义信息

        private byte _byPassValue = 0;
        private bool _activity = false;
        private int _tBoxWidth = 75;
        private Color _buttonColor = Color.FromArgb(192, 192, 192);

        [Category("附加属性"), Description("旁路按钮颜色")]
        public Color ButtonColor
        {
            get { return _buttonColor; }
            set
            {
                _buttonColor = value;
                ShowBypass();
            }
        }

        [Category("附加属性"), Description("旁路按钮文本颜色")]
        public Color ButtonFontColor
        {
            get { return btn_Bypass.ForeColor; }
            set { btn_Bypass.ForeColor = value; }
        }

        [Category("附加属性"), Description("旁路按钮字体")]
        public Font ButtonFont
        {
            get { return btn_Bypass.Font; }
            set { btn_Bypass.Font = value; }
        }

        /// <summary>
        /// 1 means the band is bypassed, shown as a red "OFF"; any other value shows "ON".
        /// </summary>
        [Category("附加属性"), Description("旁路值")]
        public byte ByPassValue
        {
            get { return _byPassValue; }
            set
            {
                _byPassValue = value;
                ShowBypass();
            }
        }

        /// <summary>
        /// The index of the chosen item of TypeItems (0 PEQ, 1 LSLV, 2 HSLV).
        /// </summary>
        [Category("附加属性"), Description("类型")]
        public byte TypeValue
        {
            get { return (byte)cbo_Type.SelectedIndex; }
            set { cbo_Type.SelectedIndex = value; }
        }

        [Category("附加属性"), Description("类型列表")]
        public string[] TypeItems
        {
            get { return cbo_Type.Items; }
            set { cbo_Type.Items = value; }
        }

        [Category("附加属性"), Description("段序号")]
        public int EqIndex { get; set; }

        [Category("附加属性"), Description("频率")]
        public float FreqValue
        {
            get { return txt_Freq.Value; }
            set { txt_Freq.Value = value; }
        }

        [Category("附加属性"), Description("增益")]
        public float GainValue
        {
            get { return txt_Gain.Value; }
            set { txt_Gain.Value = value; }
        }

        [Category("附加属性"), Description("Q值")]
        public float QValue
        {
            get { return txt_Q.Value; }
            set { txt_Q.Value = value; }
        }

        [Category("附加属性"), Description("增益步进")]
        public float GainIncrement
        {
            get { return txt_Gain.Increment; }
            set { txt_Gain.Increment = value; }
        }

        [Category("附加属性"), Description("Q值步进")]
        public float QIncrement
        {
            get { return txt_Q.Increment; }
            set { txt_Q.Increment = value; }
        }

        [Category("附加属性"), Description("Q值是否可编辑")]
        public bool QEnable
        {
            get { return txt_Q.Enabled; }
            set { txt_Q.Enabled = value; }
        }

        [Category("附加属性"), Description("是否显示上下按钮")]
        public bool ShowUpDown
        {
            get { return txt_Freq.ShowUpDown; }
            set
            {
                txt_Freq.ShowUpDown = value;
                txt_Q.ShowUpDown = value;
                txt_Gain.ShowUpDown = value;
            }
        }

        [Category("附加属性"), Description("修改的值")]
        public ValueType ChangeValue { get; set; }

        [Category("附加属性"), Description("搁架步进")]
        public SLVStep HLSLVStep { get; set; }

        [Category("附加属性"), Description("是否显示按钮边框")]
        public bool ShowBtnBorder { get; set; }

        /// <summary>
        /// The width of the type and frequency boxes; the other columns follow them.
        /// </summary>
        [Category("附加属性"), Description("文本框宽度")]
        public int TBoxWidth
        {
            get { return _tBoxWidth; }
            set
            {
                _tBoxWidth = value;
                LayoutRow();
            }
        }

        [Category("附加属性"), Description("指示控件是否获得焦点")]
        public bool Activity
        {
            get { return _activity; }
            set
            {
                _activity = value;
                Invalidate(false);
            }
        }

        #endregion

        #region 事件定义

        [Description("用户修改任一参数时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;

        private void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The boxes and the type list raise their events on user edits only.
        /// </summary>
        private void child_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged();
        }

        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            ByPassValue = (byte)(_byPassValue == 1 ? 0 : 1);
            OnValueChanged();
        }

        private void child_MouseDown(object sender, MouseEventArgs e)
        {
            Point pt = PointToClient(((Control)sender).PointToScreen(e.Location));
            OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta));
        }

        private void child_GotFocus(object sender, EventArgs e)
        {
            OnGotFocus(e);
        }

        #endregion

        #region 内部函数

        private void HookChildren(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                c.MouseDown += new MouseEventHandler(child_MouseDown);
                c.GotFocus += new EventHandler(child_GotFocus);
                HookChildren(c);
            }
        }

        private void ShowBypass()
        {
            btn_Bypass.Text = _byPassValue == 1 ? "OFF" : "ON";
            btn_Bypass.BaseColor = _byPassValue == 1 ? Color.Red : _buttonColor;
        }

        /// <summary>
        /// Columns left to right under the TYPE, FREQ, Q, GAIN and BYPASS captions of the forms.
        /// </summary>
        private void LayoutRow()
        {
            int x = 14;
            cbo_Type.SetBounds(x, 1, _tBoxWidth, 23);
            x += _tBoxWidth + 3;
            txt_Freq.SetBounds(x, 1, _tBoxWidth - 7, 23);
            x += _tBoxWidth - 1;
            txt_Q.SetBounds(x, 1, 57, 23);
            x += 63;
            txt_Gain.SetBounds(x, 1, 57, 23);
            x += 65;
            btn_Bypass.SetBounds(x, 1, 57, 23);
        }

        #endregion

        #region OnPaint事件
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_activity)
                return;
            // The active row is filled with the application colour and framed.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (SolidBrush brush = new SolidBrush(ControlMess.AppColor))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            using (Pen pen = new Pen(ControlMess.ActiveTextColor))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }
        }
        #endregion
    }
}
