using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A small progress form, hosted inside another form (TopLevel false) under the name
    /// "FrmBar" while a batch of frames is sent: BarValue of Maximum, shown as a bar and a
    /// percentage.
    /// </summary>
    public class FrmBar : Form
    {
        public enum Style
        {
            ProcessBar
        }

        private Style _proStyle = Style.ProcessBar;
        private int _maximum = 100;
        private int _barValue;

        public FrmBar()
        {
            Name = "FrmBar";
            Text = "";
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;
            ClientSize = new Size(320, 46);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Style ProStyle
        {
            get { return _proStyle; }
            set { _proStyle = value; }
        }

        public int Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;
                Invalidate();
            }
        }

        public int BarValue
        {
            get { return _barValue; }
            set
            {
                _barValue = value;
                Invalidate();
            }
        }

        /// <summary>
        /// A closed bar leaves its host and is disposed, so the next batch finds no stale
        /// "FrmBar". The bar takes Close's message itself: Mono ignores it for a hosted form
        /// while it takes another form (such as a closed message box) for the active modal one.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x0010;
            if (m.Msg != WM_CLOSE || TopLevel)
            {
                base.WndProc(ref m);
                return;
            }
            if (Parent != null)
                Parent.Controls.Remove(this);
            Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float part = _maximum > 0 ? Math.Max(0f, Math.Min(1f, (float)_barValue / _maximum)) : 0f;

            Rectangle bar = new Rectangle(10, 12, ClientSize.Width - 20, ClientSize.Height - 24);
            using (SolidBrush back = new SolidBrush(Color.FromArgb(230, 230, 230)))
            {
                g.FillRectangle(back, bar);
            }
            using (SolidBrush fill = new SolidBrush(ControlMess.AppColor))
            {
                g.FillRectangle(fill, bar.X, bar.Y, (int)(bar.Width * part), bar.Height);
            }
            g.DrawRectangle(Pens.Gray, bar);
            g.DrawRectangle(Pens.Gray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            TextRenderer.DrawText(g, ((int)(part * 100)) + "%", Font, bar, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
