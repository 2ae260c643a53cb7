using System.Drawing;

namespace WinCtls
{
    /// <summary>
    /// One PEQ band's handle on the EqualizerList curve. The graph draws it from its band in
    /// MainPeqList (EqIndex) and sets Rectangle and Rect where it draws it; Fc, Gain, Q, Type
    /// and Bypass hold what the designer gives and are not kept in step.
    /// </summary>
    public class EqItem
    {
        public EqItem()
        {
            Visible = true;
            MouseState = ControlState.Normal;
        }

        #region 属性

        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        /// <summary>Index of the band in EqualizerList.MainPeqList.</summary>
        public int EqIndex { get; set; }
        public uint Fc { get; set; }
        public float Gain { get; set; }
        public float Q { get; set; }
        /// <summary>0 PEQ, 1 LSLV, 2 HSLV.</summary>
        public byte Type { get; set; }
        /// <summary>Non-zero: the band is left out of the curve.</summary>
        public byte Bypass { get; set; }
        public Color BackColor { get; set; }
        public bool IsSelect { get; set; }
        /// <summary>False hides the handle and keeps the mouse off it.</summary>
        public bool Visible { get; set; }
        public ControlState MouseState { get; set; }
        public Image NorImage { get; set; }
        public Image HoverImage { get; set; }
        public Image SelectedImage { get; set; }
        public Image SelectedHoverImage { get; set; }
        /// <summary>Where the handle was last drawn.</summary>
        public RectangleF Rectangle { get; set; }
        public Rectangle Rect { get; set; }

        #endregion
    }
}
