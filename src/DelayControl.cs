/*
 * Keeps one delay value in milliseconds and mirrors it in three edit boxes for ms, cm and inch,
 * converting with AppCommon.MsToOther and back with AppCommon.OtherToMs. An edit in any box goes
 * through delay_ValueChanged, which converts it back to ms and assigns Value; Value then writes
 * the number into all three boxes before ValueChanged is raised. Increment, MaxValue and MinValue
 * are stored in ms and copied, converted, to the cm and inch boxes. The bypass button flips a 0/1
 * flag, and OnPaint draws a title bar holding Text plus an optional border.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using WinCtls;

namespace AppClient
{
    public partial class DelayControl : UserControl
    {
        public DelayControl()
        {
            InitializeComponent();
        }

        #region 字段定义信息

        private Color _textColor = ControlMess.TextColor;
        [Description("文本"), Category("附加属性"),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        private Color _titleBoxColor = ControlMess.AppColor;
        [Category("附加属性"), Description("标题框颜色"), DefaultValue(typeof(Color))]
        public Color TitleBoxColor
        {
            get
            {
                return _titleBoxColor;
            }
            set
            {
                _titleBoxColor = value;
                this.Invalidate();
            }
        }

        [Description("文本颜色"), Category("附加属性"), DefaultValue(typeof(Color))]
        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
                this.Invalidate();
            }
        }

        private Font _textFont = new Font(SystemFonts.DefaultFont.FontFamily, 9.5f, FontStyle.Bold);
        [Description("标题字体"), Category("附加属性"), DefaultValue(typeof(Font))]
        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; }
        }

        private float _increment = 0.02f;
        [Description("步进值"), Category("附加属性")]
        public float Increment
        {
            get
            {
                return _increment;
            }
            set
            {
                // Zero or negative steps are ignored, so the old increment stays in all three
                // boxes.
                if (value <= 0)
                    return;
                _increment = value;
                upText_ms.Increment = _increment;
                upText_in.Increment = AppCommon.MsToOther(_increment, "in");
                upText_cm.Increment = AppCommon.MsToOther(_increment, "cm");

            }
        }

        private BorderStyle _borderStyle = BorderStyle.None;
        [Category("附加属性"), Description("控件中的边框样式")]
        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                this._borderStyle = value;
                this.Invalidate();
            }
        }

        private float _value = 0;
        [DefaultValue(0), Description("控件的实际值"), Category("附加属性")]
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Nothing here clamps the value to MinValue or MaxValue; the ms figure is copied
                // as given and converted for the other two boxes.
                _value = value;
                upText_ms.Value = _value;
                upText_cm.Value = AppCommon.MsToOther(_value,"cm");
                upText_in.Value = AppCommon.MsToOther(_value,"in");
            }
        }
        private uint _bypass = 0;
        public uint Bypass
        {
            get
            {
                return _bypass;
            }
            set
            {
                _bypass = value;
                // Only 1 counts as bypassed (OFF, red); 0 or any other number shows ON in light
                // blue.
                btn_Bypass.Text = _bypass == 1 ? "OFF" : "ON";
                btn_Bypass.BaseColor = _bypass == 1 ? Color.Red : Color.FromArgb(128, 208, 255);
            }
        }
        private float _maxValue = 20;
        [Category("附加属性"), DefaultValue(20)]
        [Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                // No check against MinValue is made here. When raising both limits, set MaxValue
                // first, because MinValue rejects anything above the current maximum.
                _maxValue = value;
                upText_ms.MaxValue = _maxValue;

                // The limits are converted from the ms box's MaxValue just set, so all three boxes
                // describe the same range.
                upText_in.MaxValue = AppCommon.MsToOther(upText_ms.MaxValue,"in");
                upText_cm.MaxValue = AppCommon.MsToOther(upText_ms.MaxValue, "cm");
            }
        }

        private float _minValue = 0;
        [Category("附加属性"), DefaultValue(0)]
        [Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                // A rejected minimum only shows an error box; _minValue and the three boxes keep
                // their old limits.
                if (value > _maxValue)
                {
                    MessageBox.Show("最小值不能大于最大值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    _minValue = value;
                    upText_ms.MinValue = _minValue;
                    upText_in.MinValue = AppCommon.MsToOther(upText_ms.MinValue, "in");
                    upText_cm.MinValue = AppCommon.MsToOther(upText_ms.MinValue, "cm");
                }
            }
        }

        private bool _activity = false;
        [Category("附加属性"), Description("指示控件是否获得焦点")]

        public bool Activity
        {
            get
            {
                return _activity;
            }
            set
            {
                _activity = value;
                // Passing false repaints this control's own surface (title and border) without
                // invalidating the child boxes.
                this.Invalidate(false);
            }
        }

        #endregion

        #region 事件定义

        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;

        private void delay_ValueChanged(object sender, EventArgs e)
        {
            MyUpDownText delayTime = sender as MyUpDownText;
            // The unit comes from the box's Name after the underscore, e.g. "upText_cm" gives
            // "cm". Renaming a box breaks this lookup. A name without '_' would make typeStr[1]
            // throw, and an unknown suffix leaves Value unchanged but still raises ValueChanged.
            string[] typeStr = delayTime.Name.Split('_');
            switch (typeStr[1])
            {
                case "ms":
                    // Assigning Value rather than _value pushes the converted number into the
                    // other two boxes as well.
                    Value = delayTime.Value;
                    break;
                case "cm":
                    Value = AppCommon.OtherToMs(delayTime.Value, "cm");
                    break;
                case "in":
                    Value = AppCommon.OtherToMs(delayTime.Value, "in");
                    break;
            }

            if (ValueChanged == null)
                return;
            // Subscribers receive this control as sender, not the box that changed, together with
            // the box's event args.
            ValueChanged(this, e);
        }

        [Category("附加属性"), Description("Bypass按钮事件")]
        public event EventHandler BypassClick;
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            // Toggle rule: 1 becomes 0, and anything else, including a value set from code such as
            // 2, becomes 1.
            uint val = _bypass == 1 ? 0u : 1u;
            // Going through the Bypass property updates the button's text and color before
            // BypassClick is raised.
            Bypass = val;
            if (BypassClick == null)
                return;
            BypassClick(this, e);
        }
       
        #endregion

        #region OnPaint事件
        protected override void OnPaint(PaintEventArgs e)
        {
            // 调用 base class 的 OnPaint

            base.OnPaint(e);

            Rectangle rect = this.ClientRectangle;
            Graphics g = e.Graphics;
            float strWidth = g.MeasureString(this.Text, _textFont).Width;
            float strHeight = g.MeasureString(this.Text, _textFont).Height;
            // The bar starts at (2,2), is Width-4 wide and is 5 pixels taller than the text. For
            // text 16 high on a 119-wide control, it is 115 by 21.
            Rectangle titleBox = new Rectangle(2, 2, this.Width - 4, (Int32)(strHeight + 5));
            using (SolidBrush titleBrush = new SolidBrush(_titleBoxColor)) g.FillRectangle(titleBrush, titleBox);
            StringFormat format = new StringFormat(StringFormatFlags.FitBlackBox);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            if (!_activity)
            {
                // The text rectangle is centered horizontally by hand. With Width 119 and text 40
                // wide, x = (119-40)/2 = 39.5, and y is fixed at 5.
                using (SolidBrush textBrush = new SolidBrush(_textColor)) g.DrawString(this.Text, _textFont, textBrush, new RectangleF((Width - strWidth) / 2, 5, strWidth, strHeight), format);
            }
            else
            {
                // When Activity is true, ControlMess.ActiveTextColor replaces TextColor, which is
                // the only visual cue for focus drawn here.
                using (SolidBrush textBrush = new SolidBrush(ControlMess.ActiveTextColor)) g.DrawString(this.Text, _textFont, textBrush, new RectangleF((Width - strWidth) / 2, 5, strWidth, strHeight), format);
            }
            format.Dispose();


            // 三维边框方式
            if (_borderStyle == BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.SunkenOuter);
            }

            // 单线边框方式
            else if (_borderStyle == BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.Flat);
            }
        }
        #endregion
    }
}
