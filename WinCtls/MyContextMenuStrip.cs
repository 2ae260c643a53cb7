/*
 * Paints a context menu with custom colours, corner radii and optional gradients. Each setter
 * stores its value and calls Invalidate, so an open menu repaints with it; no value is checked or
 * clamped. The constructor installs the nested MenuRenderer, which keeps a reference back to the
 * menu and reads its properties at paint time, so property changes never require a new renderer.
 * Title-strip and item fills both get their brush from MakeBrush, while the outline paths come
 * from RenderHelper.CreatePath with a radius and a RoundStyle.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A context menu painted in its own colours: Back behind the items, a Base frame, the
    /// image margin (title strip) in TitleColor, the item under the mouse in ItemHover
    /// (ItemPressed while pressed) with HoverFore text. The Anamorphosis flags fill with a
    /// gradient instead of a flat colour.
    /// </summary>
    public class MyContextMenuStrip : ContextMenuStrip
    {
        #region 字段

        /// <summary>
        /// Arrow colours both the submenu arrows (OnRenderArrow) and the check tick
        /// (OnRenderItemCheck).
        /// </summary>
        private Color _arrow = Color.Black;
        private Color _back = Color.White;
        /// <summary>
        /// Base is only the pen colour of the outer frame drawn in OnRenderToolStripBorder.
        /// </summary>
        private Color _base = Color.FromArgb(105, 200, 254);
        private Color _dropDownImageSeparator = Color.FromArgb(197, 197, 197);
        private Color _fore = Color.Black;
        private Color _hoverFore = Color.White;
        /// <summary>
        /// Border, hover, pressed and splitter share one default colour, so they look alike until
        /// set separately.
        /// </summary>
        private Color _itemBorder = Color.FromArgb(60, 148, 212);
        private Color _itemHover = Color.FromArgb(60, 148, 212);
        private Color _itemPressed = Color.FromArgb(60, 148, 212);
        private Color _itemSplitter = Color.FromArgb(60, 148, 212);
        private Color _titleColor = Color.FromArgb(209, 228, 236);
        /// <summary>
        /// BackRadius shapes only the border path; the background is always filled as a full
        /// rectangle in Back.
        /// </summary>
        private int _backRadius = 4;
        private int _itemRadius = 4;
        private int _titleRadius = 4;
        /// <summary>
        /// Items fill flat by default, while the title strip defaults to a gradient.
        /// </summary>
        private bool _itemAnamorphosis;
        private bool _itemBorderShow = true;
        private bool _titleAnamorphosis = true;
        private RoundStyle _itemRadiusStyle = RoundStyle.None;
        private RoundStyle _radiusStyle = RoundStyle.None;
        private RoundStyle _titleRadiusStyle = RoundStyle.None;

        #endregion

        public MyContextMenuStrip()
        {
            // The renderer holds this menu, so each paint callback uses the current property
            // values.
            Renderer = new MenuRenderer(this);
        }

        #region 属性

        [Category("附加属性")]
        public Color Arrow
        {
            get { return _arrow; }
            // Every property here follows the same pattern: store the value, then call Invalidate
            // so the menu repaints.
            set
            {
                _arrow = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color Back
        {
            get { return _back; }
            set
            {
                _back = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color Base
        {
            get { return _base; }
            set
            {
                _base = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color DropDownImageSeparator
        {
            get { return _dropDownImageSeparator; }
            set
            {
                _dropDownImageSeparator = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color Fore
        {
            get { return _fore; }
            set
            {
                _fore = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color HoverFore
        {
            get { return _hoverFore; }
            set
            {
                _hoverFore = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color ItemBorder
        {
            get { return _itemBorder; }
            set
            {
                _itemBorder = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color ItemHover
        {
            get { return _itemHover; }
            set
            {
                _itemHover = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color ItemPressed
        {
            get { return _itemPressed; }
            set
            {
                _itemPressed = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color ItemSplitter
        {
            get { return _itemSplitter; }
            set
            {
                _itemSplitter = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public Color TitleColor
        {
            get { return _titleColor; }
            set
            {
                _titleColor = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public int BackRadius
        {
            get { return _backRadius; }
            set
            {
                _backRadius = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public int ItemRadius
        {
            get { return _itemRadius; }
            set
            {
                _itemRadius = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public int TitleRadius
        {
            get { return _titleRadius; }
            set
            {
                _titleRadius = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public bool ItemAnamorphosis
        {
            get { return _itemAnamorphosis; }
            set
            {
                _itemAnamorphosis = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public bool ItemBorderShow
        {
            get { return _itemBorderShow; }
            set
            {
                _itemBorderShow = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public bool TitleAnamorphosis
        {
            get { return _titleAnamorphosis; }
            set
            {
                _titleAnamorphosis = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public RoundStyle ItemRadiusStyle
        {
            get { return _itemRadiusStyle; }
            set
            {
                _itemRadiusStyle = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public RoundStyle RadiusStyle
        {
            get { return _radiusStyle; }
            set
            {
                _radiusStyle = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        public RoundStyle TitleRadiusStyle
        {
            get { return _titleRadiusStyle; }
            set
            {
                _titleRadiusStyle = value;
                Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// A flat colour, or with anamorphosis a vertical gradient from a lighter tint down to it.
        /// </summary>
        private static Brush MakeBrush(Rectangle rect, Color color, bool anamorphosis)
        {
            // A rectangle shorter than 2 pixels falls back to a solid fill instead of building a
            // gradient from it.
            if (!anamorphosis || rect.Height < 2)
                return new SolidBrush(color);
            // The top edge starts at the colour RenderHelper.GetColor derives and the bottom edge
            // ends at the given colour. The caller owns the returned brush and disposes it.
            return new LinearGradientBrush(rect, RenderHelper.GetColor(color, 0, 40, 40, 40), color, LinearGradientMode.Vertical);
        }

        #region 绘制

        /// <summary>
        /// Anything not overridden here, such as item images, is still drawn by the professional
        /// renderer.
        /// </summary>
        private class MenuRenderer : ToolStripProfessionalRenderer
        {
            private readonly MyContextMenuStrip _menu;

            public MenuRenderer(MyContextMenuStrip menu)
            {
                _menu = menu;
                // Turns off the base renderer's own rounded corners, so only the custom border
                // path shapes the edge.
                RoundedEdges = false;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                // Fills the whole strip in Back without calling base, so no professional
                // background shows through.
                Rectangle rect = new Rectangle(Point.Empty, e.ToolStrip.Size);
                using (SolidBrush brush = new SolidBrush(_menu.Back))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                // The rectangle is one pixel smaller so a one-pixel pen stays inside the strip; a
                // 150x200 menu gets a path from 0,0 to 149,199.
                Rectangle rect = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                // Anti-aliasing smooths the rounded corners.
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = RenderHelper.CreatePath(rect, _menu.BackRadius, _menu.RadiusStyle))
                using (Pen pen = new Pen(_menu.Base))
                {
                    e.Graphics.DrawPath(pen, path);
                }
                // Reset because the same Graphics is passed to later render callbacks.
                e.Graphics.SmoothingMode = SmoothingMode.Default;
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                // AffectedBounds is the image-margin column. Inflating by -1 moves it one pixel
                // inside the frame, so 0,0,25,100 becomes 1,1,23,98.
                Rectangle rect = e.AffectedBounds;
                rect.Inflate(-1, -1);
                using (GraphicsPath path = RenderHelper.CreatePath(rect, _menu.TitleRadius, _menu.TitleRadiusStyle))
                using (Brush brush = MakeBrush(rect, _menu.TitleColor, _menu.TitleAnamorphosis))
                {
                    e.Graphics.FillPath(brush, path);
                }
                using (Pen pen = new Pen(_menu.DropDownImageSeparator))
                {
                    // The separator runs down the right edge of the shrunk margin.
                    e.Graphics.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
                }
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                ToolStripItem item = e.Item;
                // Disabled items, and items neither hovered nor pressed, keep the background
                // already filled in Back.
                if (!item.Enabled || (!item.Selected && !item.Pressed))
                    return;
                // The rectangle is in item coordinates, inset 2 pixels on each side and one pixel
                // short in height for the pen. A 150x22 item gives 2,0,146,21.
                Rectangle rect = new Rectangle(2, 0, item.Width - 4, item.Height - 1);
                // Pressed is tested first, so a pressed item shows ItemPressed even while it is
                // also selected.
                Color color = item.Pressed ? _menu.ItemPressed : _menu.ItemHover;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = RenderHelper.CreatePath(rect, _menu.ItemRadius, _menu.ItemRadiusStyle))
                {
                    using (Brush brush = MakeBrush(rect, color, _menu.ItemAnamorphosis))
                    {
                        e.Graphics.FillPath(brush, path);
                    }
                    // The border is drawn on the same path as the fill, so both share the item's
                    // corner shape.
                    if (_menu.ItemBorderShow)
                    {
                        using (Pen pen = new Pen(_menu.ItemBorder))
                        {
                            e.Graphics.DrawPath(pen, path);
                        }
                    }
                }
                e.Graphics.SmoothingMode = SmoothingMode.Default;
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                // Disabled items keep the text colour the base renderer chose. Highlighted items
                // switch to HoverFore so their text stays readable on the hover fill.
                if (e.Item.Enabled)
                    e.TextColor = e.Item.Selected || e.Item.Pressed ? _menu.HoverFore : _menu.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                // A plain tick in the arrow colour.
                Rectangle r = e.ImageRectangle;
                // Base is not called, so no check box background is drawn. For a 16x16 image
                // rectangle at 0,0, the stroke runs through points 3,8, then 7,12, then 13,4.
                using (Pen pen = new Pen(_menu.Arrow, 2))
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.DrawLines(pen, new Point[]
                    {
                        new Point(r.Left + 3, r.Top + r.Height / 2),
                        new Point(r.Left + r.Width / 2 - 1, r.Bottom - 4),
                        new Point(r.Right - 3, r.Top + 4)
                    });
                    e.Graphics.SmoothingMode = SmoothingMode.Default;
                }
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                // The line sits at the item's vertical middle and starts at a fixed x of 28, not
                // one taken from the actual margin width. It ends 2 pixels before the item's right
                // edge.
                int y = e.Item.Height / 2;
                using (Pen pen = new Pen(_menu.ItemSplitter))
                {
                    e.Graphics.DrawLine(pen, 28, y, e.Item.Width - 2, y);
                }
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                // Only the colour is replaced; base still draws the arrow shape and places it.
                e.ArrowColor = _menu.Arrow;
                base.OnRenderArrow(e);
            }
        }

        #endregion
    }
}
