using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A tab strip drawn flat on BackColor: the selected tab is filled with ArrowColor and
    /// marked by a small arrow under it pointing at its page.
    /// </summary>
    public class TabControlEx : TabControl
    {
        private Color _arrowColor = Color.FromArgb(0, 79, 125);
        private Color _backColor = Color.FromArgb(204, 240, 255);

        public TabControlEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [Category("附加属性"), Description("选中页签的颜色")]
        public Color ArrowColor
        {
            get { return _arrowColor; }
            set
            {
                _arrowColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The colour of the strip around the tabs (kept here, as TabControl drops its own).
        /// </summary>
        public override Color BackColor
        {
            get { return _backColor; }
            set
            {
                _backColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            for (int i = 0; i < TabCount; i++)
                DrawTab(g, i);
        }

        private void DrawTab(Graphics g, int index)
        {
            Rectangle rect = GetTabRect(index);
            bool selected = index == SelectedIndex;

            using (SolidBrush back = new SolidBrush(selected ? _arrowColor : BackColor))
            {
                g.FillRectangle(back, rect);
            }
            Color fore = selected ? Color.White : _arrowColor;
            TextRenderer.DrawText(g, TabPages[index].Text, Font, rect, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);

            if (selected)
            {
                // The arrow: a small triangle of the page colour cut into the tab's bottom edge.
                int cx = rect.Left + rect.Width / 2;
                Point[] arrow =
                {
                    new Point(cx - 6, rect.Bottom),
                    new Point(cx + 6, rect.Bottom),
                    new Point(cx, rect.Bottom - 6)
                };
                using (SolidBrush brush = new SolidBrush(BackColor))
                {
                    g.FillPolygon(brush, arrow);
                }
            }
        }
    }
}
