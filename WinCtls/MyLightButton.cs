/*
 * Draws a small anti-aliased disc that swaps its fill colour while the mouse is over it. The mouse
 * enter and leave overrides set the hover flag and invalidate, and OnPaint reads that flag to pick
 * one of the two fill colours. Before that, the background override paints the square corners
 * around the disc.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A round dot filled with NormalColor, HoverColor under the mouse, and ringed in
    /// BorderColor (the route dots of the routing box).
    /// </summary>
    public class MyLightButton : Control
    {
        private Color _normalColor = Color.FromArgb(50, 162, 228);
        /// <summary>
        /// This starts out the same as the normal colour, so hovering shows no change until
        /// HoverColor is set.
        /// </summary>
        private Color _hoverColor = Color.FromArgb(50, 162, 228);
        private Color _borderColor = Color.Black;
        private bool _hover;

        public MyLightButton()
        {
            // UserPaint with double buffering lets the two paint overrides draw everything without
            // flicker, and ResizeRedraw repaints the whole disc whenever the size changes.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(12, 12);
        }

        [Category("附加属性"), Description("正常颜色")]
        public Color NormalColor
        {
            get { return _normalColor; }
            set
            {
                _normalColor = value;
                Invalidate();
            }
        }

        [Category("附加属性"), Description("鼠标悬停颜色")]
        public Color HoverColor
        {
            get { return _hoverColor; }
            set
            {
                _hoverColor = value;
                Invalidate();
            }
        }

        [Category("附加属性"), Description("边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            _hover = true;
            Invalidate();
            // The base call comes after the repaint request, so MouseEnter handlers run with the
            // hover state already set.
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The corners take the parent's colour (a transparent back colour makes Mono repaint
        /// the parent, whose Paint adds these dots again).
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Parent == null ? BackColor : Parent.BackColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // One pixel less than the size keeps the right and bottom edges of the outline inside
            // the client area; at 12 by 12 the ellipse spans 0 to 11.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (SolidBrush brush = new SolidBrush(_hover ? _hoverColor : _normalColor))
            {
                g.FillEllipse(brush, rect);
            }
            using (Pen pen = new Pen(_borderColor))
            {
                g.DrawEllipse(pen, rect);
            }
        }
    }
}
