using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// One output's column of the routing page: a cell per input, top to bottom In0, In1, ...
    /// A cell is lit while its route "InN-" + OutKey is in RouteList.
    /// </summary>
    public class MixControl : UserControl
    {
        private static readonly Color LitColor = Color.FromArgb(50, 162, 228);

        public MixControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        #region 属性

        private List<string> _routeList = new List<string>();
        /// <summary>
        /// The unmuted routes of this output, keys "InN-OutM".
        /// </summary>
        [Category("附加属性"), Description("路由列表")]
        public List<string> RouteList
        {
            get { return _routeList; }
            set { _routeList = value ?? new List<string>(); }
        }

        /// <summary>
        /// The input of the last clicked cell ("In0", "In1", ...).
        /// </summary>
        [Category("附加属性"), Description("当前输入")]
        public string CurrKey { get; set; }

        [Category("附加属性"), Description("输出通道")]
        public string OutKey { get; set; }

        private int _showNum = 2;
        [Category("附加属性"), Description("输入数")]
        public int ShowNum
        {
            get { return _showNum; }
            set
            {
                _showNum = Math.Max(1, value);
                Invalidate();
            }
        }

        #endregion

        #region 公有函数

        [Category("附加属性"), Description("单击单元时触发")]
        public event EventHandler ItemClick;

        public void RefreshRoute()
        {
            Invalidate();
        }

        #endregion

        #region 内部函数

        private Rectangle CellRect(int index)
        {
            // Each input has an equal band of the height; its cell is a square in the middle.
            int band = Height / _showNum;
            int size = Math.Max(4, Math.Min(Width, band) - 14);
            return new Rectangle((Width - size) / 2, band * index + (band - size) / 2, size, size);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            for (int i = 0; i < _showNum; i++)
            {
                if (!CellRect(i).Contains(e.Location))
                    continue;
                CurrKey = "In" + i;
                // The cell shows the toggled route at once; the page then toggles the mixer to
                // match.
                string key = CurrKey + "-" + OutKey;
                if (!_routeList.Remove(key))
                    _routeList.Add(key);
                Invalidate();
                if (ItemClick != null)
                    ItemClick(this, EventArgs.Empty);
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < _showNum; i++)
            {
                Rectangle rect = CellRect(i);
                bool lit = _routeList.Contains("In" + i + "-" + OutKey);
                using (SolidBrush brush = new SolidBrush(lit ? LitColor : Color.White))
                {
                    g.FillEllipse(brush, rect);
                }
                using (Pen pen = new Pen(lit ? ControlMess.ActiveTextColor : Color.Gray, 2))
                {
                    g.DrawEllipse(pen, rect);
                }
            }
        }

        #endregion
    }
}
