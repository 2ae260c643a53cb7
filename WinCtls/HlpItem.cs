using System.Drawing;

namespace WinCtls
{
    /// <summary>
    /// The HPF ("H") or LPF ("L") handle on the EqualizerList curve. HorL tells which filter it
    /// moves; the graph draws it from MainHLpList and sets Rectangle where it draws it (Fc,
    /// Slope and Bypass hold what the designer gives and are not kept in step).
    /// </summary>
    public class HlpItem
    {
        public HlpItem()
        {
            Visible = true;
            MouseState = ControlState.Normal;
        }

        #region 属性

        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        /// <summary>"H" (high pass) or "L" (low pass).</summary>
        public string HorL { get; set; }
        public int HlpIndex { get; set; }
        public ushort Fc { get; set; }
        /// <summary>Slope code, as given to EqualizerList.SetHlp.</summary>
        public byte Slope { get; set; }
        public byte Type { get; set; }
        /// <summary>1: the filter is off.</summary>
        public byte Bypass { get; set; }
        public Color BackColor { get; set; }
        public bool IsSelect { get; set; }
        public bool Visible { get; set; }
        public ControlState MouseState { get; set; }
        public RectangleF Rectangle { get; set; }

        #endregion
    }
}
