/*
 * A delay-entry user control. A numeric box shows the delay, a button below it toggles a bypass
 * state, and a drop-down menu switches the shown unit among ms, cm and ft. The delay and its
 * limits are kept in milliseconds. Every value typed into the box is converted back to ms and goes
 * through the Value setter. That setter clamps it to the ms limits, snaps it to whole samples at
 * Fs and rounds it to the box's decimal places, then writes it back in the current unit. MsToOther
 * and OtherToMs must stay exact inverses for each unit, or values drift on each round trip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WinCtls;
namespace AppClient
{
    public partial class DelayControl1 : UserControl, WinCtls.IText
    {
        /// <summary>
        /// Identifier held only for callers; nothing in this control reads it.
        /// </summary>
        private string _outputIndex;

        private string _unit = "ms";
        /// <summary>
        /// _value, _maxvalue, _minValue and _stepvalue are in milliseconds whatever Unit is; only
        /// txt_value holds converted figures.
        /// </summary>
        private float _value = 0;
        private int _places = 2;
        private float _maxvalue = 20.00f;
        private float _minValue = 0.00f;
        private float _stepvalue = 0.01f;
        private Color _btnColor = Color.FromArgb(192, 192, 192);
        private bool _isByPass = false;
        /// <summary>
        /// Units offered by the drop-down menu, in order. A name other than ms, cm or ft converts
        /// with no change in either direction.
        /// </summary>
        private string[] _unitList = new string[] { "ms", "cm", "ft" };
        /// <summary>
        /// Multiplier from ms to a sample count in GetValidValue; at 48, one sample is 1/48 ≈
        /// 0.0208 ms.
        /// </summary>
        private float _fs = 48f;

        public DelayControl1()
        {
            InitializeComponent();
            txt_value.ValueChanged += new EventHandler(txt_value_ValueChanged);
            txt_value.GotFocus += new EventHandler(txt_value_GotFocus);
            txt_value.LostFocus += new EventHandler(txt_value_LostFocus);
            btn_Bypass.Click += new EventHandler(btn_ByPass_Click);
            // Forwards clicks from the box to this control's Click. The bypass button is skipped
            // because its own handler already calls OnClick, and Cmenu is not among Controls.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Name == "btn_Bypass")
                    continue;
                ctrl.Click += new EventHandler(c_Click);
            }
            // SetColor replaces the designer's menu colors with ones taken from the app color;
            // Inilit then sets the starting layout.
            SetColor();
            Inilit();
        }



        #region 属性

        [Description("单位"), DefaultValue("ms"), Category("附加属性")]
        public string Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                _unit = value;
                txt_value.Unit = _unit;
                // The box shows the value, limits and step in the new unit; the fields stay in ms.
                txt_value.Increment = MsToOther(_stepvalue, _unit);
                txt_value.MaxValue = MsToOther(_maxvalue, _unit);
                txt_value.MinValue = MsToOther(_minValue, _unit);
                txt_value.Value = MsToOther(_value, _unit);
            }
        }

        [Description("当前值"), DefaultValue(0), Category("附加属性")]
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                float newVal;
                // Clamping is done in ms against the stored limits, before any unit conversion.
                if (value < _minValue)
                {
                    newVal = _minValue;
                }
                else if (value > _maxvalue)
                {
                    newVal = _maxvalue;
                }
                else
                {
                    newVal = value;
                }
                float validValue;
                // The direction tells GetValidValue which way to walk when snapping lands on a
                // neighbouring step. So moving up from 1.00 to 1.01 gives 1.02 instead of falling
                // back to 1.00.
                if (newVal < _value)
                {
                    validValue = GetValidValue(newVal, "-");
                }
                else
                {
                    validValue = GetValidValue(newVal, "+");
                }
                // Places 2 gives the format "0.00" (length Places + 2). The string round trip cuts
                // _value to the same decimals the box shows.
                string format = "0.".PadRight(txt_value.Places + 2, '0');
                _value = float.Parse(validValue.ToString(format));
                txt_value.Value = MsToOther(_value, txt_value.Unit);
            }
        }

        [Description("小数位"), DefaultValue(2), Category("附加属性")]
        public int Places
        {
            get
            {
                return _places;
            }
            set
            {
                _places = value;
                // The Value setter reads txt_value.Places, so this keeps both in step.
                txt_value.Places = _places;
            }
        }

        [Category("附加属性"), Description("表示该控件的输出身份标识")]
        public string OutputIndex
        {
            get
            {
                return _outputIndex;
            }
            set
            {
                _outputIndex = value;
            }
        }

        [Description("只读"), DefaultValue(false), Category("附加属性")]
        public bool ReadOnly
        {
            get
            {
                return txt_value.ReadOnly;
            }
            set
            {
                txt_value.ReadOnly = value;
            }
        }

        [Category("附加属性"), DefaultValue(0), Description("最大值")]
        public float MaxValue
        {
            get
            {
                return _maxvalue;
            }
            set
            {
                _maxvalue = value;
                // Only the box limit is converted; the stored _value is not re-clamped until Value
                // is next set.
                txt_value.MaxValue = MsToOther(_maxvalue, txt_value.Unit);
            }
        }

        [Description("最小值"), Category("附加属性")]
        public float MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
                txt_value.MinValue = MsToOther(_minValue, txt_value.Unit);
            }
        }

        [Category("附加属性"), Description("步进值")]
        public float StepValue
        {
            get
            {
                return _stepvalue;
            }
            set
            {
                _stepvalue = value;
                txt_value.Increment = MsToOther(_stepvalue, txt_value.Unit);
            }
        }

        [Category("附加属性"), DefaultValue(typeof(Color)), Description("旁通按钮正常背景色")]
        public Color ButtonColor
        {
            get
            {
                return _btnColor;
            }
            set
            {
                _btnColor = value;
                // While bypassed the button stays red, so a new color shows only once bypass is
                // turned off.
                if (_isByPass)
                {
                    btn_Bypass.BaseColor = Color.Red;
                }
                else
                {
                    btn_Bypass.BaseColor = _btnColor;
                }
            }
        }

        [Description("指示当前是否ByPass模式"), DefaultValue(false), Category("附加属性")]
        public bool IsByPass
        {
            get
            {
                return _isByPass;
            }
            set
            {
                // ButtonColor reads _isByPass to choose between red and _btnColor.
                if (value)
                {
                    btn_Bypass.BaseColor = Color.Red;
                }
                else
                {
                    btn_Bypass.BaseColor = _btnColor;
                }
                _isByPass = value;
            }
        }

        [Description("单位列表"), DefaultValue(false), Category("附加属性")]
        public string[] UnitList
        {
            get
            {
                return _unitList;
            }
            set
            {
                // Read each time the menu opens, so a new list appears on the next icon click.
                _unitList = value;
            }
        }

        [Category("附加属性"), Description("延时采样频率")]
        public float Fs
        {
            get
            {
                return _fs;
            }
            set
            {
                // Affects only later Value assignments; the current _value is not re-snapped.
                _fs = value;
            }
        }
        #endregion

        #region 事件
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Layout is redone after every resize, which also overrides any height set from
            // outside.
            Inilit();
        }
        private void Inilit()
        {
            int gap = 4;
            // Width is only raised to fit the box, never lowered.
            if (Width < txt_value.Width)
                Width = txt_value.Width;
            // Height follows the children: with the designer sizes, 25 + 23 + 4 + 5 = 57.
            Height = txt_value.Height + btn_Bypass.Height + gap + 5;

            txt_value.Top = 0;
            btn_Bypass.Top = txt_value.Bottom + gap;
            btn_Bypass.Left = txt_value.Left + 1;
        }
        [Category("附加属性"), Description("ByPass按钮事件")]
        public event EventHandler ByPassButtonClick;
        private void btn_ByPass_Click(object sender, EventArgs e)
        {
            // The control's Click is raised before the toggle and ByPassButtonClick after it, so
            // that event's handlers read the new IsByPass.
            OnClick(e);
            if (IsByPass)
            {
                IsByPass = false;
            }
            else
            {
                IsByPass = true;
            }
            if (ByPassButtonClick != null)
            {
                ByPassButtonClick(this, e);
            }
        }

        private void txt_value_GotFocus(object sender, EventArgs e)
        {
            // Focus changes are passed on to this control only while the box is editable.
            if (ReadOnly) return;
            OnGotFocus(e);
        }
        private void txt_value_LostFocus(object sender, EventArgs e)
        {
            if (ReadOnly) return;
            OnLostFocus(e);
        }
        private void txt_value_ValueChanged(object sender, EventArgs e)
        {
            // The box value is in its current unit. Converting it to ms and going through the
            // Value setter applies clamping, sample snapping and rounding; for example, 34 cm
            // becomes 1 ms.
            Value = OtherToMs(txt_value.Value, txt_value.Unit);
            // In this class ValueChanged is raised only from this handler.
            if (ValueChanged != null)
                ValueChanged(this, e);
        }
        /// <summary>
        /// 手动Value改变触发
        /// </summary>
        [Category("附加属性"), Description("Value改变事件")]
        public event EventHandler ValueChanged;

        private void c_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void txt_value_IconClick(object sender, EventArgs e)
        {
            // The menu is rebuilt on every open. Old items are cleared, and the height starts at 5
            // and grows by 22 per unit, so three units give 71.
            Cmenu.Items.Clear();
            Cmenu.Height = 5;
            Cmenu.Width = txt_value.Width - 2;
            string formatstr = "0.".PadRight(txt_value.Places + 2, '0');
            foreach (string str in _unitList)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.AutoSize = false;
                item.Size = new System.Drawing.Size(this.Cmenu.Width - 1, 22);
                // Each item shows the current ms value in its own unit at the box's decimals; 1 ms
                // shows as 34.00cm or 1.12ft. Name keeps the unit and Tag keeps the bare number
                // for item_Click.
                float f = MsToOther(_value, str);
                item.Text = f.ToString(formatstr) + str;
                item.Name = str;
                item.Tag = f.ToString(formatstr);
                Cmenu.Height += 22;
                item.TextAlign = ContentAlignment.MiddleCenter;
                item.Click += new EventHandler(item_Click);
                if (str == txt_value.Unit)
                {
                    item.Checked = true;
                }
                Cmenu.Items.Add(item);
            }
            // Opens just under the box, one pixel in from its left edge.
            Cmenu.Show(txt_value, 1, txt_value.Height);
        }

        /// <summary>
        /// Converts a figure in the given unit to ms. For cm it multiplies by 10 and divides by 340
        /// (34 cm gives 1 ms); for ft it multiplies by 304.8/340 (1 ft ≈ 0.8965 ms). Any other
        /// unit, ms included, returns the input unchanged.
        /// </summary>
        private float OtherToMs(float currentV, string unit)
        {
            float factor;
            float ms = currentV;
            float mmPerFoot = 304.8f;

            switch (unit)
            {
                case "ms":
                    break;
                case "cm":
                    factor = 1f / 340;
                    ms = currentV * 10f * factor;
                    break;
                case "ft":
                    factor = mmPerFoot / 340;
                    ms = currentV * factor;
                    break;
            }
            return ms;
        }
        /// <summary>
        /// Inverse of OtherToMs: 1 ms gives 34 cm or about 1.1155 ft, and unknown units pass
        /// through unchanged.
        /// </summary>
        private float MsToOther(float currentV, string unit)
        {
            float factor;
            float result = currentV;
            float mmPerFoot = 304.8f;

            switch (unit)
            {
                case "ms":
                    break;
                case "cm":
                    factor = 1f / 340;
                    result = currentV / factor / 10f;
                    break;
                case "ft":
                    factor = mmPerFoot / 340;
                    result = currentV / factor;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Snaps oldVal to whole samples at _fs and rounds it to two decimals. If the result
        /// equals the rounded value one step below or above, it keeps walking oldVal by the step
        /// in the symbol's direction. The step is at least 0.01, the precision compared. Walking
        /// down stops once oldVal goes below 0 and returns the last rounded value.
        /// </summary>
        private float GetValidValue(float oldVal, string symbol)
        {
            float valid;
            float step = Math.Max(StepValue, 0.01f);
            while (true)
            {
                float samples = oldVal * _fs;
                // At Fs 48, 1.01 ms is 48.48 samples. That rounds to 48, and 48 × 100 / 48 = 100
                // gives 1.00.
                valid = Convert.ToSingle(Math.Round(Math.Round(samples) * 100f / _fs) / 100.00);
                float below = Convert.ToSingle(Math.Round(oldVal - step, 2));
                float above = Convert.ToSingle(Math.Round(oldVal + step, 2));
                // Here 1.00 equals the rounded value one step below 1.01, so with "+" the loop
                // retries at 1.02. That gives 48.96 → 49 samples → 102.08 → 1.02, which matches
                // neither neighbour and is returned.
                if (valid != below && valid != above)
                {
                    break;
                }
                if (symbol == "+")
                {
                    oldVal += step;
                }
                else
                {
                    oldVal -= step;
                    if (oldVal < 0f)
                    {
                        return valid;
                    }
                }
            }
            return valid;
        }

        [Description("选择项改变时触发"), Category("附加属性")]
        public event EventHandler SelectChanged;
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            bool change = false;
            // Compared before Unit is assigned, so SelectChanged fires only when a different unit
            // is picked.
            if (Unit != item.Name)
                change = true;
            // The Unit setter converts step and limits. The box value is then taken from the
            // item's Tag, so it equals the figure shown on the menu.
            Unit = item.Name;
            txt_value.Increment = MsToOther(_stepvalue, item.Name);
            txt_value.MaxValue = MsToOther(_maxvalue, item.Name);
            txt_value.MinValue = MsToOther(_minValue, item.Name);
            txt_value.Value = float.Parse(item.Tag.ToString());
            if (change && SelectChanged != null)
            {
                SelectChanged(this, e);
            }
        }
        #endregion
        #region IText接口成员
        /// <summary>
        /// Returns one Name|Text pair for the bypass button, such as btn_Bypass|Bypass, in the
        /// format SetLableText reads.
        /// </summary>
        public String GetLableText()
        {
            String tmp = "";
            tmp += btn_Bypass.Name + "|" + btn_Bypass.Text;
            return tmp;
        }
        public void SetLableText(String NameAndTexts)
        {
            // Any exception is swallowed, so entries applied before a failure keep their new text.
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts)) return;

                // Entries are separated by ';' and split on '|' into a control name and a text.
                // Entries with fewer than two parts, or with no matching control, are skipped.
                string[] arry = NameAndTexts.Split(';');
                foreach (string c in arry)
                {
                    string[] cArry = c.Split('|');
                    if (cArry.Length < 2)
                    {
                        continue;
                    }
                    // The search includes nested controls, and only the first match is renamed.
                    Control[] cs = this.Controls.Find(cArry[0], true);
                    if (cs.Length == 0) continue;
                    Control tmp = cs[0];
                    if (tmp == null) continue;
                    tmp.Text = cArry[1];
                }

            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        ///改变控件颜色方案
        /// </summary>
        public void SetColor()
        {
            // RenderHelper derives the hover color from the app color; splitter and border reuse
            // it, while pressed and title use the app color itself. Colors are copied at call
            // time, so a later app color change needs another call.
            Color c1 = ControlMess.AppColor;
            this.Cmenu.ItemHover = RenderHelper.GetColor(c1, 0, -35, -24, -9);
            this.Cmenu.ItemPressed = c1;
            this.Cmenu.TitleColor = c1;
            this.Cmenu.ItemSplitter = this.Cmenu.ItemHover;
            this.Cmenu.ItemBorder = this.Cmenu.ItemHover;
        }
    }
}
