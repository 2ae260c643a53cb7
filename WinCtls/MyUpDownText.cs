/*
 * Keeps the typed digits in a borderless child TextBox, while the control itself paints the frame,
 * the unit text and the arrow glyphs around it. _value holds the raw number. The Value getter
 * clamps and rounds it on each read, and ShowText writes that view back to the text box. Every
 * user edit goes through SetByUser, which stores the clamped result and compares it with the
 * previous one before raising the event. Layout works leftward from the right edge: drop button,
 * then up/down strip, then unit text, and the box takes what remains.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A number box: a text box followed by its unit, optional up/down buttons and an optional
    /// drop-down button (IconClick). Value is kept within MinValue..MaxValue and rounded to
    /// Places decimals whenever it is read, so the limits may be set in any order. ValueChanged
    /// is raised only by a user edit: typing then Enter or leaving the box, the up/down buttons
    /// or the Up/Down keys; never when Value is set by code.
    /// </summary>
    public class MyUpDownText : UserControl
    {
        /// <summary>
        /// These are the pixel widths of the up/down strip and the drop-down button strip.
        /// </summary>
        private const int UpDownWidth = 14;
        private const int DropWidth = 16;

        private readonly TextBox _box;
        /// <summary>
        /// This is the raw stored number; code may set it outside the limits, and Value still reads
        /// as clamped.
        /// </summary>
        private float _value;
        private float _minValue;
        private float _maxValue = 100;
        private float _increment = 1;
        private int _places;
        private bool _readOnly;
        private bool _showDownButton;
        private bool _showUpDown;
        private string _unit = "";

        public MyUpDownText()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.SupportsTransparentBackColor, true);
            _box = new TextBox();
            _box.BorderStyle = BorderStyle.None;
            _box.BackColor = SystemColors.Window;
            _box.KeyDown += new KeyEventHandler(box_KeyDown);
            _box.Leave += new EventHandler(box_Leave);
            Controls.Add(_box);
            Size = new Size(100, 24);
            ShowText();
        }

        #region 属性

        [Category("附加属性"), Description("步进值")]
        public float Increment
        {
            get { return _increment; }
            // There is no check on sign or size. A negative increment swaps the arrow directions,
            // and zero makes every step leave the value unchanged, so no event follows.
            set { _increment = value; }
        }

        [Category("附加属性"), Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                // The text is refreshed because the clamped value may change; no ValueChanged is
                // raised.
                _maxValue = value;
                ShowText();
            }
        }

        [Category("附加属性"), Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                ShowText();
            }
        }

        /// <summary>
        /// The value within the current limits, rounded to Places. Setting it from code stores
        /// the number as given and raises no event.
        /// </summary>
        [Category("附加属性"), Description("当前值")]
        public float Value
        {
            get
            {
                float v = _value;
                // Max is applied before min, so with crossed limits the minimum wins: min 10, max
                // 5 and a stored 7 read as 10.
                if (v > _maxValue)
                    v = _maxValue;
                if (v < _minValue)
                    v = _minValue;
                // Places is limited to 0..6 before rounding, since Math.Round rejects negative
                // digit counts and counts over 15. Exact halves round to even: 2.25 with one place
                // reads 2.2.
                return (float)Math.Round(v, Math.Max(0, Math.Min(6, _places)));
            }
            set
            {
                _value = value;
                ShowText();
            }
        }

        [Category("附加属性"), Description("小数位")]
        public int Places
        {
            get { return _places; }
            set
            {
                _places = value;
                ShowText();
            }
        }

        [Category("附加属性"), Description("只读")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                _box.ReadOnly = value;
                // Setting BackColor keeps the box white; otherwise a read-only TextBox takes the
                // grey control colour.
                _box.BackColor = SystemColors.Window;
                Invalidate();
            }
        }

        [Category("附加属性"), Description("是否显示下拉按钮")]
        public bool ShowDownButton
        {
            get { return _showDownButton; }
            set
            {
                _showDownButton = value;
                LayoutBox();
            }
        }

        [Category("附加属性"), Description("是否显示上下按钮")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set
            {
                _showUpDown = value;
                LayoutBox();
            }
        }

        [Category("附加属性"), Description("文本对齐方式")]
        public HorizontalAlignment TextAlign
        {
            get { return _box.TextAlign; }
            set { _box.TextAlign = value; }
        }

        [Category("附加属性"), Description("单位")]
        public string Unit
        {
            get { return _unit; }
            set
            {
                // Null is stored as empty, so the unit length checks never see null.
                _unit = value ?? "";
                LayoutBox();
            }
        }

        #endregion

        #region 事件

        [Category("附加属性"), Description("用户修改数值时触发")]
        public event EventHandler ValueChanged;

        [Category("附加属性"), Description("单击下拉按钮时触发")]
        public event EventHandler IconClick;

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    CommitText();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    ShowText();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                    Step(1);
                    e.Handled = true;
                    break;
                case Keys.Down:
                    Step(-1);
                    e.Handled = true;
                    break;
            }
        }

        private void box_Leave(object sender, EventArgs e)
        {
            // Leaving the box commits like Enter, so a number that is typed and then clicked away
            // from is still taken.
            CommitText();
        }

        /// <summary>
        /// Takes the number typed into the box as the user's value. Text that is no number
        /// brings the current value back.
        /// </summary>
        internal void CommitText()
        {
            if (_readOnly)
                return;
            float typed;
            // Parsing uses the invariant culture, so "-3.5" is read while "-3,5" fails (Float
            // allows no group separators) and the shown value is restored.
            if (!float.TryParse(_box.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out typed))
            {
                ShowText();
                return;
            }
            SetByUser(typed);
        }

        private void Step(int direction)
        {
            if (_readOnly)
                return;
            // Steps start from the clamped, rounded value: at 99.5 with an increment of 1 and a
            // maximum of 100, Up gives 100.5, which SetByUser brings down to 100.
            SetByUser(Value + direction * _increment);
        }

        private void SetByUser(float value)
        {
            float old = Value;
            _value = value;
            // Reading Value back stores the clamped, rounded number, so _value is in range after
            // any user edit: typing 150 with a maximum of 100 stores 100.
            _value = Value;
            ShowText();
            // Only a real change raises the event; pressing Up at the maximum clamps back to the
            // old value and stays silent.
            if (_value != old)
                OnValueChanged(EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            // The drop-down button is tested first, and only for the left mouse button; a click
            // there never steps.
            if (_showDownButton && DropRect().Contains(e.Location))
            {
                if (IconClick != null)
                    IconClick(this, EventArgs.Empty);
                return;
            }
            Rectangle updown = UpDownRect();
            if (_showUpDown && updown.Contains(e.Location))
                Step(e.Y < updown.Top + updown.Height / 2 ? 1 : -1);
        }

        #endregion

        #region 布局与绘制

        private void ShowText()
        {
            // A negative Places shows no decimals. Above 6, the number is still rounded to 6
            // places but printed with Places digits, padded with zeros.
            _box.Text = Value.ToString("F" + Math.Max(0, _places), CultureInfo.InvariantCulture);
        }

        private Rectangle DropRect()
        {
            if (!_showDownButton)
                return new Rectangle(Width - 1, 1, 0, Height - 2);
            return new Rectangle(Width - 1 - DropWidth, 1, DropWidth, Height - 2);
        }

        private Rectangle UpDownRect()
        {
            Rectangle drop = DropRect();
            int w = _showUpDown ? UpDownWidth : 0;
            return new Rectangle(drop.Left - w, 1, w, Height - 2);
        }

        private int UnitWidth()
        {
            if (_unit.Length == 0)
                return 0;
            // The unit is measured with the control's font, which is why a font change lays the
            // box out again.
            return TextRenderer.MeasureText(_unit, Font).Width;
        }

        private void LayoutBox()
        {
            int right = UpDownRect().Left - UnitWidth();
            _box.Left = 3;
            // The box starts at 3 and ends 4 pixels short of the unit, and is never narrower than
            // 10: width 100 with both buttons and no unit gives right 69 and width 65.
            _box.Width = Math.Max(10, right - 4);
            _box.Top = Math.Max(1, (Height - _box.Height) / 2);
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutBox();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutBox();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            // The Window fill matches the text box's back colour, so the box blends into the
            // frame.
            g.FillRectangle(SystemBrushes.Window, frame);
            g.DrawRectangle(Pens.Gray, frame);

            Rectangle updown = UpDownRect();
            if (_unit.Length > 0)
            {
                Rectangle unitRect = new Rectangle(_box.Right, 0, updown.Left - _box.Right, Height);
                TextRenderer.DrawText(g, _unit, Font, unitRect, Color.Gray,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }

            Brush arrow = _readOnly ? Brushes.Silver : Brushes.DimGray;
            if (_showUpDown)
            {
                int cx = updown.Left + updown.Width / 2;
                int cy = updown.Top + updown.Height / 2;
                g.DrawLine(Pens.Silver, updown.Left, updown.Top, updown.Left, updown.Bottom);
                g.DrawLine(Pens.Silver, updown.Left, cy, updown.Right, cy);
                // The up triangle sits above the middle divider and the down triangle below it,
                // each 8 pixels wide.
                g.FillPolygon(arrow, new Point[] { new Point(cx - 4, cy - 3), new Point(cx + 4, cy - 3), new Point(cx, cy - 7) });
                g.FillPolygon(arrow, new Point[] { new Point(cx - 4, cy + 3), new Point(cx + 4, cy + 3), new Point(cx, cy + 7) });
            }
            if (_showDownButton)
            {
                Rectangle drop = DropRect();
                int cx = drop.Left + drop.Width / 2;
                int cy = drop.Top + drop.Height / 2;
                g.DrawLine(Pens.Silver, drop.Left, drop.Top, drop.Left, drop.Bottom);
                g.FillPolygon(Brushes.DimGray, new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
            }
        }

        #endregion
    }
}
