/*
 * Shows one output's delay as a value box, a Bypass toggle button and a caption, with a grey line
 * behind them. The delay is always held in milliseconds in `_value`, `_minValue`, `_maxvalue` and
 * `_stepvalue`. The box shows it in the unit picked from the box's icon menu, and OtherToMs and
 * MsToOther convert at each crossing. Every new value, typed or set in code, is clamped to the
 * limits and snapped by GetValidValue to a whole number of samples at `_fs`. Clicks on the child
 * controls are raised as this control's Click.
 */
namespace AppClient {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WinCtls;

    /// <summary>
    /// 输出延时控件
    /// </summary>
    public partial class OutDelayControl : UserControl, IText {
        /// <summary>
        /// Only stored and returned; nothing in this control reads it.
        /// </summary>
        private string _outputIndex;

        /// <summary>
        /// 构造函数
        /// </summary>
        public OutDelayControl() {
            // Runs first so the child controls exist before their events are wired and before
            // SetColor recolours them.
            InitializeComponent();
            this.txt_value.ValueChanged += txt_value_ValueChanged;
            this.txt_value.GotFocus += new EventHandler(txt_value_GotFocus);
            this.txt_value.LostFocus += new EventHandler(txt_value_LostFocus);

           this.btn_Bypass.Click += btn_ByPass_Click;
            // The Bypass button is skipped because btn_ByPass_Click already calls OnClick, so one
            // press raises Click only once.
            foreach(Control c in this.Controls) {
                if(c.Name == "btn_Bypass") continue;
                c.Click += c_Click;
            }
            SetColor();
        }

        private string _outputText = "Output 1";

        /// <summary>
        /// 标签固定文本
        /// </summary>
        [DescriptionAttribute("标签固定文本")]
        [CategoryAttribute("附加属性")]
        [DefaultValue("")]
        public string OutputText {
            get {
                return _outputText;
            }
            // Only the caption label changes; sizes and positions are updated only when
            // OnSizeChanged runs.
            set {
                _outputText = value;
                this.lbl_text.Text = _outputText;
            }
        }


        private string _unit = "ms";

        /// <summary>
        /// 单位
        /// </summary>
        [DescriptionAttribute("单位")]
        [DefaultValue("ms")]
        [CategoryAttribute("附加属性")]
        public string Unit {
            get {
                return _unit;
            }
            set {
                _unit = value;
                this.txt_value.Unit = _unit;
                // The box shows the value, limits and step in the new unit; the fields stay in ms.
                this.txt_value.Increment = MsToOther(_stepvalue, _unit);
                this.txt_value.MaxValue = MsToOther(_maxvalue, _unit);
                this.txt_value.MinValue = MsToOther(_minValue, _unit);
                this.txt_value.Value = MsToOther(_value, _unit);
            }
        }

        /// <summary>
        /// Held in milliseconds whatever unit the box shows; the box value is derived from it.
        /// </summary>
        private float _value = 0;
        /// <summary>
        /// 当前值
        /// </summary>
        [DefaultValue(0)]
        [DescriptionAttribute("当前值")]
        [CategoryAttribute("附加属性")]
        public float Value {
            get {
                return _value;
            }
            // Clamps to the limits first, so a value outside them is snapped from the nearer
            // limit.
            set {
                float newVal;
                if(value < this._minValue) {//当设置的值小于最小值时重置为最小值
                    newVal = this._minValue;
                }
                else if(value > _maxvalue) {//当设置的值大于最大值时重置为最大值
                    newVal = _maxvalue;
                }
                else {
                    newVal = value;
                }
                float validValue;
                // The snapping direction follows the change: a value below the current one walks
                // down and any other walks up, so a small step is not undone.
                if(newVal < _value) {
                    validValue = GetValidValue(newVal, "-");
                }
                else {
                    validValue = GetValidValue(newVal, "+");
                }
                // Builds a format with Places zeros after the point, e.g. "0.00" for 2. The
                // snapped value is rounded through it, so `_value` keeps no more decimals than the
                // box shows.
                string format = "0.".PadRight(txt_value.Places + 2, '0');
                _value = float.Parse(validValue.ToString(format));
                // Converts back to the unit the box shows; e.g. 1 ms appears as 34 in cm.
                this.txt_value.Value = MsToOther(_value, this.txt_value.Unit);

            }
        }

        private int _places = 2;
        /// <summary>
        /// 小数位
        /// </summary>
        [DescriptionAttribute("小数位")]
        [DefaultValue(2)]
        [CategoryAttribute("附加属性")]
        public int Places {
            get {
                return _places;
            }
            set {
                // Also sets how many decimals the Value setter keeps, since that setter reads
                // `txt_value.Places`.
                _places = value;
                this.txt_value.Places = _places;
            }
        }

        /// <summary>
        /// 表示该控件的输出身份标识
        /// </summary>
        [Category("附加属性")]
        [Description("表示该控件的输出身份标识")]
        public string OutputIndex {
            get {
                return _outputIndex;
            }
            set {
                this._outputIndex = value;
            }
        }

        /// <summary>
        /// 只读
        /// </summary>
        [DefaultValue(false)]
        [DescriptionAttribute("只读")]
        [CategoryAttribute("附加属性")]
        public bool ReadOnly {
            get {
                return this.txt_value.ReadOnly;
            }
            set {
                this.txt_value.ReadOnly = value;
            }
        }

        /// <summary>
        /// In ms. Changing a limit updates the box's limit but does not re-clamp the current Value.
        /// </summary>
        private float _maxvalue = 20;

        /// <summary>
        /// 最大值
        /// </summary>
        [Category("附加属性")]
        [DefaultValue(0)]
        [Description("最大值")]
        public float MaxValue {
            get {
                return this._maxvalue;
            }
            set {
                this._maxvalue = value;
                this.txt_value.MaxValue = MsToOther(this._maxvalue, this.txt_value.Unit)  ;
                
            }
        }

        private float _minValue = 0f;
        /// <summary>
        /// 最小值
        /// </summary>
        [DescriptionAttribute("最小值")]
        [CategoryAttribute("附加属性")]
        public float MinValue {
            get {
                return this._minValue;
            }
            set {
                // Converted into the box's current unit; `_minValue` itself stays in ms.
                this._minValue = value;
                this.txt_value.MinValue = MsToOther(this._minValue, this.txt_value.Unit);
               
            }
        }

        /// <summary>
        /// In ms. Beyond the box's increment, GetValidValue walks by this step, with 0.01 as the
        /// lower bound.
        /// </summary>
        private float _stepvalue = 0.01f;
        /// <summary>
        /// 步进值
        /// </summary>
        [DescriptionAttribute("步进值")]
        [CategoryAttribute("附加属性")]
        public float StepValue {
            get {
                return _stepvalue;
            }
            set {
                _stepvalue = value;
                this.txt_value.Increment = MsToOther(_stepvalue, this.txt_value.Unit);
            }
        }

        private bool _isByPass = false;
        /// <summary>
        /// 指示当前是否ByPass模式
        /// </summary>
        [Category("附加属性")]
        [DefaultValue(false)]
        [Description("指示当前是否ByPass模式")]
        public bool IsByPass {
            get {
                return _isByPass;
            }
            // The button colour shows the state: red while bypassed, the app colour otherwise.
            set {
                if(value) {
                    this.btn_Bypass.BaseColor = Color.Red;
                }
                else {
                    this.btn_Bypass.BaseColor = ControlMess.AppColor;
                }
                _isByPass = value;
            }
        }

        /// <summary>
        /// Entries must match the cases "ms", "cm" or "ft" in the converters; any other name is
        /// passed through unchanged, as if it were ms.
        /// </summary>
        private string[] _unitList = new string[] { "ms" , "cm" , "ft" };

        /// <summary>
        /// 单位列表
        /// </summary>
        [Description("单位列表")]
        [Category("附加属性")]
        [DefaultValue(false)]
        public string[] UnitList {
            get {
                return _unitList;
            }
            set {
                _unitList = value;
            }
        }

        /// <summary>
        /// Samples per millisecond used by GetValidValue. Changing it does not re-snap the current
        /// Value.
        /// </summary>
        private float _fs =48;

        /// <summary>
        /// 延时采样频率
        /// </summary>
        [Category("附加属性")]
        [Description("延时采样频率")]
        public float Fs {
            get {
                return _fs;
            }
            set {
                _fs = value;
            }
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            // Height always follows the value box. Width is never allowed below the label plus the
            // box plus the button plus a 10 px margin.
            this.Height = this.txt_value.Height + 2;
            // With the designer sizes (label 84, box 115, button 60) the minimum width is 84 + 115
            // + 60 + 10 = 269 px.
            if(this.Width < this.lbl_text.Width + this.txt_value.Width + this.btn_Bypass.Width + 10) this.Width = this.lbl_text.Width + this.txt_value.Width + this.btn_Bypass.Width + 10;
            int w = this.Width;
            int space = (w - this.txt_value.Width - this.lbl_text.Width - this.btn_Bypass.Width) / 3;
            this.p_Line.Width = w - this.lbl_text.Width;
            this.p_Line.Location = new Point(0, (this.Height - this.p_Line.Height) / 2);
            this.txt_value.Location = new Point(w - this.txt_value.Width - this.lbl_text.Width - this.btn_Bypass.Width - space * 2, (this.Height - this.txt_value.Height) / 2);
            this.btn_Bypass.Location = new Point(this.txt_value.Right + space, (this.Height - this.btn_Bypass.Height) / 2);
            this.lbl_text.Location = new Point(this.btn_Bypass.Right + space, (this.Height - this.lbl_text.Height) / 2);
        }

        /// <summary>
        /// ByPass按钮事件
        /// </summary>
        [CategoryAttribute("附加属性")]
        [DescriptionAttribute("ByPass按钮事件")]
        public event EventHandler ByPassButtonClick;
        /// <summary>
        /// Raises Click, flips IsByPass and only then raises ByPassButtonClick. Handlers therefore
        /// see the new state.
        /// </summary>
        private void btn_ByPass_Click(object sender, EventArgs e) {
            this.OnClick(e);
            if(IsByPass) {
                IsByPass = false;
            }
            else {
                IsByPass = true;
            }
            if(ByPassButtonClick != null) {
                ByPassButtonClick(this, e);
            }
        }

        /// <summary>
        /// Focus changes on the box are passed on as this control's focus events only while it is
        /// editable.
        /// </summary>
        private void txt_value_GotFocus(object sender , EventArgs e) {
            if(this.ReadOnly) return;
            this.OnGotFocus(e);
        }

        private void txt_value_LostFocus(object sender , EventArgs e) {
            if(this.ReadOnly) return;
            this.OnLostFocus(e);
        }

        /// <summary>
        /// Converts the box value to ms and runs it through the Value setter, which clamps, snaps
        /// and writes the result back to the box. ValueChanged is then raised.
        /// </summary>
        private void txt_value_ValueChanged(object sender , EventArgs e) {
            Value = OtherToMs(txt_value.Value, txt_value.Unit);
            if(ValueChanged != null) ValueChanged(this, e);
        }

        /// <summary>
        /// Value改变事件
        /// </summary>
        [Description("Value改变事件")]
        [CategoryAttribute("附加属性")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// Forwards clicks on the label, line and value box as this control's Click.
        /// </summary>
        private void c_Click(object sender , EventArgs e) {
            this.OnClick(e);
        }

        /// <summary>
        /// Rebuilds the unit menu on each open, so it always shows the current value. Each item's
        /// Tag holds the value in that unit as formatted text.
        /// </summary>
        private void txt_value_IconClick(object sender , EventArgs e) {
            this.Cmenu.Items.Clear();
            this.Cmenu.Height = 5;
            this.Cmenu.Width = this.txt_value.Width - 2;
            string format = "0.".PadRight(txt_value.Places + 2, '0');
            // Each item is 22 px high on top of a 5 px base, so the default three units give a 71
            // px menu.
            foreach(string x in this._unitList) {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.AutoSize = false;
                item.Size = new System.Drawing.Size(this.Cmenu.Width - 1, 22);
                float ds = this.MsToOther(this._value, x);
                item.Text = ds.ToString(format) + x;
                item.Name = x;
                item.Tag = ds.ToString(format);
                this.Cmenu.Height += 22;
                item.TextAlign = ContentAlignment.MiddleCenter;
                item.Click += new EventHandler(item_Click);
                // Marks the unit the box shows now.
                if(x == txt_value.Unit) {//等于当前值设置
                    item.Checked = true;
                }
                this.Cmenu.Items.Add(item);
            }
            // Opens just below the value box, aligned with its left edge.
            this.Cmenu.Show(this.txt_value, 1, this.txt_value.Height);
        }

        /// <summary>
        /// 将当前时间由其它单格转成毫秒
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        private float OtherToMs(float currentV , string unit) {
            // Sound is taken as 340 mm per ms. A distance in cm becomes mm (×10) and is then
            // divided by 340, so 34 cm gives 1 ms; one foot gives 304.8 / 340 ≈ 0.896 ms.
            float factor;
            float result = currentV;
            float mmPerFoot = 304.8F;//1英尺=12英寸；1英寸=2.54厘米
            switch(unit) {
            case "ms":
                break;
            case "cm":
                factor = 1 / 340F;//声
                result = currentV * 10 * factor;
                break;
            case "ft":
                factor = mmPerFoot / 340f;//声
                result = currentV * factor;
                break;
            }
            return result;
        }

        /// <summary>
        ///  将毫秒转成其它对应的值
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        private float MsToOther(float currentV , string unit) {
            // Inverse of OtherToMs with the same factors: 1 ms gives 1 / (1/340) / 10 = 34 cm, or
            // 340 / 304.8 ≈ 1.116 ft.
            float factor;
            float result = currentV;
            float mmPerFoot = 304.8F;//1英尺=12英寸；1英寸=2.54厘米
            switch(unit) {
            case "ms":
                break;
            case "cm":
                factor = 1 / 340F;//声
                result = (currentV / factor) / 10F;
                break;
            case "ft":
                factor = mmPerFoot / 340f;//声
                result = currentV / factor;
                break;
            }
            return result;
        }

        /// <summary>
        /// Snaps a delay in ms to the grid set by the sampling rate and rounds it to two decimals.
        /// The loop walks the value one step (StepValue, at least 0.01) in the direction of travel
        /// while the rounded result equals the value one step below or above. For example, with
        /// _fs = 48 and oldVal = 1.004, samples = 48.192 snaps to 48 samples and valid =
        /// round(48 × 100 / 48)/100 = 1.00. This is compared with round(1.004 - 0.01, 2) = 0.99
        /// and round(1.014, 2) = 1.01, neither matches, so 1.00 is returned.
        /// </summary>
        private float GetValidValue(float oldVal , string symbol) {//48为固定的采样波特率，这里方便后面修改
            float samples;
            float valid;
            // The walk steps by at least 0.01 ms, so a zero or tiny StepValue cannot stall the
            // loop.
            float step = Math.Max(StepValue, 0.01f);
            while(true) {
                samples = oldVal * _fs;
                // Rounds the delay to whole samples, converts back to ms and rounds that to two
                // decimals.
                valid = Convert.ToSingle((Math.Round(Math.Round(samples) * 100 / _fs)) / 100d);
                float below = Convert.ToSingle(Math.Round(oldVal - step, 2));
                float above = Convert.ToSingle(Math.Round(oldVal + step, 2));
                // When the snap lands on a neighbour one step away, it would take the value back
                // where it came from. The input is moved one step further in the direction of
                // travel and snapped again.
                if(valid != below && valid != above) break;
                //当新值等于小值时继续向下减，向上加，
                if(symbol == "+") {
                    oldVal += step;
                }
                else {
                    oldVal -= step;
                    // Walking down stops once the input drops below zero, returning the last snap.
                    if(oldVal < 0) return valid;
                }
             }
            return valid;
        }

        /// <summary>
        /// 选择项改变时触发
        /// </summary>
        [Category("附加属性")]
        [Description("选择项改变时触发")]
        public event EventHandler SelectChanged;
        private void item_Click(object sender , EventArgs e) {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            bool ischanged = false;
            // Compared before Unit is assigned, so SelectChanged fires only when the chosen unit
            // differs from the current one.
            if(this.Unit != item.Name) ischanged = true;
            this.Unit = item.Name;
            txt_value.Increment = MsToOther(this._stepvalue, item.Name);
            txt_value.MaxValue = MsToOther(this._maxvalue, item.Name);
            txt_value.MinValue = MsToOther(this._minValue, item.Name);
            // Takes the value shown in the menu item, which was computed from `_value` and
            // formatted when the menu opened.
            txt_value.Value = float.Parse(item.Tag.ToString());
            if(ischanged && SelectChanged != null) {
                SelectChanged(this, e);
            }
        }

        #region lable 名称的设置，方便ini文件记录
        /// <summary>
        /// Returns "name|text" for the Bypass button only, e.g. "btn_Bypass|Bypass", in the same
        /// format SetLableText reads.
        /// </summary>
        public string GetLableText() {
            string result = "";
            result += this.btn_Bypass.Name + "|" + this.btn_Bypass.Text;
            return result;
        }

        /// <summary>
        /// Expects "name|text" pairs separated by ';'. Null or empty input does nothing, and any
        /// exception while applying the pairs is swallowed.
        /// </summary>
        public void SetLableText(string NameAndTexts) {
            try {
                if(string.IsNullOrEmpty(NameAndTexts)) return;
                string NameAndText = NameAndTexts;
                string[] nameslist = NameAndText.Split(';');
                foreach(string name in nameslist) {
                    string[] names = name.Split('|');
                    // Pairs without a '|' are skipped. Extra '|' parts beyond the second are
                    // ignored.
                    if(names.Length < 2) continue;//"|"两边要有命名
                    // Searches child controls recursively by name and sets the text of the first
                    // match only.
                    Control[] control = this.Controls.Find(names[0], true);
                    if(control.Length == 0 || control[0] == null) continue;
                    control[0].Text = names[1];
                }
            }
            catch {

            }
        }
        #endregion


        /// <summary>
        /// Called from the constructor and usable later to repaint with the current app colours.
        /// The menu's hover colour is derived from the app colour and reused for its splitter and
        /// border.
        /// </summary>
        public void SetColor() {
            Color color = ControlMess.AppColor;
            this.lbl_text.BackColor = color;
            this.lbl_text.ForeColor = ControlMess.TextColor;
            this.Cmenu.ItemHover = RenderHelper.GetColor(color, 0, -35, -24, -9);
            this.Cmenu.ItemPressed = color;
            this.Cmenu.TitleColor = color;
            this.Cmenu.ItemSplitter = this.Cmenu.ItemHover;
            this.Cmenu.ItemBorder = this.Cmenu.ItemHover;
        }

    }
}
