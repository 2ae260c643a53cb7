/*
 * Builds a vertical dynamics strip on FaderControl: it configures the inherited threshold box and
 * fader, adds five parameter boxes and a bypass button. ParamBoxes gives the shown parameter boxes
 * in a fixed order, and both OnLayout and OnPaint use it, so each caption is drawn in the band
 * that layout reserves above its box. Layout stacks the controls from the bottom edge upward and
 * gives the fader whatever height is left. Each Show setter reruns layout and repaint, and a
 * change in any parameter box is forwarded to the base OnValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A dynamics fader (limiter, noise gate): a title box, the threshold fader and box, the
    /// release box and, where their Show flags say, attack, hold, knee and ratio boxes, and a
    /// bypass button. A user edit of any of them raises ValueChanged; the bypass button
    /// toggles IsByPass, then raises ByPassButtonClick.
    /// </summary>
    public class MyDrcControl : FaderControl
    {
        public enum TickMode
        {
            Step
        }

        public enum TitleMode
        {
            Direct
        }

        /// <summary>
        /// BoxHeight is the height of the threshold box and of each parameter box. CaptionHeight is
        /// the band kept above each parameter box for its caption.
        /// </summary>
        private const int BoxHeight = 24;
        private const int CaptionHeight = 14;

        #region 字段

        /// <summary>
        /// Release has no Show flag, so it is always laid out and captioned.
        /// </summary>
        private readonly MyUpDownText _attack;
        private readonly MyUpDownText _hold;
        private readonly MyUpDownText _release;
        private readonly MyUpDownText _knee;
        private readonly MyUpDownText _ratio;
        private readonly MyBaseButton _btnBypass;

        /// <summary>
        /// All Show flags start false, so a new control shows only the release box among the
        /// parameters.
        /// </summary>
        private bool _showAttack;
        private bool _showHold;
        private bool _showKnee;
        private bool _showRatio;
        private bool _isByPass;
        private bool _buttonImage;
        private Color _buttonColor = Color.FromArgb(128, 208, 255);
        private object _fixValues;
        private TickMode _tickType;
        private TitleMode _titleType;

        #endregion

        public MyDrcControl()
        {
            // The inherited threshold box is set up through AddBox alone, so no param_ValueChanged
            // handler is attached to it here.
            AddBox(_box, "txt_Thrd", "dB", 1, -20, 22);
            // OnPaint strips the first four characters of each name to make its caption, so
            // "txt_Attack" is captioned "Attack".
            _attack = NewBox("txt_Attack", "ms", 0, 1, 1000);
            _hold = NewBox("txt_Hold", "ms", 0, 0, 1000);
            _release = NewBox("txt_Release", "ms", 0, 1, 1000);
            _knee = NewBox("txt_Knee", "dB", 0, 0, 30);
            _ratio = NewBox("txt_Ratio", "", 1, 1, 100);
            // Must run after all five boxes exist because it sets each one's Visible. Its
            // PerformLayout happens before the bypass button is created, which is why OnLayout
            // checks that button for null.
            ShowBoxes();

            _fader.Name = "tb_Thrd";
            // The fader range matches the threshold box range of -20 to 22.
            _fader.MinValue = -20;
            _fader.MaxValue = 22;
            Controls.Add(_fader);

            _btnBypass = new MyBaseButton();
            _btnBypass.Name = "btn_Bypass";
            _btnBypass.Text = "BYPASS";
            _btnBypass.TabStop = false;
            // The button starts in the normal colour; IsByPass swaps it to red when bypass is on.
            _btnBypass.BaseColor = _buttonColor;
            _btnBypass.Click += new EventHandler(btnBypass_Click);
            Controls.Add(_btnBypass);

            // Setting Size triggers a layout now that every child exists.
            Size = new Size(96, 355);
        }

        private MyUpDownText NewBox(string name, string unit, int places, float min, float max)
        {
            MyUpDownText box = new MyUpDownText();
            box.TextAlign = HorizontalAlignment.Center;
            box.ValueChanged += new EventHandler(param_ValueChanged);
            AddBox(box, name, unit, places, min, max);
            return box;
        }

        private void AddBox(MyUpDownText box, string name, string unit, int places, float min, float max)
        {
            box.Name = name;
            box.Unit = unit;
            box.Places = places;
            box.MinValue = min;
            box.MaxValue = max;
            Controls.Add(box);
        }

        #region 门限

        [Category("附加属性"), Description("门限值")]
        public float ThrdValue
        {
            get { return FaderValue; }
            set { FaderValue = value; }
        }

        public float ThrdMaxValue
        {
            get { return FaderMaxValue; }
            set { FaderMaxValue = value; }
        }

        public float ThrdMinValue
        {
            get { return FaderMinValue; }
            set { FaderMinValue = value; }
        }

        #endregion

        #region 启动、保持、释放、拐点、比率

        public uint AttackValue
        {
            // Value is a float cast to uint, which drops the fraction, so 12.7 reads as 12.
            get { return (uint)_attack.Value; }
            set { _attack.Value = value; }
        }

        public uint AttackMaxValue
        {
            get { return (uint)_attack.MaxValue; }
            set { _attack.MaxValue = value; }
        }

        public uint AttackMinValue
        {
            get { return (uint)_attack.MinValue; }
            set { _attack.MinValue = value; }
        }

        public uint HoldValue
        {
            get { return (uint)_hold.Value; }
            set { _hold.Value = value; }
        }

        public uint HoldMaxValue
        {
            get { return (uint)_hold.MaxValue; }
            set { _hold.MaxValue = value; }
        }

        public uint HoldMinValue
        {
            get { return (uint)_hold.MinValue; }
            set { _hold.MinValue = value; }
        }

        public uint ReleaseValue
        {
            get { return (uint)_release.Value; }
            set { _release.Value = value; }
        }

        public uint ReleaseMaxValue
        {
            get { return (uint)_release.MaxValue; }
            set { _release.MaxValue = value; }
        }

        public uint ReleaseMinValue
        {
            get { return (uint)_release.MinValue; }
            set { _release.MinValue = value; }
        }

        public uint KneeValue
        {
            get { return (uint)_knee.Value; }
            set { _knee.Value = value; }
        }

        public uint KneeMaxValue
        {
            get { return (uint)_knee.MaxValue; }
            set { _knee.MaxValue = value; }
        }

        public uint KneeMinValue
        {
            get { return (uint)_knee.MinValue; }
            set { _knee.MinValue = value; }
        }

        public float RatioValue
        {
            // Ratio stays float, unlike the other parameters, because its box was set up with 1 in
            // the places argument.
            get { return _ratio.Value; }
            set { _ratio.Value = value; }
        }

        public float RatioMaxValue
        {
            get { return _ratio.MaxValue; }
            set { _ratio.MaxValue = value; }
        }

        public float RatioMinValue
        {
            get { return _ratio.MinValue; }
            set { _ratio.MinValue = value; }
        }

        public bool ShowAttack
        {
            get { return _showAttack; }
            set
            {
                _showAttack = value;
                ShowBoxes();
            }
        }

        public bool ShowHold
        {
            get { return _showHold; }
            set
            {
                _showHold = value;
                ShowBoxes();
            }
        }

        public bool ShowKnee
        {
            get { return _showKnee; }
            set
            {
                _showKnee = value;
                ShowBoxes();
            }
        }

        public bool ShowRatio
        {
            get { return _showRatio; }
            set
            {
                _showRatio = value;
                ShowBoxes();
            }
        }

        /// <summary>
        /// Layout is rerun because ParamBoxes changes with the flags. Invalidate(false) repaints
        /// only this control's surface, where the captions are drawn.
        /// </summary>
        private void ShowBoxes()
        {
            _attack.Visible = _showAttack;
            _hold.Visible = _showHold;
            _knee.Visible = _showKnee;
            _ratio.Visible = _showRatio;
            PerformLayout();
            Invalidate(false);
        }

        #endregion

        #region 旁通与外观

        [Category("附加属性"), Description("指示当前是否ByPass模式")]
        public bool IsByPass
        {
            get { return _isByPass; }
            set
            {
                _isByPass = value;
                // Red marks bypass on; turning it off restores ButtonColor.
                _btnBypass.BaseColor = value ? Color.Red : _buttonColor;
            }
        }

        public Color ButtonColor
        {
            get { return _buttonColor; }
            set
            {
                _buttonColor = value;
                // The fader thumb follows the button colour.
                _fader.ThumbColor = value;
                // Reassigning IsByPass applies the new colour to the button at once, unless bypass
                // is on and the button stays red.
                IsByPass = _isByPass;
            }
        }

        public Color ButtonFontColor
        {
            get { return _btnBypass.ForeColor; }
            set { _btnBypass.ForeColor = value; }
        }

        public Font ButtonFont
        {
            get { return _btnBypass.Font; }
            set { _btnBypass.Font = value; }
        }

        public bool ButttonImage
        {
            get { return _buttonImage; }
            set { _buttonImage = value; }
        }

        public TickMode TickType
        {
            get { return _tickType; }
            set { _tickType = value; }
        }

        public TitleMode TitleType
        {
            get { return _titleType; }
            set { _titleType = value; }
        }

        public object FixValues
        {
            get { return _fixValues; }
            set { _fixValues = value; }
        }

        #endregion

        #region 事件

        [Category("附加属性"), Description("ByPass按钮事件")]
        public event EventHandler ByPassButtonClick;

        private void param_ValueChanged(object sender, EventArgs e)
        {
            // Any parameter box edit is reported as a change of the whole control.
            OnValueChanged(e);
        }

        private void btnBypass_Click(object sender, EventArgs e)
        {
            // Toggling before raising the event lets ByPassButtonClick handlers read the new
            // IsByPass state.
            IsByPass = !_isByPass;
            if (ByPassButtonClick != null)
                ByPassButtonClick(this, e);
        }

        #endregion

        #region 布局与绘制

        /// <summary>
        /// The shown parameter boxes from top to bottom, each under its caption.
        /// </summary>
        private List<MyUpDownText> ParamBoxes()
        {
            // The order is attack, hold, release, knee, ratio, and release is always included.
            List<MyUpDownText> boxes = new List<MyUpDownText>();
            if (_showAttack)
                boxes.Add(_attack);
            if (_showHold)
                boxes.Add(_hold);
            boxes.Add(_release);
            if (_showKnee)
                boxes.Add(_knee);
            if (_showRatio)
                boxes.Add(_ratio);
            return boxes;
        }

        private static string Caption(MyUpDownText box)
        {
            // Every box name must have at least four characters; "txt_Knee" gives "Knee".
            return box.Name.Substring(4);
        }

        /// <summary>
        /// Title on top, the threshold fader under it, then the threshold box, the shown
        /// parameter boxes under their captions and the bypass button at the bottom.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Layout can run during construction before the bypass button exists, as ShowBoxes
            // does; nothing is placed until then.
            if (_btnBypass == null)
                return;
            int w = ClientSize.Width;
            int h = ClientSize.Height;
            // Box width is UpDownTextWith, capped so at least 4 pixels remain on each side, and is
            // centred. For example, with w = 96 and a width of 80, boxWidth is 80 and left is 8.
            int boxWidth = Math.Min(UpDownTextWith, w - 8);
            int left = (w - boxWidth) / 2;

            // Layout starts at the bottom: the button ends 4 pixels above the client bottom.
            int y = h - ButtonHeight - 4;
            _btnBypass.SetBounds(left, y, boxWidth, ButtonHeight);
            List<MyUpDownText> boxes = ParamBoxes();
            // Walking the list backwards places the last box lowest. Each step moves up by the box
            // height plus a 4-pixel gap, then reserves CaptionHeight above the box. With only
            // release shown and the button top at Y, release sits at Y-28 and its caption band
            // starts at Y-42.
            for (int i = boxes.Count - 1; i >= 0; i--)
            {
                y -= BoxHeight + 4;
                boxes[i].SetBounds(left, y, boxWidth, BoxHeight);
                y -= CaptionHeight;
            }
            // The threshold box goes above the topmost caption and has no caption of its own.
            y -= BoxHeight + 4;
            _box.SetBounds(left, y, boxWidth, BoxHeight);

            int faderTop = TitleHeight + 6;
            // The fader fills the space from just under the title to 4 pixels above the threshold
            // box. It is never shorter than 20 pixels, even if the boxes crowd it.
            _fader.SetBounds(4, faderTop, w - 8, Math.Max(20, y - 4 - faderTop));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            PaintTitle(g);

            // Only shown boxes get a caption, each bottom-aligned in the CaptionHeight band that
            // OnLayout left above it.
            foreach (MyUpDownText box in ParamBoxes())
            {
                Rectangle caption = new Rectangle(box.Left, box.Top - CaptionHeight, box.Width, CaptionHeight);
                TextRenderer.DrawText(g, Caption(box), Font, caption, TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom | TextFormatFlags.SingleLine);
            }
            PaintActivity(g);
        }

        #endregion
    }
}
