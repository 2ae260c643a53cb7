/*
 * Paints a chosen border over a standard Panel after the base painting, so the frame lies on top
 * of anything Paint handlers draw at the edges. Changing the style or the colour invalidates, and
 * ResizeRedraw repaints the whole panel on resize so the frame follows the new edges. The wheel
 * override can switch off wheel scrolling.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A panel with its own border: a flat frame in BorderColor, a top and bottom line only
    /// (FlatTrim), or an etched or sunken 3D frame.
    /// </summary>
    public class MyPanel : Panel
    {
        public enum BorderMode
        {
            Flat,
            FlatTrim,
            Etched,
            Sunken
        }

        private BorderMode _border3DStyle = BorderMode.Flat;
        private Color _borderColor = Color.FromArgb(180, 180, 180);
        private bool _mouseWheelScroll = true;

        public MyPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [Category("附加属性"), Description("边框样式")]
        public BorderMode Border3DStyle
        {
            get { return _border3DStyle; }
            set
            {
                _border3DStyle = value;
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

        [Category("附加属性"), Description("是否允许鼠标滚轮滚动")]
        public bool MouseWheelScroll
        {
            get { return _mouseWheelScroll; }
            set { _mouseWheelScroll = value; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Without MouseWheelScroll the wheel leaves the content where it is.
            if (!_mouseWheelScroll)
                return;
            // base.OnMouseWheel both scrolls the panel and raises MouseWheel, so the early return
            // above suppresses the event as well.
            base.OnMouseWheel(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rect = ClientRectangle;
            switch (_border3DStyle)
            {
                case BorderMode.Flat:
                    using (Pen pen = new Pen(_borderColor))
                    {
                        // Width - 1 and Height - 1 keep the right and bottom sides of the
                        // one-pixel frame inside the panel.
                        e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                    }
                    break;
                case BorderMode.FlatTrim:
                    using (Pen pen = new Pen(_borderColor))
                    {
                        // The lines run to Width, one past the last column, and the extra pixel is
                        // clipped. The bottom line sits on row Height - 1.
                        e.Graphics.DrawLine(pen, 0, 0, Width, 0);
                        e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                    }
                    break;
                case BorderMode.Etched:
                    // The 3D styles use ControlPaint's system colours and ignore BorderColor.
                    ControlPaint.DrawBorder3D(e.Graphics, rect, System.Windows.Forms.Border3DStyle.Etched);
                    break;
                case BorderMode.Sunken:
                    ControlPaint.DrawBorder3D(e.Graphics, rect, System.Windows.Forms.Border3DStyle.Sunken);
                    break;
            }
        }
    }
}
