/*
 * Draws a single line in LineColor over a transparent background, either across the vertical
 * middle or down the horizontal middle. Each property setter invalidates, so the next paint uses
 * the new value.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A one pixel divider line drawn through the middle of the control, across or down.
    /// </summary>
    public class MyLine : Control, ISupportInitialize
    {
        private Color _lineColor = Color.Gray;
        private Orientation _orientation = Orientation.Horizontal;

        public MyLine()
        {
            // SupportsTransparentBackColor must be on before BackColor is set to Transparent,
            // because a Control without that style rejects a transparent back colour with an
            // exception.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        [Category("附加属性"), Description("线条颜色")]
        public Color LineColor
        {
            get { return _lineColor; }
            set
            {
                _lineColor = value;
                Invalidate();
            }
        }

        [Category("附加属性"), Description("线条方向")]
        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(_lineColor))
            {
                if (_orientation == Orientation.Horizontal)
                {
                    // Integer halving: a height of 5 puts the line on row 2, and a height of 1
                    // puts it on row 0.
                    int y = Height / 2;
                    e.Graphics.DrawLine(pen, 0, y, Width, y);
                }
                else
                {
                    int x = Width / 2;
                    e.Graphics.DrawLine(pen, x, 0, x, Height);
                }
            }
        }

        #region ISupportInitialize

        /// <summary>
        /// Both methods do nothing, since every setter already repaints at once.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion
    }
}
