/*
 * Holds the fader-and-box pair that the channel controls in this namespace build on, and keeps
 * their value, limits and step the same on both. FaderValue, FaderMinValue, FaderMaxValue and
 * SmallChange write both halves. The two private ValueChanged handlers copy one half's value into
 * the other and then raise this class's ValueChanged. Appearance setters store the value and then
 * repaint with Invalidate(false) or relayout with PerformLayout, while the tick and identity
 * properties only store. A paint pass must call PaintTitle before PaintActivity, because
 * PaintTitle clears the whole surface and would erase the frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// What the channel faders MyNiceTextBar and MyDrcControl share: the vertical fader and the
    /// value box under it (a user edit of either moves the other, then OnValueChanged), the
    /// title box and its look, the frame that marks the channel being edited, ValueChanged and
    /// the plain tick and identity properties. Each control adds the two to its Controls in
    /// its own order, with its own buttons and boxes, and lays them out.
    /// </summary>
    public abstract class FaderControl : UserControl
    {
        /// <summary>
        /// Height of the title box that PaintTitle draws at y = 2, so anything placed below it
        /// starts at about y = 24.
        /// </summary>
        protected const int TitleHeight = 22;
        protected const int ButtonHeight = 24;

        #region 字段

        /// <summary>
        /// The value box the fader drives (MyDrcControl's threshold box).
        /// </summary>
        private protected readonly MyUpDownText _box;
        /// <summary>
        /// The vertical fader paired with _box; its Value setter raises no event, so writes from
        /// box_ValueChanged and FaderValue do not come back through fader_ValueChanged.
        /// </summary>
        private protected readonly FaderTrack _fader;

        private bool _activity;
        private bool _showBtnBorder = true;
        private int _channelId;
        private int _modAddr;
        /// <summary>
        /// The three tick values start at 10, 1 and TickStyle.None and are only stored: changing
        /// them neither repaints nor relays out this control.
        /// </summary>
        private int _tickFrequency = 10;
        private int _tickStep = 1;
        private object _controlIndex;
        private TickStyle _tickStyle = TickStyle.None;
        private Color _textColor = Color.FromArgb(126, 126, 126);
        private Color _titleBoxColor = Color.FromArgb(128, 208, 255);
        private Font _textFont = new Font(SystemFonts.DefaultFont.FontFamily, 9.5f, FontStyle.Bold);
        private int _upDownTextWith = 70;
        /// <summary>
        /// Starts empty, so PaintTitle shows Text until a channel name is given.
        /// </summary>
        private string _channelName = "";

        #endregion

        protected FaderControl()
        {
            // Double buffering with all painting in WM_PAINT avoids flicker, ResizeRedraw repaints
            // on every size change, and UserPaint leaves all drawing to this control's own
            // painting.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);

            _box = new MyUpDownText();
            _box.TextAlign = HorizontalAlignment.Center;
            _box.ValueChanged += new EventHandler(box_ValueChanged);

            _fader = new FaderTrack();
            _fader.ValueChanged += new EventHandler(fader_ValueChanged);
        }

        #region 推子与数值框

        /// <summary>
        /// The value of the fader and its box, set together.
        /// </summary>
        protected float FaderValue
        {
            get { return _box.Value; }
            // Writes the box first, then the fader; the fader keeps the raw value and only clamps
            // it when read, and its setter raises no ValueChanged.
            set
            {
                _box.Value = value;
                _fader.Value = value;
            }
        }

        /// <summary>
        /// Each limit goes to both halves; since the fader stores its raw Value, setting the limits
        /// before or after the value gives the same reading.
        /// </summary>
        protected float FaderMaxValue
        {
            get { return _box.MaxValue; }
            set
            {
                _box.MaxValue = value;
                _fader.MaxValue = value;
            }
        }

        protected float FaderMinValue
        {
            get { return _box.MinValue; }
            set
            {
                _box.MinValue = value;
                _fader.MinValue = value;
            }
        }

        [Category("附加属性"), Description("步进值")]
        public float SmallChange
        {
            get { return _fader.SmallChange; }
            // One step size for both halves: the fader snaps dragged values to whole steps above
            // its minimum, and the box receives it as Increment. With SmallChange 0.5 and a
            // minimum of -10, a drag lands on -10, -9.5, -9 and so on.
            set
            {
                _fader.SmallChange = value;
                _box.Increment = value;
            }
        }

        [Category("附加属性"), Description("用户修改参数时触发")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// Raises ValueChanged to the attached handlers; with none attached it does nothing.
        /// </summary>
        protected void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// A box edit moves the fader; since FaderTrack.Value's setter raises no event, this does
        /// not re-enter fader_ValueChanged.
        /// </summary>
        private void box_ValueChanged(object sender, EventArgs e)
        {
            _fader.Value = _box.Value;
            OnValueChanged(e);
        }

        /// <summary>
        /// A drag copies the fader's snapped, clamped value into the box before ValueChanged is
        /// raised.
        /// </summary>
        private void fader_ValueChanged(object sender, EventArgs e)
        {
            _box.Value = _fader.Value;
            OnValueChanged(e);
        }

        #endregion

        #region 外观与标识属性

        [Category("附加属性"), Description("是否为当前编辑的通道")]
        public bool Activity
        {
            get { return _activity; }
            // Invalidate(false) repaints this control only, not its child controls, so the title
            // and frame redraw without repainting the fader or the box.
            set
            {
                _activity = value;
                Invalidate(false);
            }
        }

        [Category("附加属性"), Description("数值框宽度")]
        public int UpDownTextWith
        {
            get { return _upDownTextWith; }
            set
            {
                // PerformLayout reruns the layout so the new box width takes effect at once.
                _upDownTextWith = value;
                PerformLayout();
            }
        }

        [Category("附加属性"), Description("通道名称")]
        public string ChannelName
        {
            get { return _channelName; }
            set
            {
                // Null becomes empty, so PaintTitle can test Length and fall back to Text.
                _channelName = value ?? "";
                Invalidate(false);
            }
        }

        [Category("附加属性")]
        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
                Invalidate(false);
            }
        }

        [Category("附加属性")]
        public Font TextFont
        {
            get { return _textFont; }
            set
            {
                _textFont = value;
                Invalidate(false);
            }
        }

        [Category("附加属性")]
        public Color TitleBoxColor
        {
            get { return _titleBoxColor; }
            set
            {
                _titleBoxColor = value;
                Invalidate(false);
            }
        }

        [Category("附加属性")]
        public Color TrackBarColor
        {
            // The track colours live only in the fader, which repaints itself when they change.
            get { return _fader.TrackColor; }
            set { _fader.TrackColor = value; }
        }

        [Category("附加属性")]
        public Color TrackBarBackColor
        {
            get { return _fader.TrackBackColor; }
            set { _fader.TrackBackColor = value; }
        }

        public bool ShowBtnBorder
        {
            get { return _showBtnBorder; }
            set { _showBtnBorder = value; }
        }

        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set { _tickStyle = value; }
        }

        public int TickFrequency
        {
            get { return _tickFrequency; }
            set { _tickFrequency = value; }
        }

        public int TickStep
        {
            get { return _tickStep; }
            set { _tickStep = value; }
        }

        /// <summary>
        /// ChannelId, ModAddr and ControlIndex are plain tags for the caller; nothing in this class
        /// reads them.
        /// </summary>
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        public int ModAddr
        {
            get { return _modAddr; }
            set { _modAddr = value; }
        }

        public object ControlIndex
        {
            get { return _controlIndex; }
            set { _controlIndex = value; }
        }

        #endregion

        #region 绘制

        /// <summary>
        /// Text is the title whenever ChannelName is empty, so a change to Text has to repaint the
        /// title.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(false);
        }

        /// <summary>
        /// Clears the control and draws the title box: the channel name, or Text when that is
        /// empty, in the active colour while the channel is being edited.
        /// </summary>
        protected void PaintTitle(Graphics g)
        {
            g.Clear(BackColor);
            string title = _channelName.Length > 0 ? _channelName : Text;
            // Inset 2 pixels on the left, top and right: for an 80-pixel-wide control the box
            // spans x 2 to 78 and y 2 to 24.
            Rectangle titleBox = new Rectangle(2, 2, ClientSize.Width - 4, TitleHeight);
            // While Activity is set, only the text colour changes, to ControlMess.ActiveTextColor;
            // the box keeps TitleBoxColor.
            RenderHelper.DrawTitle(g, titleBox, title, _textFont, _titleBoxColor,
                _activity ? ControlMess.ActiveTextColor : _textColor);
        }

        /// <summary>
        /// The frame around the channel being edited.
        /// </summary>
        protected void PaintActivity(Graphics g)
        {
            if (_activity)
            {
                // A 2-pixel pen in the same active colour the title text takes.
                using (Pen pen = new Pen(ControlMess.ActiveTextColor, 2))
                {
                    // Inset by 1 pixel on each side: for an 80 by 300 control the outline runs
                    // from (1,1) to (79,299).
                    g.DrawRectangle(pen, 1, 1, ClientSize.Width - 2, ClientSize.Height - 2);
                }
            }
        }

        #endregion
    }
}
