/*
 * Replaces Button's drawing with a filled, optionally rounded shape whose colour follows the mouse
 * and the enabled state. The mouse overrides set and clear two private flags, _hover and _pressed,
 * and call Invalidate, so OnPaint picks the fill from them. OnPaint fills the path and adds the
 * clipped gloss. It then outlines the shape in a darker shade of the current fill and draws the
 * text centred on one line.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A flat button filled with BaseColor: lighter under the mouse, darker while pressed,
    /// with a gloss on its upper half when ShowNice is on and rounded corners when RoundStyle
    /// is All.
    /// </summary>
    public class MyBaseButton : Button
    {
        private Color _baseColor = Color.FromArgb(128, 208, 255);
        private RoundStyle _roundStyle = RoundStyle.All;
        private bool _showNice = true;
        private int _radius = 4;
        /// <summary>
        /// Set by the mouse overrides and read only by OnPaint.
        /// </summary>
        private bool _hover;
        private bool _pressed;

        public MyBaseButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        #region 属性

        [Category("附加属性"), Description("按钮底色")]
        public Color BaseColor
        {
            get { return _baseColor; }
            set
            {
                _baseColor = value;
                Invalidate();
            }
        }

        [Category("附加属性"), Description("圆角样式")]
        public RoundStyle RoundStyle
        {
            get { return _roundStyle; }
            set
            {
                _roundStyle = value;
                Invalidate();
            }
        }

        [Category("附加属性"), Description("是否显示高光")]
        public bool ShowNice
        {
            get { return _showNice; }
            set
            {
                _showNice = value;
                Invalidate();
            }
        }

        [Category("附加属性"), Description("圆角半径")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                _radius = value;
                Invalidate();
            }
        }

        #endregion

        #region 鼠标状态

        protected override void OnMouseEnter(System.EventArgs e)
        {
            _hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _hover = false;
            // Leaving also drops the pressed look, so a button held down and dragged off does not
            // stay dark.
            _pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button shows as pressed; OnMouseUp clears the flag on any release.
            if (e.Button == MouseButtons.Left)
            {
                _pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Clear needs an opaque colour here: a translucent BackColor yields the parent's
            // colour, and SystemColors.Control is used if there is no parent or the parent's
            // colour is also translucent.
            Color back = BackColor.A == 255 || Parent == null ? BackColor : Parent.BackColor;
            g.Clear(back.A == 255 ? back : SystemColors.Control);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Color fill = _baseColor;
            // Disabled wins over pressed, and pressed over hover; every shade comes from BaseColor
            // except the fixed grey for disabled.
            if (!Enabled)
                fill = Color.FromArgb(200, 200, 200);
            else if (_pressed)
                fill = RenderHelper.GetColor(_baseColor, 0, -30, -30, -30);
            else if (_hover)
                fill = RenderHelper.GetColor(_baseColor, 0, 25, 25, 25);

            // One pixel less than the size, so the right and bottom edges of the outline fall
            // inside the control.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath path = RenderHelper.CreatePath(rect, _radius, _roundStyle))
            {
                using (SolidBrush brush = new SolidBrush(fill))
                {
                    g.FillPath(brush, path);
                }
                if (_showNice && rect.Height > 2)
                {
                    // The gloss: white fading out over the upper half.
                    Rectangle top = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height / 2 + 1);
                    using (LinearGradientBrush gloss = new LinearGradientBrush(top,
                        Color.FromArgb(140, Color.White), Color.FromArgb(20, Color.White), LinearGradientMode.Vertical))
                    {
                        // Clipping to the path keeps the gloss inside rounded corners; ResetClip
                        // follows so the outline and text are not clipped.
                        g.SetClip(path);
                        g.FillRectangle(gloss, top);
                        g.ResetClip();
                    }
                }
                // The outline is a darker shade of the current fill, so it changes with hover,
                // press and the disabled state.
                using (Pen pen = new Pen(RenderHelper.GetColor(fill, 0, -60, -60, -60)))
                {
                    g.DrawPath(pen, path);
                }
            }

            g.SmoothingMode = SmoothingMode.Default;
            // Disabled text uses the system grey whatever ForeColor is.
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(g, Text, Font, ClientRectangle, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
