/*
 * Draws the EQ graph on each paint: first the grid and channel name, then every other channel's
 * curve, then the main channel's summed and filled curve, and the band and filter handles on top.
 * Each curve is EqMath's response sampled every two pixels. SetEq, SetHlp and their Other variants
 * store the data in MainPeqList, MainHLpList, PeqList and HLpList, and each one redraws. A left
 * press lays the handles out and hit-tests them. A move while the button is held rewrites the
 * band's Fc and Gain, or the filter's Fc, and raises PeqMoved or HlpMoved; the release raises
 * EqMouseUp or HlpMouseUp. All positions go through PlotRect, using FreqToX and XToFreq, and
 * GainToY and YToGain, which are inverses of each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// The EQ curve graph: a log frequency axis (20 Hz to 20 kHz) against a gain axis, the summed
    /// response of the main channel's PEQ bands and HPF/LPF, the other channels' curves, and
    /// handles that drag a band (EqItems) or a filter (HlpItems) with the mouse.
    /// </summary>
    public class EqualizerList : Control, ISupportInitialize
    {
        #region 类型

        public enum OprateType { Normal, Double, Level }
        public enum EqStyle { Default, SHL, Big }
        /// <summary>Eq: the band CurrEqIndex is selected (and a drag on it goes on).</summary>
        public new enum Select { Normal, None, Eq }

        /// <summary>One PEQ band. Type 0 PEQ, 1 LSLV, 2 HSLV.</summary>
        public struct Peq
        {
            /// <summary>
            /// Centre or corner frequency in Hz; 0 keeps the band's handle off the graph
            /// (LayoutItems) and makes its response flat (EqMath.BandDb returns 0).
            /// </summary>
            public uint Fc;
            /// <summary>
            /// Gain in dB; 0 makes the band flat at every frequency.
            /// </summary>
            public float Gain;
            /// <summary>
            /// Values below 0.1 are raised to 0.1 when the response is worked out.
            /// </summary>
            public float Q;
            public byte Type;
            /// <summary>Non-zero leaves the band out of the curve.</summary>
            internal byte Bypass;
        }

        /// <summary>One filter: index 0 the HPF (Type 0), index 1 the LPF (Type 1).</summary>
        public struct Hlp
        {
            /// <summary>
            /// Corner in Hz; 0 or less makes the filter flat and hides its handle.
            /// </summary>
            public float Fc;
            /// <summary>1 turns the filter off.</summary>
            public byte Bypass;
            /// <summary>
            /// Set only by the constructor (the main LPF) and by SetOtherHlp; the maths and the
            /// drawing go by the array index, not by this field.
            /// </summary>
            public byte Type;
            /// <summary>Slope code (see EqMath.OrderFromSlope).</summary>
            internal byte Slope;
        }

        #endregion

        #region 字段

        private Color _mainCurveColor = Color.FromArgb(0, 100, 0);
        private bool _allByPass;
        private int _currEqIndex;
        /// <summary>
        /// Starts as Normal, so no band shows as selected until a handle is pressed or a form sets
        /// it to Eq.
        /// </summary>
        private Select _selectType = Select.Normal;
        /// <summary>
        /// Backing field of PeqCount; MainPeqList is resized together with it.
        /// </summary>
        private byte _peqCount;

        // What the left button holds: 0 nothing, 1 a band handle, 2 a filter handle.
        private int _dragKind;
        // Pointer position less the handle's centre, so a handle does not jump when taken.
        private PointF _dragOffset;

        #endregion

        #region 构造函数

        /// <summary>
        /// Sets the defaults that the designer can override; each value below is already in effect
        /// at the first paint.
        /// </summary>
        public EqualizerList()
        {
            // Painting is done only in OnPaint into a double buffer, and the control redraws on
            // every resize because the plot scales with the control's size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ActiveItemColor = Color.Yellow;
            BrightLineColor = Color.DodgerBlue;
            DarkLineColor = Color.DodgerBlue;
            TickColor = Color.White;
            ChnFontColor = Color.White;
            FontColor = SystemColors.ControlText;
            ItemColor = Color.FromArgb(201, 170, 0);
            TextFont = new Font("Arial", 8F);
            BtnTextFont = new Font("Arial", 8F, FontStyle.Bold);
            ChnFont = new Font("Arial", 24F, FontStyle.Bold);
            ColorList = new Dictionary<int, Color>();
            PeqBtnColorList = new List<Color>();
            EqItems = new List<EqItem>();
            HlpItems = new List<HlpItem>();
            PeqList = new Dictionary<int, Peq[]>();
            HLpList = new Dictionary<int, Hlp[]>();
            MainHLpList = new Hlp[2];
            // The LPF lives at index 1 and its Type marks it; index 0 keeps the default 0 for the
            // HPF.
            MainHLpList[1].Type = 1;
            // Starts empty; PeqCount = 9 below grows it to nine zeroed bands (Fc 0), so no band
            // handle shows until SetEq gives a band a frequency.
            MainPeqList = new Peq[0];
            PeqCount = 9;
            ShowNum = 9;
            DecCount = 12;
            // A dragged band's gain is kept within -16..16 dB, while the axis spans -18..18, so a
            // dragged handle's centre stays inside the plot.
            MaxGain = 16;
            MinGain = -16;
            MaxTickGain = 18;
            MinTickGain = -18;
            // With step 2 and SteptGain 3, gain lines fall every 2 dB and bright labelled ones
            // every 6 dB: -18, -12, -6, 0, 6, 12, 18.
            TickStept = 2;
            SteptGain = 3;
            // The left margin leaves room for the gain labels, which are drawn right-aligned 3 px
            // left of the plot.
            TableLeft = 35;
            TableTop = 10;
            TableRight = 10;
            TableBottom = 20;
            EqItemSize = new Size(16, 16);
            HlpItemSize = new Size(18, 18);
            AllVisible = true;
            ShowDark = true;
        }

        #endregion

        #region 属性

        public Color ActiveItemColor { get; set; }
        public Color BrightLineColor { get; set; }
        public Color DarkLineColor { get; set; }
        public Color ChnFontColor { get; set; }
        public Color FontColor { get; set; }
        public Color ItemColor { get; set; }
        public Color TickColor { get; set; }
        public Font BtnTextFont { get; set; }
        public Font ChnFont { get; set; }
        public Font TextFont { get; set; }

        /// <summary>Colour of the main curve.</summary>
        public Color MainCurveColor
        {
            get { return _mainCurveColor; }
            set { _mainCurveColor = value; Invalidate(); }
        }

        /// <summary>True leaves every main band out of the curve (the filters stay).</summary>
        public bool AllByPass
        {
            get { return _allByPass; }
            // Only the main bands leave the curve; their handles stay in place and are drawn
            // translucent (DrawItems).
            set { _allByPass = value; Invalidate(); }
        }

        /// <summary>False hides every handle.</summary>
        public bool AllVisible { get; set; }
        public bool IsDrawText { get; set; }
        /// <summary>True fills each band handle with its PeqBtnColorList colour.</summary>
        public bool ItemDiffColor { get; set; }
        /// <summary>True draws the minor grid lines too.</summary>
        public bool ShowDark { get; set; }
        public bool ShowLockMenu { get; set; }
        public bool ShowPhase { get; set; }

        /// <summary>Curve colour of each other channel, by channel number.</summary>
        public Dictionary<int, Color> ColorList { get; set; }
        /// <summary>
        /// Band handle colours by EqIndex; used only when ItemDiffColor is set and the list is long
        /// enough to reach that index.
        /// </summary>
        public List<Color> PeqBtnColorList { get; set; }

        /// <summary>The selected band (set by a click on its handle).</summary>
        public int CurrEqIndex
        {
            get { return _currEqIndex; }
            // This alone does not mark a band as selected; LayoutItems also needs SelectType to be
            // Eq.
            set { _currEqIndex = value; Invalidate(); }
        }

        /// <summary>
        /// Eq marks the band at CurrEqIndex as selected and lets a drag go on; any other value
        /// stops a running band drag (OnMouseMove).
        /// </summary>
        public Select SelectType
        {
            get { return _selectType; }
            set { _selectType = value; Invalidate(); }
        }

        public int HLpCount { get; set; }
        /// <summary>
        /// Set when a filter handle is pressed: that handle's position in HlpItems.
        /// </summary>
        public int SelectedHlpIndex { get; set; }
        /// <summary>
        /// OnMouseMove reads its HorL during a filter drag; OnMouseDown sets it before such a drag
        /// can begin.
        /// </summary>
        public HlpItem SelectedHlpItem { get; set; }
        public byte DecCount { get; set; }
        public byte FcPlaces { get; set; }
        public byte ShowNum { get; set; }

        /// <summary>Number of main bands: the length of MainPeqList.</summary>
        public byte PeqCount
        {
            get { return _peqCount; }
            set
            {
                _peqCount = value;
                Peq[] list = MainPeqList;
                // Array.Resize keeps the bands up to the new length and zero-fills any added ones;
                // going from 9 to 6 drops bands 6-8. Arrays already in PeqList are not resized.
                Array.Resize(ref list, value);
                MainPeqList = list;
            }
        }

        /// <summary>Range a dragged band's gain is kept in.</summary>
        public sbyte MaxGain { get; set; }
        public sbyte MinGain { get; set; }
        /// <summary>Range of the gain axis.</summary>
        public sbyte MaxTickGain { get; set; }
        public sbyte MinTickGain { get; set; }
        /// <summary>dB between two gain lines.</summary>
        public sbyte TickStept { get; set; }
        /// <summary>Gain lines between two labelled (bright) ones.</summary>
        public sbyte SteptGain { get; set; }

        public Size EqItemSize { get; set; }
        public Size HlpItemSize { get; set; }
        public OprateType EqType { get; set; }
        public EqStyle FormStyle { get; set; }

        /// <summary>Margins between the control's edges and the plot.</summary>
        public float TableLeft { get; set; }
        public float TableTop { get; set; }
        public float TableRight { get; set; }
        public float TableBottom { get; set; }

        /// <summary>
        /// Band handles; on every layout the graph sets their Rectangle and IsSelect, and DrawItems
        /// sets their Rect.
        /// </summary>
        public List<EqItem> EqItems { get; set; }
        public List<HlpItem> HlpItems { get; set; }
        /// <summary>The main channel's bands, filled with SetEq and moved by the band handles.</summary>
        public Peq[] MainPeqList { get; set; }
        /// <summary>The main channel's HPF [0] and LPF [1], filled with SetHlp.</summary>
        public Hlp[] MainHLpList { get; set; }
        /// <summary>Other channels' bands and filters, by channel number.</summary>
        public Dictionary<int, Peq[]> PeqList { get; set; }
        /// <summary>
        /// A channel may have filters but no bands, or bands but no filters; OnPaint draws it
        /// either way.
        /// </summary>
        public Dictionary<int, Hlp[]> HLpList { get; set; }

        #endregion

        #region 事件

        /// <summary>A band handle was dragged: MainPeqList[CurrEqIndex] holds the new values.</summary>
        public event EventHandler PeqMoved;
        /// <summary>A band handle was pressed: CurrEqIndex is its band.</summary>
        public event EventHandler EqPressed;
        /// <summary>A band handle was let go.</summary>
        public event EventHandler EqMouseUp;
        /// <summary>A filter handle was dragged: SelectedHlpItem.HorL tells which.</summary>
        public event EventHandler HlpMoved;
        /// <summary>
        /// Raised when the left button is released at the end of a filter drag.
        /// </summary>
        public event EventHandler HlpMouseUp;

        #endregion

        #region 公开函数

        /// <summary>
        /// index must be below PeqCount; the whole band is replaced, its Bypass included.
        /// </summary>
        public void SetEq(int index, byte type, uint fc, float gain, float q, byte bypass)
        {
            MainPeqList[index] = MakePeq(type, fc, gain, q, bypass);
            Invalidate();
        }

        /// <summary>
        /// A channel's array is created on first use with the PeqCount of that moment, so index
        /// must be below it.
        /// </summary>
        public void SetOtherEq(int chn, int index, byte type, uint fc, float gain, float q, byte bypass)
        {
            if (!PeqList.ContainsKey(chn))
                PeqList.Add(chn, new Peq[PeqCount]);
            PeqList[chn][index] = MakePeq(type, fc, gain, q, bypass);
            Invalidate();
        }

        /// <summary>
        /// Sets the main HPF ("H") or LPF ("L"): slope is the slope code, bypass 1 turns it off.
        /// </summary>
        public void SetHlp(string horL, float fc, byte slope, byte bypass)
        {
            int k = HlpIndexOf(horL);
            MainHLpList[k].Fc = fc;
            MainHLpList[k].Slope = slope;
            MainHLpList[k].Bypass = bypass;
            Invalidate();
        }

        /// <summary>
        /// Unlike SetHlp, this also sets Type, because a channel's new array starts with both
        /// entries at Type 0.
        /// </summary>
        public void SetOtherHlp(int chn, string horL, float fc, byte slope, byte bypass)
        {
            if (!HLpList.ContainsKey(chn))
                HLpList.Add(chn, new Hlp[2]);
            int k = HlpIndexOf(horL);
            Hlp[] list = HLpList[chn];
            list[k].Type = (byte)k;
            list[k].Fc = fc;
            list[k].Slope = slope;
            list[k].Bypass = bypass;
            Invalidate();
        }

        /// <summary>
        /// SetHlpFc, SetHlpSlope and SetHlpBypass each change one field of the main HPF or LPF and
        /// leave the other two as they are.
        /// </summary>
        public void SetHlpFc(string horL, float fc)
        {
            int k = HlpIndexOf(horL);
            MainHLpList[k].Fc = fc;
            Invalidate();
        }

        public void SetHlpSlope(string horL, byte slope)
        {
            int k = HlpIndexOf(horL);
            MainHLpList[k].Slope = slope;
            Invalidate();
        }

        public void SetHlpBypass(string horL, byte bypass)
        {
            int k = HlpIndexOf(horL);
            MainHLpList[k].Bypass = bypass;
            Invalidate();
        }

        /// <summary>
        /// Does nothing; EndInit redraws once when initialisation ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        #endregion

        #region 计算

        /// <summary>The main curve's summed response in dB at hz.</summary>
        internal float ResponseAt(float hz)
        {
            // AllByPass is passed as skipPeq, so with it on only the HPF and LPF shape the result.
            return (float)EqMath.Response(MainPeqList, AllByPass, MainHLpList, hz);
        }

        private RectangleF PlotRect
        {
            get
            {
                // The control minus its margins, kept at least 1 px wide and tall so the
                // conversions below never divide by zero.
                return new RectangleF(TableLeft, TableTop,
                    Math.Max(1, Width - TableLeft - TableRight), Math.Max(1, Height - TableTop - TableBottom));
            }
        }

        internal float FreqToX(float hz)
        {
            RectangleF r = PlotRect;
            // Log mapping across three decades: 20 Hz sits at the left edge, 20 kHz at the right,
            // and about 632 Hz in the middle; on a 300 px plot, 200 Hz lands 100 px in (1 decade
            // of 3).
            return r.Left + r.Width * (float)(Math.Log10(hz / EqMath.MinFreq) / Math.Log10(EqMath.MaxFreq / EqMath.MinFreq));
        }

        internal float XToFreq(float x)
        {
            RectangleF r = PlotRect;
            // Inverse of FreqToX; an x outside the plot gives a frequency outside 20 Hz..20 kHz,
            // which OnMouseMove clamps.
            return EqMath.MinFreq * (float)Math.Pow(EqMath.MaxFreq / EqMath.MinFreq, (x - r.Left) / r.Width);
        }

        internal float GainToY(float db)
        {
            RectangleF r = PlotRect;
            // Linear: MinTickGain sits at the bottom and MaxTickGain at the top; on -18..18 over
            // 360 px, +6 dB is 240 px above the bottom. Math.Max guards against a zero range.
            return r.Bottom - r.Height * (db - MinTickGain) / Math.Max(1, MaxTickGain - MinTickGain);
        }

        internal float YToGain(float y)
        {
            RectangleF r = PlotRect;
            // Inverse of GainToY; a y above or below the plot gives a gain outside the axis range.
            return MinTickGain + (r.Bottom - y) * Math.Max(1, MaxTickGain - MinTickGain) / r.Height;
        }

        private static Peq MakePeq(byte type, uint fc, float gain, float q, byte bypass)
        {
            Peq p = new Peq();
            p.Type = type;
            p.Fc = fc;
            p.Gain = gain;
            p.Q = q;
            p.Bypass = bypass;
            return p;
        }

        private static int HlpIndexOf(string horL)
        {
            // Any string other than "H", null included, selects the LPF at index 1.
            return horL == "H" ? 0 : 1;
        }

        /// <summary>
        /// Places every handle: a band at its Fc and gain, a filter at its Fc on the main curve.
        /// A handle with no frequency yet (Fc 0) or hidden gets an empty rectangle.
        /// </summary>
        private void LayoutItems()
        {
            RectangleF r = PlotRect;
            foreach (EqItem item in EqItems)
            {
                // Selection is worked out again on every layout from SelectType and CurrEqIndex.
                item.IsSelect = _selectType == Select.Eq && item.EqIndex == _currEqIndex;
                // Cleared first, so a skipped handle is neither drawn nor hit by the mouse.
                item.Rectangle = RectangleF.Empty;
                // Skips a band whose index is past the end of MainPeqList (for example after
                // PeqCount shrank) or whose Fc is 0.
                if (!AllVisible || !item.Visible || item.EqIndex < 0 || item.EqIndex >= MainPeqList.Length || MainPeqList[item.EqIndex].Fc == 0)
                    continue;
                Peq p = MainPeqList[item.EqIndex];
                // A gain beyond the axis pins the handle to the plot's top or bottom edge.
                float y = Math.Max(r.Top, Math.Min(r.Bottom, GainToY(p.Gain)));
                item.Rectangle = Around(FreqToX(p.Fc), y, EqItemSize);
            }
            foreach (HlpItem item in HlpItems)
            {
                item.Rectangle = RectangleF.Empty;
                float fc = MainHLpList[HlpIndexOf(item.HorL)].Fc;
                if (!AllVisible || !item.Visible || fc <= 0)
                    continue;
                // A filter handle sits on the main curve's summed response at its corner, so it
                // moves when the bands or the other filter change.
                float y = Math.Max(r.Top, Math.Min(r.Bottom, GainToY(ResponseAt(fc))));
                item.Rectangle = Around(FreqToX(fc), y, HlpItemSize);
            }
        }

        private static RectangleF Around(float x, float y, Size size)
        {
            // Centres a rectangle of the given size on (x, y).
            return new RectangleF(x - size.Width / 2f, y - size.Height / 2f, size.Width, size.Height);
        }

        #endregion

        #region 绘制

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Laid out before drawing, so handles and curves use the same PlotRect.
            LayoutItems();
            DrawGrid(g);
            DrawChannelName(g);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The other channels first, so the main curve stays on top.
            List<int> chns = new List<int>(PeqList.Keys);
            // Adds channels that appear only in HLpList; a missing entry comes back null from
            // TryGetValue, which EqMath.Response treats as no bands or no filters.
            foreach (int chn in HLpList.Keys)
            {
                if (!chns.Contains(chn))
                    chns.Add(chn);
            }
            foreach (int chn in chns)
            {
                Peq[] peqs;
                Hlp[] hlps;
                PeqList.TryGetValue(chn, out peqs);
                HLpList.TryGetValue(chn, out hlps);
                Color c;
                // A channel with no ColorList entry is drawn grey.
                if (!ColorList.TryGetValue(chn, out c))
                    c = Color.Gray;
                DrawCurve(g, CurvePoints(peqs, false, hlps), c, 1.5f, false);
            }
            // Drawn last, filled and with a thicker pen.
            DrawCurve(g, CurvePoints(MainPeqList, AllByPass, MainHLpList), MainCurveColor, 2f, true);
            DrawItems(g);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text is drawn as the channel name, so a change to it repaints.
            Invalidate();
        }

        private void DrawGrid(Graphics g)
        {
            RectangleF r = PlotRect;
            using (Pen bright = new Pen(Color.FromArgb(150, BrightLineColor)))
            using (Pen dark = new Pen(Color.FromArgb(60, DarkLineColor)))
            using (Brush tick = new SolidBrush(TickColor))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
            {
                // Gain lines every TickStept dB, a labelled bright one every SteptGain lines.
                int step = Math.Max(1, (int)TickStept);
                // major is the dB spacing of labelled lines, counted from 0 dB; the loop below
                // walks from MinTickGain in steps of step.
                int major = step * Math.Max(1, (int)SteptGain);
                for (int db = MinTickGain; db <= MaxTickGain; db += step)
                {
                    float y = GainToY(db);
                    bool labelled = db % major == 0;
                    if (labelled || ShowDark)
                        g.DrawLine(labelled ? bright : dark, r.Left, y, r.Right, y);
                    if (labelled)
                        g.DrawString(db.ToString(), TextFont, tick, r.Left - 3, y, right);
                }
                // Frequency lines at 1..9 of every decade, labelled at 2, 5 and 10.
                for (float dec = 10; dec <= 10000; dec *= 10)
                {
                    // Decades 10..10000 times 1..9 give 10..90000 Hz; the range check keeps 20 Hz
                    // to 20 kHz, so the labels run 20, 50, 100, 200, 500, 1k, 2k, 5k, 10k, 20k.
                    for (int m = 1; m <= 9; m++)
                    {
                        float hz = dec * m;
                        if (hz < EqMath.MinFreq || hz > EqMath.MaxFreq)
                            continue;
                        float x = FreqToX(hz);
                        bool labelled = m == 1 || m == 2 || m == 5;
                        if (labelled || ShowDark)
                            g.DrawLine(labelled ? bright : dark, x, r.Top, x, r.Bottom);
                        if (labelled)
                            g.DrawString(FreqText(hz), TextFont, tick, x, r.Bottom + 3, center);
                    }
                }
                g.DrawRectangle(bright, r.Left, r.Top, r.Width, r.Height);
            }
        }

        private static string FreqText(float hz)
        {
            // 2000 becomes "2k", 500 stays "500", 20000 becomes "20k".
            return hz >= 1000 ? (hz / 1000) + "k" : hz.ToString();
        }

        private void DrawChannelName(Graphics g)
        {
            if (string.IsNullOrEmpty(Text))
                return;
            RectangleF r = PlotRect;
            using (Brush b = new SolidBrush(Color.FromArgb(120, ChnFontColor)))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Far })
            {
                // Drawn faintly at the plot's top right, before the curves, so the curves lie over
                // it.
                g.DrawString(Text, ChnFont, b, new RectangleF(r.Left, r.Top + 2, r.Width - 4, r.Height), sf);
            }
        }

        /// <summary>The curve every two pixels across the plot, kept inside it.</summary>
        private PointF[] CurvePoints(Peq[] peqs, bool skipPeq, Hlp[] hlps)
        {
            RectangleF r = PlotRect;
            // One point every two pixels plus one, and at least two so DrawLines has a segment; a
            // 300 px plot gives 151 points spaced 2 px apart.
            int n = Math.Max(2, (int)(r.Width / 2) + 1);
            PointF[] pts = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                float x = r.Left + r.Width * i / (n - 1);
                float db = (float)EqMath.Response(peqs, skipPeq, hlps, XToFreq(x));
                // Clamped to the plot, so steep filter skirts do not run off the grid.
                pts[i] = new PointF(x, Math.Max(r.Top, Math.Min(r.Bottom, GainToY(db))));
            }
            return pts;
        }

        private void DrawCurve(Graphics g, PointF[] pts, Color color, float width, bool fill)
        {
            if (fill)
            {
                // The area between the curve and 0 dB, faintly.
                float y0 = GainToY(0);
                // The polygon starts on the 0 dB line, follows the curve and returns to that line,
                // so boosts fill above it and cuts below it.
                PointF[] poly = new PointF[pts.Length + 2];
                poly[0] = new PointF(pts[0].X, y0);
                Array.Copy(pts, 0, poly, 1, pts.Length);
                poly[poly.Length - 1] = new PointF(pts[pts.Length - 1].X, y0);
                using (Brush b = new SolidBrush(Color.FromArgb(50, color)))
                {
                    g.FillPolygon(b, poly);
                }
            }
            using (Pen pen = new Pen(color, width))
            {
                g.DrawLines(pen, pts);
            }
        }

        private void DrawItems(Graphics g)
        {
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush text = new SolidBrush(FontColor))
            {
                // Filter handles are squares drawn before the bands, so a band handle lies over a
                // filter handle.
                foreach (HlpItem item in HlpItems)
                {
                    if (item.Rectangle.IsEmpty)
                        continue;
                    Color c = item.IsSelect ? ActiveItemColor : item.BackColor;
                    // A bypassed filter's handle keeps its place but turns translucent (alpha
                    // 110).
                    if (MainHLpList[HlpIndexOf(item.HorL)].Bypass != 0)
                        c = Color.FromArgb(110, c);
                    using (Brush b = new SolidBrush(c))
                    {
                        g.FillRectangle(b, item.Rectangle);
                    }
                    g.DrawString(item.Text, BtnTextFont, text, item.Rectangle, sf);
                }
                // The selected band last, so it lies on top.
                List<EqItem> items = new List<EqItem>(EqItems);
                // false sorts before true, so the selected band is drawn after, and so on top of,
                // the others.
                items.Sort((a, b) => a.IsSelect.CompareTo(b.IsSelect));
                for (int i = 0; i < items.Count; i++)
                {
                    EqItem item = items[i];
                    if (item.Rectangle.IsEmpty)
                        continue;
                    // Rect is the whole-pixel copy of where the handle is drawn.
                    item.Rect = Rectangle.Round(item.Rectangle);
                    // Colour in rising priority: ItemColor, then the handle's own BackColor, then
                    // its PeqBtnColorList entry when ItemDiffColor is set, then ActiveItemColor
                    // when selected.
                    Color c = item.BackColor.IsEmpty ? ItemColor : item.BackColor;
                    if (ItemDiffColor && item.EqIndex < PeqBtnColorList.Count)
                        c = PeqBtnColorList[item.EqIndex];
                    if (item.IsSelect)
                        c = ActiveItemColor;
                    // The index is in range here, because LayoutItems gave an empty rectangle to
                    // any handle whose index was not.
                    if (AllByPass || MainPeqList[item.EqIndex].Bypass != 0)
                        c = Color.FromArgb(110, c);
                    using (Brush b = new SolidBrush(c))
                    {
                        g.FillEllipse(b, item.Rectangle);
                    }
                    g.DrawString(item.Text, BtnTextFont, text, item.Rectangle, sf);
                }
            }
        }

        #endregion

        #region 鼠标

        private EqItem HitEqItem(Point pt)
        {
            // The selected band first: it is drawn on top.
            EqItem hit = null;
            // Among overlapping handles the selected one wins; otherwise the first in EqItems
            // wins.
            foreach (EqItem item in EqItems)
            {
                if (item.Rectangle.Contains(pt) && (hit == null || item.IsSelect))
                    hit = item;
            }
            return hit;
        }

        private HlpItem HitHlpItem(Point pt)
        {
            // Hidden handles have empty rectangles, which contain no point, so they never match.
            return HlpItems.Find(it => it.Rectangle.Contains(pt));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Laid out first, so hit tests use current rectangles even if no paint has run
                // since the data changed.
                LayoutItems();
                EqItem eq = HitEqItem(e.Location);
                // A band handle takes the press over a filter handle under the same point.
                HlpItem hlp = eq == null ? HitHlpItem(e.Location) : null;
                if (eq != null)
                {
                    _dragKind = 1;
                    // Keeps the distance between the pointer and the handle's centre, so the
                    // handle does not jump when it is grabbed.
                    _dragOffset = Offset(e.Location, eq.Rectangle);
                    // Setting the field skips CurrEqIndex's own redraw; SelectType's setter on the
                    // next line redraws once.
                    _currEqIndex = eq.EqIndex;
                    SelectType = Select.Eq;
                    // Raised after CurrEqIndex and SelectType are set, so handlers see the pressed
                    // band.
                    EqPressed?.Invoke(this, EventArgs.Empty);
                }
                else if (hlp != null)
                {
                    _dragKind = 2;
                    _dragOffset = Offset(e.Location, hlp.Rectangle);
                    // Only one filter handle is marked as selected at a time.
                    foreach (HlpItem item in HlpItems)
                        item.IsSelect = item == hlp;
                    SelectedHlpItem = hlp;
                    SelectedHlpIndex = HlpItems.IndexOf(hlp);
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        private static PointF Offset(Point pt, RectangleF rect)
        {
            return new PointF(pt.X - (rect.Left + rect.Width / 2), pt.Y - (rect.Top + rect.Height / 2));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Removes the grab offset taken at the press, so the handle's centre follows the
            // pointer.
            float x = e.X - _dragOffset.X;
            float y = e.Y - _dragOffset.Y;
            // Clamped to 20 Hz..20 kHz and rounded to whole Hz before either kind of drag uses it.
            float hz = (float)Math.Round(Math.Max(EqMath.MinFreq, Math.Min(EqMath.MaxFreq, XToFreq(x))));
            // A drag goes on only while its band is selected: a form clears SelectType to end it.
            if (_dragKind == 1 && _selectType == Select.Eq && _currEqIndex < MainPeqList.Length)
            {
                // Clamped to MinGain..MaxGain and rounded to 0.1 dB; a pointer at +17.3 dB on the
                // axis stores 16. If SelectType is cleared mid-drag, later moves fall through to
                // the cursor branch until the release.
                float db = Math.Max(MinGain, Math.Min(MaxGain, YToGain(y)));
                // Only Fc and Gain change; Q, Type and Bypass stay as they were.
                MainPeqList[_currEqIndex].Fc = (uint)hz;
                MainPeqList[_currEqIndex].Gain = (float)Math.Round(db, 1);
                Invalidate();
                PeqMoved?.Invoke(this, EventArgs.Empty);
            }
            else if (_dragKind == 2)
            {
                // Only the filter's Fc moves; its slope and bypass stay as they were.
                int k = HlpIndexOf(SelectedHlpItem.HorL);
                MainHLpList[k].Fc = hz;
                Invalidate();
                HlpMoved?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                // With no drag running, the cursor becomes a hand over any handle, using the
                // rectangles from the last layout.
                Cursor c = HitEqItem(e.Location) != null || HitHlpItem(e.Location) != null ? Cursors.Hand : Cursors.Default;
                // Assigned only when it changes, not on every move.
                if (Cursor != c)
                    Cursor = c;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _dragKind != 0)
            {
                // _dragKind is cleared before the event is raised, so a handler sees no drag
                // running.
                int kind = _dragKind;
                _dragKind = 0;
                if (kind == 1)
                    EqMouseUp?.Invoke(this, EventArgs.Empty);
                else
                    HlpMouseUp?.Invoke(this, EventArgs.Empty);
            }
            base.OnMouseUp(e);
        }

        #endregion
    }
}
