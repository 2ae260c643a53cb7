/*
 * Paints a stacked bar meter entirely in OnPaint from the range, the segment count and the current
 * level. Each setter goes through Repaint, which holds back invalidation between BeginInit and
 * EndInit so designer initialisation draws only once, at EndInit. CurState is only stored and read
 * back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// A vertical level meter from MinValue (bottom) to MaxValue (top) in StepCount segments.
    /// Segments up to Value light up: green, yellow from 6 dB below 0, red above 0. Unlit
    /// segments show BackColor.
    /// </summary>
    public class MyOutputLevel : UserControl, ISupportInitialize
    {
        private uint _curState;
        private float _minValue = -60;
        private float _maxValue = 15;
        private float _value = -60;
        private int _stepCount = 12;
        private bool _initializing;

        public MyOutputLevel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(15, 200);
        }

        #region 属性

        public uint CurState
        {
            get { return _curState; }
            set { _curState = value; }
        }

        [Category("附加属性"), Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                Repaint();
            }
        }

        [Category("附加属性"), Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                Repaint();
            }
        }

        [Category("附加属性"), Description("当前电平")]
        public float Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Repaint();
            }
        }

        [Category("附加属性"), Description("格数")]
        public int StepCount
        {
            get { return _stepCount; }
            set
            {
                _stepCount = value;
                Repaint();
            }
        }

        #endregion

        private void Repaint()
        {
            if (!_initializing)
                Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            // This guards the divisions below against a StepCount of zero or less; such a count
            // draws one segment.
            int count = Math.Max(1, _stepCount);
            float range = _maxValue - _minValue;
            // An empty or reversed range leaves just the cleared background.
            if (range <= 0)
                return;
            float step = range / count;
            int height = ClientSize.Height;
            using (Pen gap = new Pen(RenderHelper.GetColor(BackColor, 0, -60, -60, -60)))
            {
                for (int i = 0; i < count; i++)
                {
                    // Segment edges come from integer division of the height. At 200 pixels and 12
                    // segments, segment 0 runs from 184 to 200 and the top one ends at 0, so
                    // rounding never leaves a gap.
                    int bottom = height - (int)((float)i * height / count);
                    int top = height - (int)((float)(i + 1) * height / count);
                    // A segment lights once the level passes its middle.
                    float middle = _minValue + step * (i + 0.5f);
                    if (_value >= middle)
                    {
                        float upper = _minValue + step * (i + 1);
                        // The colour follows the segment's upper edge. With -60 to 15 in 12
                        // segments each step is 6.25: segment 9 (upper 2.5) is red, segment 8
                        // (upper -3.75) yellow, and segment 7 (upper -10) green. A level of -3
                        // lights segments 0 to 8, since segment 9's middle is -0.625.
                        Color color = upper > 0 ? Color.Red : (upper > -6 ? Color.Yellow : Color.Lime);
                        using (SolidBrush brush = new SolidBrush(color))
                        {
                            g.FillRectangle(brush, 0, top, ClientSize.Width, bottom - top);
                        }
                    }
                    // A separator in a colour derived from BackColor through RenderHelper.GetColor
                    // is drawn at every segment's top, lit or not.
                    g.DrawLine(gap, 0, top, ClientSize.Width, top);
                }
            }
        }

        #region ISupportInitialize

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            // One repaint picks up every value set during initialisation.
            Invalidate();
        }

        #endregion
    }
}
