/*
 * Draws a vertical slider and turns mouse presses and drags into values between MinValue and
 * MaxValue. TrackTop and TrackBottom fix the groove's ends, ValueToY maps a value onto that span
 * for painting, and YToValue maps a mouse position back, snapping it to SmallChange and clamping
 * it. OnMouseDown starts a drag and captures the mouse, OnMouseMove follows it through MoveTo, and
 * OnMouseUp ends it. MoveTo alone raises ValueChanged, so values set in code stay silent. Setters
 * that change the look call Invalidate, and OnPaint redraws the groove and thumb from the clamped
 * Value.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// The vertical fader of MyNiceTextBar and MyDrcControl: a groove filled in TrackColor below
    /// the thumb and TrackBackColor above it. Pressing on the groove moves the thumb there,
    /// dragging moves it along; each move raises ValueChanged, and the release is the
    /// control's MouseUp.
    /// </summary>
    internal class FaderTrack : Control
    {
        /// <summary>
        /// Thumb height in pixels; half of it is kept free at each end of the groove, so a thumb
        /// centred on either end still fits inside the control.
        /// </summary>
        private const int ThumbHeight = 16;

        private float _minValue;
        private float _maxValue = 100;
        private float _value;
        private float _smallChange = 1;
        private Color _trackColor = Color.Green;
        private Color _trackBackColor = Color.FromArgb(24, 130, 198);
        private Color _thumbColor = Color.FromArgb(128, 208, 255);
        /// <summary>
        /// _dragging is true from a left press until the next mouse up; _grabOffset is how far
        /// below the thumb's centre the press landed, or 0 when it missed the thumb.
        /// </summary>
        private bool _dragging;
        private int _grabOffset;

        public event EventHandler ValueChanged;

        public FaderTrack()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        #region 属性

        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                Invalidate();
            }
        }

        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Kept as given and read within the limits, so the limits may come later.
        /// </summary>
        public float Value
        {
            get { return Math.Max(_minValue, Math.Min(_maxValue, _value)); }
            set
            {
                _value = value;
                Invalidate();
            }
        }

        public float SmallChange
        {
            get { return _smallChange; }
            // Stored without a repaint; only YToValue reads it, and a value of 0 or less turns
            // snapping off.
            set { _smallChange = value; }
        }

        public Color TrackColor
        {
            get { return _trackColor; }
            set
            {
                _trackColor = value;
                Invalidate();
            }
        }

        public Color TrackBackColor
        {
            get { return _trackBackColor; }
            set
            {
                _trackBackColor = value;
                Invalidate();
            }
        }

        public Color ThumbColor
        {
            get { return _thumbColor; }
            set
            {
                _thumbColor = value;
                Invalidate();
            }
        }

        #endregion

        #region 坐标换算

        /// <summary>
        /// For a 200-pixel-high fader, TrackTop is 9 and TrackBottom is 190.
        /// </summary>
        private int TrackTop()
        {
            return ThumbHeight / 2 + 1;
        }

        private int TrackBottom()
        {
            return Height - ThumbHeight / 2 - 2;
        }

        /// <summary>
        /// Maps MinValue to TrackBottom and MaxValue to TrackTop. With 0 to 100 on a 200-pixel
        /// fader, 25 gives 190 - round(0.25 × 181) = 145. An empty or inverted range puts the thumb
        /// at the bottom.
        /// </summary>
        private int ValueToY(float value)
        {
            float range = _maxValue - _minValue;
            float part = range > 0 ? (value - _minValue) / range : 0;
            return TrackBottom() - (int)Math.Round(part * (TrackBottom() - TrackTop()));
        }

        private float YToValue(int y)
        {
            // At least 1, so a fader too short for a groove does not divide by zero.
            int span = Math.Max(1, TrackBottom() - TrackTop());
            float part = (float)(TrackBottom() - y) / span;
            float value = _minValue + part * (_maxValue - _minValue);
            // Snaps to whole steps above MinValue: with SmallChange 1, y = 100 on the 200-pixel
            // fader gives 90/181 × 100 ≈ 49.7, which rounds to 50.
            if (_smallChange > 0)
                value = _minValue + (float)Math.Round((value - _minValue) / _smallChange) * _smallChange;
            // Clamped last, because rounding to a step can pass MaxValue when the range is not a
            // whole number of steps: 0 to 11 with step 3 would snap 11 to 12.
            return Math.Max(_minValue, Math.Min(_maxValue, value));
        }

        private Rectangle ThumbRect()
        {
            // The thumb is 8 pixels narrower than the control, at most 40 wide, and centred
            // horizontally.
            int w = Math.Min(Width - 8, 40);
            return new Rectangle((Width - w) / 2, ValueToY(Value) - ThumbHeight / 2, w, ThumbHeight);
        }

        #endregion

        #region 鼠标拖动

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Rectangle thumb = ThumbRect();
            // A press on the thumb keeps its distance from the thumb's centre, so the thumb does
            // not jump to the pointer; a press elsewhere uses 0, so the thumb centres on the
            // pointer.
            _grabOffset = thumb.Contains(e.Location) ? e.Y - (thumb.Top + ThumbHeight / 2) : 0;
            _dragging = true;
            // Capture keeps mouse moves arriving while the pointer leaves the control during a
            // drag.
            Capture = true;
            // The press itself moves the value, so a click on the groove jumps there at once.
            MoveTo(e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
                MoveTo(e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The release of any button ends the drag, not only the left one.
            _dragging = false;
            Capture = false;
            base.OnMouseUp(e);
        }

        private void MoveTo(int y)
        {
            float value = YToValue(y - _grabOffset);
            // Compared with the clamped Value, so no event is raised when the snapped value is
            // unchanged, as on small moves within one step.
            if (value == Value)
                return;
            // Writes the field directly, then repaints and raises the event below, which the Value
            // setter would not do.
            _value = value;
            Invalidate();
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Cleared to the parent's colour when there is a parent, so the area around the groove
            // matches what the fader sits on.
            g.Clear(Parent != null ? Parent.BackColor : BackColor);

            int cx = Width / 2;
            int top = TrackTop();
            int bottom = TrackBottom();
            int y = ValueToY(Value);
            using (SolidBrush back = new SolidBrush(_trackBackColor))
            {
                // The groove is 6 pixels wide around the centre: it is filled in TrackBackColor
                // first, then TrackColor is painted over the part from the thumb down.
                g.FillRectangle(back, cx - 3, top, 6, bottom - top);
            }
            using (SolidBrush fill = new SolidBrush(_trackColor))
            {
                g.FillRectangle(fill, cx - 3, y, 6, bottom - y);
            }
            g.DrawRectangle(Pens.Gray, cx - 3, top, 6, bottom - top);

            Rectangle thumb = ThumbRect();
            using (LinearGradientBrush brush = new LinearGradientBrush(thumb, Color.White, _thumbColor, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, thumb);
            }
            // The outline is one pixel smaller than the thumb so it stays on it, and the black
            // line marks the thumb's centre, the point that matches Value.
            g.DrawRectangle(Pens.DimGray, thumb.X, thumb.Y, thumb.Width - 1, thumb.Height - 1);
            g.DrawLine(Pens.Black, thumb.X + 3, thumb.Y + ThumbHeight / 2, thumb.Right - 4, thumb.Y + ThumbHeight / 2);
        }
    }
}
