/*
 * Builds a channel strip on top of FaderControl, reusing its inherited value box and fader and
 * adding two toggle buttons. The constructor names and configures the inherited parts, wires the
 * fader's mouse-up and the button clicks, and adds all four as child controls. The numeric
 * properties forward to the inherited fader and box. MuteValue, PhaseValue and ButtonColor each
 * end in ShowButtons, so the button colours follow the stored state. OnLayout stacks the parts
 * upward from the bottom edge and gives the fader the space left under the title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A channel fader: a title box (ChannelName, or Text when that is empty), the vertical
    /// fader, a value box and a phase and a mute button. Dragging the fader or editing the box
    /// raises ValueChanged, the end of a drag BarMouseUp; the buttons toggle PhaseValue and
    /// MuteValue between 0 and 1 and raise PhaseButtonClick and MuteButtonClick. Activity
    /// marks the channel being edited.
    /// </summary>
    public class MyNiceTextBar : FaderControl
    {
        public enum TickMode
        {
            Step
        }

        public enum TitleMode
        {
            Box
        }

        #region 字段

        private readonly MyBaseButton _btnPhase;
        private readonly MyBaseButton _btnMute;

        private bool _buttonImage;
        private bool _showSpeak;
        private Color _buttonColor = Color.FromArgb(128, 208, 255);
        private int _tickLargeStep = 1;
        private byte _muteValue;
        private byte _phaseValue;
        private TickMode _tickType;
        private TitleMode _titleType;

        #endregion

        public MyNiceTextBar()
        {
            _box.Name = "txt_Value";
            _fader.Name = "tb_Fader";
            // The default range is -60 to 15 shown with one decimal place, and a SmallChange of
            // 0.1 matches that precision.
            FaderMinValue = -60;
            FaderMaxValue = 15;
            _box.Places = 1;
            SmallChange = 0.1f;
            // Only the fader's mouse-up is forwarded; BarMouseUp reaches subscribers with this
            // strip as the sender, not the inner fader.
            _fader.MouseUp += new MouseEventHandler(fader_MouseUp);

            _btnPhase = new MyBaseButton();
            _btnPhase.Name = "btn_Phase";
            _btnPhase.Text = "PHASE";
            // Turning TabStop off keeps both buttons out of the Tab order.
            _btnPhase.TabStop = false;
            _btnPhase.Click += new EventHandler(btnPhase_Click);

            _btnMute = new MyBaseButton();
            _btnMute.Name = "btn_Mute";
            _btnMute.Text = "MUTE";
            _btnMute.TabStop = false;
            _btnMute.Click += new EventHandler(btnMute_Click);

            Controls.Add(_box);
            Controls.Add(_fader);
            Controls.Add(_btnPhase);
            Controls.Add(_btnMute);
            Size = new Size(96, 355);
            // Both flags start at 0, so this paints both buttons in the default button colour.
            ShowButtons();
        }

        #region 数值属性

        [Category("附加属性"), Description("当前值")]
        public float Value
        {
            get { return FaderValue; }
            set { FaderValue = value; }
        }

        [Category("附加属性"), Description("最大值")]
        public float MaxValue
        {
            get { return FaderMaxValue; }
            set { FaderMaxValue = value; }
        }

        [Category("附加属性"), Description("最小值")]
        public float MinValue
        {
            get { return FaderMinValue; }
            set { FaderMinValue = value; }
        }

        [Category("附加属性"), Description("小数位")]
        public int Places
        {
            get { return _box.Places; }
            set { _box.Places = value; }
        }

        [Category("附加属性"), Description("单位")]
        public string Unit
        {
            get { return _box.Unit; }
            set { _box.Unit = value; }
        }

        [Category("附加属性"), Description("是否显示上下按钮")]
        public bool ShowUpDown
        {
            get { return _box.ShowUpDown; }
            set { _box.ShowUpDown = value; }
        }

        [Category("附加属性"), Description("静音 0/1")]
        public byte MuteValue
        {
            get { return _muteValue; }
            set
            {
                // Any byte is stored, but only 1 counts as muted: a value of 2 shows the normal
                // colour, and the next click turns it into 1.
                _muteValue = value;
                ShowButtons();
            }
        }

        [Category("附加属性"), Description("反相 0/1")]
        public byte PhaseValue
        {
            get { return _phaseValue; }
            set
            {
                _phaseValue = value;
                ShowButtons();
            }
        }

        #endregion

        #region 外观属性

        [Category("附加属性")]
        public Color ButtonColor
        {
            get { return _buttonColor; }
            set
            {
                _buttonColor = value;
                // The same colour also drives the fader's thumb, so the buttons and the thumb
                // match.
                _fader.ThumbColor = value;
                ShowButtons();
            }
        }

        [Category("附加属性")]
        public Color ButtonFontColor
        {
            // This is read from the mute button only; the setter writes both buttons, so they
            // agree unless one of them is changed directly.
            get { return _btnMute.ForeColor; }
            set
            {
                _btnMute.ForeColor = value;
                _btnPhase.ForeColor = value;
            }
        }

        [Category("附加属性")]
        public Font ButtonFont
        {
            get { return _btnMute.Font; }
            set
            {
                _btnMute.Font = value;
                _btnPhase.Font = value;
            }
        }

        public bool ButtonImage
        {
            get { return _buttonImage; }
            set { _buttonImage = value; }
        }

        public bool ShowSpeak
        {
            get { return _showSpeak; }
            set { _showSpeak = value; }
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

        public int TickLargeStep
        {
            get { return _tickLargeStep; }
            set { _tickLargeStep = value; }
        }

        #endregion

        #region 事件

        [Category("附加属性"), Description("推子拖动结束时触发")]
        public event MouseEventHandler BarMouseUp;

        [Category("附加属性"), Description("单击静音按钮时触发")]
        public event EventHandler MuteButtonClick;

        [Category("附加属性"), Description("单击反相按钮时触发")]
        public event EventHandler PhaseButtonClick;

        private void fader_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
                BarMouseUp(this, e);
        }

        private void btnMute_Click(object sender, EventArgs e)
        {
            // 1 becomes 0 and every other value becomes 1. The property setter recolours the
            // button before MuteButtonClick fires, so handlers read the new MuteValue.
            MuteValue = (byte)(_muteValue == 1 ? 0 : 1);
            if (MuteButtonClick != null)
                MuteButtonClick(this, e);
        }

        private void btnPhase_Click(object sender, EventArgs e)
        {
            // The phase button toggles the same way: PhaseValue is updated and the button
            // recoloured before PhaseButtonClick handlers run.
            PhaseValue = (byte)(_phaseValue == 1 ? 0 : 1);
            if (PhaseButtonClick != null)
                PhaseButtonClick(this, e);
        }

        #endregion

        #region 布局与绘制

        /// <summary>
        /// A muted channel shows a red mute button, an inverted one an orange phase button.
        /// </summary>
        private void ShowButtons()
        {
            _btnMute.BaseColor = _muteValue == 1 ? Color.Red : _buttonColor;
            _btnPhase.BaseColor = _phaseValue == 1 ? Color.Orange : _buttonColor;
        }

        /// <summary>
        /// Title on top, the fader under it in the left part of the strip (the form may lay a
        /// level meter over the right part), then the value box, phase and mute buttons.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width;
            int h = ClientSize.Height;
            // The box and both buttons share one width, capped at UpDownTextWith and at the client
            // width less 8, and are centred; at the default width of 96 the cap is 88 and left is
            // (96 - boxWidth) / 2.
            int boxWidth = Math.Min(UpDownTextWith, w - 8);
            int left = (w - boxWidth) / 2;

            // Parts are placed from the bottom up with 4 pixel gaps: with a ButtonHeight of 20 and
            // a height of 355, mute sits at 331, phase at 307 and the 24 pixel box at 279.
            int y = h - ButtonHeight - 4;
            _btnMute.SetBounds(left, y, boxWidth, ButtonHeight);
            y -= ButtonHeight + 4;
            _btnPhase.SetBounds(left, y, boxWidth, ButtonHeight);
            y -= 24 + 4;
            _box.SetBounds(left, y, boxWidth, 24);

            int faderTop = TitleHeight + 6;
            // The fader starts below the title and takes three fifths of the width (57 of 96). Its
            // height is whatever remains above the box minus a 4 pixel gap, but never less than 20
            // pixels, even if that overlaps the box.
            _fader.SetBounds(2, faderTop, w * 3 / 5, Math.Max(20, y - 4 - faderTop));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so painting here is limited to the title and the
            // activity mark.
            PaintTitle(e.Graphics);
            PaintActivity(e.Graphics);
        }

        #endregion
    }
}
