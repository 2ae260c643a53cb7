/*
 * Lets a user view and edit one input's delay through a label, a toggle button and an up-down text
 * box laid out on a grey line. The delay, its limits and its step are kept in milliseconds in the
 * fields, while the text box shows them converted into the chosen unit (ms, or cm and ft at 340
 * m/s). Edits in the box come back through OtherToMs into the Value setter, which clamps the value
 * and snaps it to whole samples at Fs. The unit is picked from a context menu rebuilt each time
 * the box's icon is clicked, and the button flips IsByPass. Child clicks, focus changes and value
 * changes are raised again as this control's own events.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AppClient
{
    /// <summary>
    /// 输入延时控件（专门用于控制输入延时）
    /// </summary>
    public class InDelayControl : UserControl, WinCtls.IText
    {
        #region 类的属性

        /// <summary>
        /// 输入固定标签名
        /// </summary>
        [Category("附加属性")]
        [Description("标签固定文本")]
        [DefaultValue("")]
        public string InputText
        {
            get { return _inputText; }
            set
            {
                _inputText = value;
                // The text goes straight to the label; the field only keeps a copy for the getter.
                lbl_text.Text = _inputText;
            }
        }
        //默认为InputA
        private string _inputText = "Input A";

        /// <summary>
        /// 输入索引（用于区分AD/DA/SPDIF的输入标识）
        /// </summary>
        [Category("附加属性")]
        [Description("表示该控件的输入身份标识")]
        public string InputIndex
        {
            get { return _inputIndex; }
            set { _inputIndex = value; }
        }
        private string _inputIndex;


        /// <summary>
        /// 当前单位
        /// </summary>
        [Category("附加属性")]
        [Description("单位")]
        [DefaultValue("ms")]
        public string Unit
        {
            get { return _unit; }
            set
            {
                _unit = value;
                // The unit string is passed to the box as is; MsToOther returns values unchanged
                // for any unit it does not know.
                txt_value.Unit = _unit;
                // The box shows the value, limits and step in the new unit; the fields stay in ms.
                txt_value.Increment = MsToOther(_stepvalue, _unit);
                txt_value.MaxValue = MsToOther(_maxvalue, _unit);
                txt_value.MinValue = MsToOther(_minValue, _unit);
                txt_value.Value = MsToOther(_value, _unit);
            }
        }
        private string _unit = "ms";
        
        /// <summary>
        /// 当前数值 取值范围0-20
        /// </summary>
        [Category("附加属性")]
        [Description("当前值")]
        [DefaultValue(0)]
        public float Value
        {
            get { return _value; }
            set
            {
                // Clamps to MinValue..MaxValue first, so snapping starts from an in-range value;
                // with the default 0..20, setting 25 becomes 20.
                float newVal;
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
                // A value below the current one is snapped downwards, and an equal or higher one
                // upwards, so a single arrow step does not fall back to where it started.
                if (newVal < _value)
                {
                    validValue = GetValidValue(newVal, "-");
                }
                else
                {
                    validValue = GetValidValue(newVal, "+");
                }
                // 小数位扩2位
                string format = "0.".PadRight(this.txt_value.Places + 2, '0');
                _value = float.Parse(validValue.ToString(format));
                // The box gets the value in its own unit, e.g. 1.02 ms shows as 34.68 when the
                // unit is cm.
                this.txt_value.Value = MsToOther(_value, this.txt_value.Unit);
            }
        }
        //默认值0
        private float _value = 0;

        /// <summary>
        /// 小数位
        /// </summary>
        [Category("附加属性")]
        [DefaultValue(2)]
        [Description("小数位")]
        public int Places
        {
            get { return _places; }
            set 
            { 
                // Both the Value setter and the unit menu read txt_value.Places, so this also sets
                // their rounding.
                _places = value;
                this.txt_value.Places = _places;
            }
        }
        //默认2位
        private int _places = 2;

        /// <summary>
        /// 只读
        /// </summary>
        [Category("附加属性")]
        [Description("只读")]
        [DefaultValue(true)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                // Read-only hides the button and the box, leaving the label and the line; it also
                // stops focus events from being raised again.
                this.btn_Bypass.Visible = !_readOnly;
                this.txt_value.Visible = !_readOnly;
            }
        }
        private bool _readOnly = true;

        /// <summary>
        /// 最大值
        /// </summary>
        [Category("附加属性")]
        [Description("最大值")]
        [DefaultValue(0)]
        public float MaxValue
        {
            get { return this._maxvalue; }
            set { this._maxvalue = value;
            // Only the limit changes here; the current Value is clamped against it the next time
            // Value is set.
            this.txt_value.MaxValue = MsToOther(this._maxvalue, this.txt_value.Unit);
            }
        }
        //默认值20
        private float _maxvalue = 20;

        /// <summary>
        /// 最小值
        /// </summary>
        [Category("附加属性")]
        [Description("最小值")]
        public float MinValue
        {
            get { return this._minValue; }
            set { 
                _minValue = value;
                this.txt_value.MinValue = MsToOther(this._minValue, this.txt_value.Unit);
            }
        }
        //默认值0
        private float _minValue = 0;

        /// <summary>
        /// 步进值
        /// </summary>
        [Category("附加属性")]
        [Description("步进值")]
        [DefaultValue(10)]
        public float StepValue
        {
            get { return _stepvalue; }
            set 
            {
                // The ms step is also the stride GetValidValue walks by, with a floor of 0.01.
                _stepvalue = value;
                this.txt_value.Increment = MsToOther(this._stepvalue, this.txt_value.Unit);
            }
        }
        //默认值0.01
        private float _stepvalue = 0.01f;

        /// <summary>
        /// 指示当前是否ByPass模式
        /// </summary>
        [Category("附加属性")]
        [Description("指示当前是否ByPass模式")]
        [DefaultValue(false)]
        public bool IsByPass
        {
            get { return _isByPass; }
            set
            {
                if (value)
                {
                    // Red marks bypass as on; off restores the theme colour.
                    btn_Bypass.BaseColor = Color.Red;
                }
                else
                {
                    btn_Bypass.BaseColor = WinCtls.ControlMess.AppColor;
                }
                _isByPass = value;
            }
        }
        private bool _isByPass = false;

        /// <summary>
        /// 单位列表
        /// </summary>
        [Category("附加属性")]
        [Description("单位列表")]
        [DefaultValue(false)]
        public string[] UnitList
        {
            get { return _unitList; }
            set { _unitList = value; }
        }
        /// <summary>
        /// Each entry becomes one item in the unit menu; only "ms", "cm" and "ft" are converted, so
        /// other names show the ms number unchanged.
        /// </summary>
        private string[] _unitList = { "ms", "cm", "ft" };

        /// <summary>
        /// 采样频率
        /// </summary>
        [Category("附加属性")]
        [Description("延时采样频率")]
        public float Fs
        {
            get { return _fs; }
            // Value × Fs is the sample count used for snapping, so the default 48 gives steps of
            // 1/48 ms.
            set { _fs = value; }
        }
        //默认音频采样频率
        private float _fs = 48;
        #endregion

        #region 构造

        /// <summary>
        /// 控制开启delay模块
        /// </summary>
        public InDelayControl()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent so the child controls exist.
            this.txt_value.ValueChanged += new EventHandler(txt_value_ValueChanged);
            this.txt_value.GotFocus += new EventHandler(txt_value_GotFocus);
            this.txt_value.LostFocus += new EventHandler(txt_value_LostFocus);
            this.btn_Bypass.Click += new EventHandler(btn_ByPass_Click);
            // Clicks on the label, line and box become this control's Click; the button is skipped
            // because btn_ByPass_Click already raises Click, which would otherwise fire twice.
            foreach (Control c in this.Controls)
            {
                if (c.Name == "btn_Bypass") continue;
                c.Click += new EventHandler(c_Click);
            }
            // Replaces the designer colours with the application theme.
            SetColor();
        }
        #endregion

        #region 类的方法
        /// <summary>
        /// 重新绘制时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The height always follows the text box. The width is never less than the label plus
            // the text box plus the button plus 10 pixels.
            this.Height = this.txt_value.Height + 2;
            if (this.Width < this.lbl_text.Width + this.txt_value.Width + this.btn_Bypass.Width + 10) this.Width = this.lbl_text.Width + this.txt_value.Width + this.btn_Bypass.Width + 10;
            int width = this.Width;//宽度
            // The spare width is split in three, giving the gaps after the label and after the
            // button; default sizes 84 + 60 + 115 in a width of 311 leave 52, so d1 = 17.
            int d1 = (width - this.lbl_text.Width - this.btn_Bypass.Width - this.txt_value.Width) / 3;
            this.lbl_text.Location = new Point(0, (this.Height - this.lbl_text.Height) / 2);
            // The line runs from the label's right edge to the control's end and sits behind the
            // button and box, which were added to Controls before it.
            this.p_Line.Width = width - this.lbl_text.Width;
            this.p_Line.Location = new Point(this.lbl_text.Width, (this.Height - this.p_Line.Height) / 2);
            this.btn_Bypass.Location = new Point(this.lbl_text.Right + d1, (this.Height - this.btn_Bypass.Height) / 2);
            this.txt_value.Location = new Point(this.btn_Bypass.Right + d1, (this.Height - this.txt_value.Height) / 2);
        }

        /// <summary>
        /// ByPass按钮点击事件
        /// </summary>
        [Category("附加属性")]
        [Description("ByPass按钮事件")]
        public event EventHandler ByPassButtonClick;

        void btn_ByPass_Click(object sender, EventArgs e)
        {
            // Click is raised before the toggle, so Click handlers see the old IsByPass while
            // ByPassButtonClick handlers see the new one.
            this.OnClick(e);
            // 设置ByPass属性
            if (this.IsByPass)
            {
                this.IsByPass = false;
            }
            else
            {
                this.IsByPass = true;
            }
            if (this.ByPassButtonClick != null)
            {
                ByPassButtonClick(this, e);
            }
        }

        void txt_value_GotFocus(object sender, EventArgs e)
        {
            // While read-only, focus changes on the hidden box are not passed on.
            if (this.ReadOnly) return;
            this.OnGotFocus(e);
        }
        void txt_value_LostFocus(object sender, EventArgs e)
        {
            if (this.ReadOnly) return;
            this.OnLostFocus(e);
        }

        /// <summary>
        /// value值被改变 统一将单位转为ms逻辑值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txt_value_ValueChanged(object sender, EventArgs e)
        {
            // The box value is converted back to ms and goes through the Value setter, so it is
            // clamped and snapped before ValueChanged is raised; 34 cm becomes 1 ms.
            this.Value = OtherToMs(this.txt_value.Value, this.txt_value.Unit);
            if (this.ValueChanged != null ) this.ValueChanged(this, e);

        }
        /// <summary>
        /// Value改变事件
        /// </summary>
        [Category("附加属性")]
        [Description("Value改变事件")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// 控件本身被点击时发生的事件
        /// </summary>
        /// <param name="e"></param>
        void c_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// 单位按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txt_value_IconClick(object sender, EventArgs e)
        {
            // Rebuilt on each open so every item shows the current ms value in its own unit.
            this.Cmenu.Items.Clear();
            // Height starts at 5 and grows by 22 per item, so the three default units give 71
            // pixels.
            this.Cmenu.Height = 5;
            this.Cmenu.Width = this.txt_value.Width - 2;
            string format = "0.".PadRight(this.txt_value.Places + 2, '0');
            foreach (string unit in this._unitList)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.AutoSize = false;
                item.Size = new System.Drawing.Size(this.Cmenu.Width - 1, 22);
                float v = MsToOther(_value, unit);
                item.Text = v.ToString(format) + unit;
                item.Name = unit;
                // Tag keeps the formatted number that item_Click loads into the box, and Name
                // keeps the unit.
                item.Tag = v.ToString(format);
                this.Cmenu.Height += 22;
                item.TextAlign = ContentAlignment.MiddleCenter;
                item.Click += new EventHandler(item_Click);
                if (unit == this.txt_value.Unit)
                {
                    item.Checked = true;
                }
                this.Cmenu.Items.Add(item);
            }
            // Shown just below the box, one pixel in from its left edge.
            this.Cmenu.Show(this.txt_value, 1, this.txt_value.Height);
        }

        /// <summary>
        /// 其他单位转为ms
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        private float OtherToMs(float currentV, string unit)
        {
            // 声速按340m/s计算，1ft=0.3048m
            float factor;
            // Unknown units fall through the switch and come back unchanged.
            float ms = currentV;
            float mmPerFoot = 304.8f;//0.3048m的比值扩1000倍
            switch (unit)
            {
                case "ms":
                    break;
                case "cm":
                    factor = 1f / 340;
                    // 34 cm × 10 / 340 = 1 ms, the inverse of the cm case in MsToOther.
                    ms = currentV * 10f * factor;
                    break;
                case "ft":
                    factor = mmPerFoot / 340;
                    // 1 ft × 304.8 / 340 ≈ 0.896 ms.
                    ms = currentV * factor;
                    break;
            }
            return ms;
        }

        /// <summary>
        /// ms转为其他单位
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        private float MsToOther(float currentV, string unit)
        {
            // 声速按340m/s计算，1ft=0.3048m
            float factor;
            float result = currentV;
            float mmPerFoot = 304.8f;//0.3048m的比值扩1000倍
            switch (unit)
            {
                case "ms":
                    break;
                case "cm":
                    factor = 1f / 340;
                    // Dividing by 1/340 and then by 10 multiplies by 34, so 1 ms becomes 34 cm.
                    result = currentV / factor / 10;
                    break;
                case "ft":
                    factor = mmPerFoot / 340;
                    // 1 ms / 0.8965 ≈ 1.115 ft.
                    result = currentV / factor;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 获取有效的采样值
        /// 传入原值，指出是增还是减，根据Fs返回有效的值
        /// </summary>
        /// <param name="oldVal">当前采样值</param>
        /// <param name="symbol">+：增 -：减</param>
        private float GetValidValue(float oldVal, string symbol)
        {
            // The step is at least 0.01, the precision the neighbours are compared at.
            float step = Math.Max(StepValue, 0.01f);
            while (true)
            {
                //1.定点数（延时采样频率*当前值）
                float samples = oldVal * this._fs;
                //2.计算当前可取的有效值（有效小数点后两位）
                float valid = Convert.ToSingle(Math.Round(Math.Round(samples) * 100f / this._fs) / 100d);
                // valid is the input snapped to whole samples and rounded to two decimals, e.g. at
                // Fs = 48 1.01 ms gives 48.48 samples, then 48, then 1.00 ms.
                float below = Convert.ToSingle(Math.Round(oldVal - step, 2));
                float above = Convert.ToSingle(Math.Round(oldVal + step, 2));
                // If snapping lands on the step just below or above the input, the value would
                // slide to a neighbour, so the loop moves one step further in the requested
                // direction. Tracing "+" from 1.01 ms at Fs = 48 and step 0.01: valid 1.00 equals
                // below, so it tries 1.02, which gives 48.96, then 49 samples, then 1.02, and
                // returns that.
                if (valid != below && valid != above)
                {
                    return valid;
                }
                if (symbol == "+")
                {
                    oldVal += step;
                }
                else
                {
                    oldVal -= step;
                    // The downward walk stops once it goes below zero and returns the last snapped
                    // value.
                    if (oldVal < 0) return valid;
                }
            }
        }
        /// <summary>
        /// 选择项改变时触发
        /// </summary>
        [Category("附加属性")]
        [Description("选择项改变时触发")]
        public event EventHandler SelectChanged;

        /// <summary>
        /// 项被点击时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            bool isChanged = false;
            // SelectChanged is raised only when the picked unit differs; picking the checked item
            // reloads the same values without raising it.
            if (this.Unit != item.Name) isChanged=true;
            this.Unit = item.Name;
            this.txt_value.Increment = MsToOther(_stepvalue, item.Name);
            this.txt_value.MaxValue = MsToOther(_maxvalue, item.Name);
            this.txt_value.MinValue = MsToOther(_minValue, item.Name);
            // The box value comes from the item's Tag, the number formatted when the menu opened,
            // so the box shows what the item showed.
            this.txt_value.Value = float.Parse(item.Tag.ToString());
            if (isChanged && this.SelectChanged != null)
            {
                this.SelectChanged(this, e);
            }
        }


        /// <summary>
        /// 获取标签（按钮）的名字和内容
        /// </summary>
        /// <returns>名字1|内容1;名字2|内容2</returns>
        public string GetLableText()
        {
            string Texts = "";
            // Only the button is reported, as a single "name|text" pair such as
            // "btn_Bypass|Bypass".
            Texts += this.btn_Bypass.Name + "|" + this.btn_Bypass.Text;
            return Texts;
        }

        /// <summary>
        /// 设置标签（按钮）的名字和内容
        /// </summary>
        /// <param name="NameAndTexts">名字1|内容1;名字2|内容2</param>
        public void SetLableText(string NameAndTexts)
        {
            // Any exception while parsing or setting text is swallowed, and entries applied before
            // it stay applied.
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts)) return;
                // Entries are split on ';' and then on '|'. Entries with fewer than two parts are
                // skipped, and parts after the second are ignored.
                string[] infos = NameAndTexts.Split(';');
                foreach (string info in infos)
                {
                    string[] names = info.Split('|');
                    if (names.Length < 2)
                    {
                        continue;
                    }
                    else
                    {
                        // Find searches children at any depth by Name, and only the first match is
                        // renamed.
                        Control[] controls = this.Controls.Find(names[0], true);
                        if (controls.Length == 0) continue;
                        Control control = controls[0];
                        if (control != null)
                        {
                            control.Text = names[1];
                            continue;
                        }
                        continue;
                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// 设置控件颜色
        /// </summary>
        #region

        public void SetColor()
        {
            Color color = WinCtls.ControlMess.AppColor;
            this.lbl_text.BackColor = color;
            this.lbl_text.ForeColor = WinCtls.ControlMess.TextColor;

            // Hover, splitter and border share one colour derived from the theme colour, while
            // pressed and title use the theme colour itself.
            this.Cmenu.ItemHover = WinCtls.RenderHelper.GetColor(color, 0, -35, -24, -9);
            this.Cmenu.ItemPressed = color;
            this.Cmenu.TitleColor = color;
            this.Cmenu.ItemSplitter = this.Cmenu.ItemHover;
            this.Cmenu.ItemBorder = this.Cmenu.ItemHover;
        }
        #endregion
        #endregion

        #region 组件设计器生成的代码

        private Label lbl_text;
        private WinCtls.MyUpDownText txt_value;
        private WinCtls.MyBaseButton btn_Bypass;
        private PictureBox p_Line;
        private WinCtls.MyContextMenuStrip Cmenu;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Cmenu is created without a container and is not in Controls, so it is disposed here.
            if (disposing) Cmenu.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The box and button start hidden, in line with the ReadOnly default of true, and
        /// IconClick on the box opens the unit menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_text = new System.Windows.Forms.Label();
            this.p_Line = new System.Windows.Forms.PictureBox();
            this.btn_Bypass = new WinCtls.MyBaseButton();
            this.txt_value = new WinCtls.MyUpDownText();
            this.Cmenu = new WinCtls.MyContextMenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.p_Line)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_text
            // 
            this.lbl_text.BackColor = System.Drawing.Color.SkyBlue;
            this.lbl_text.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_text.ForeColor = System.Drawing.Color.White;
            this.lbl_text.Location = new System.Drawing.Point(8, 1);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new System.Drawing.Size(84, 21);
            this.lbl_text.TabIndex = 23;
            this.lbl_text.Text = "Input A";
            this.lbl_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_Line
            // 
            this.p_Line.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.p_Line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.p_Line.Location = new System.Drawing.Point(67, 11);
            this.p_Line.Name = "p_Line";
            this.p_Line.Size = new System.Drawing.Size(177, 2);
            this.p_Line.TabIndex = 31;
            this.p_Line.TabStop = false;
            // 
            // btn_Bypass
            // 
            this.btn_Bypass.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Bypass.Location = new System.Drawing.Point(113, 2);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Bypass.ShowNice = true;
            this.btn_Bypass.Size = new System.Drawing.Size(60, 22);
            this.btn_Bypass.TabIndex = 30;
            this.btn_Bypass.TabStop = false;
            this.btn_Bypass.Text = "Bypass";
            this.btn_Bypass.UseVisualStyleBackColor = false;
            this.btn_Bypass.Visible = false;
            // 
            // txt_value
            // 
            this.txt_value.BackColor = System.Drawing.Color.Transparent;
            this.txt_value.Increment = 0.1F;
            this.txt_value.Location = new System.Drawing.Point(197, 1);
            this.txt_value.MaxValue = 20F;
            this.txt_value.MinValue = 0F;
            this.txt_value.Name = "txt_value";
            this.txt_value.Places = 2;
            this.txt_value.ReadOnly = false;
            this.txt_value.ShowDownButton = true;
            this.txt_value.ShowUpDown = false;
            this.txt_value.Size = new System.Drawing.Size(115, 24);
            this.txt_value.TabIndex = 27;
            this.txt_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_value.Unit = "ms";
            this.txt_value.Value = 0F;
            this.txt_value.Visible = false;
            this.txt_value.IconClick += new System.EventHandler(this.txt_value_IconClick);
            // 
            // Cmenu
            // 
            this.Cmenu.Arrow = System.Drawing.Color.Black;
            this.Cmenu.AutoSize = false;
            this.Cmenu.Back = System.Drawing.Color.White;
            this.Cmenu.BackRadius = 4;
            this.Cmenu.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Cmenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.Cmenu.Fore = System.Drawing.Color.Black;
            this.Cmenu.HoverFore = System.Drawing.Color.White;
            this.Cmenu.ItemAnamorphosis = false;
            this.Cmenu.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Cmenu.ItemBorderShow = true;
            this.Cmenu.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Cmenu.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Cmenu.ItemRadius = 4;
            this.Cmenu.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Cmenu.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Cmenu.Name = "Context";
            this.Cmenu.RadiusStyle = WinCtls.RoundStyle.None;
            this.Cmenu.Size = new System.Drawing.Size(153, 26);
            this.Cmenu.TitleAnamorphosis = true;
            this.Cmenu.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.Cmenu.TitleRadius = 4;
            this.Cmenu.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // InDelayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Bypass);
            this.Controls.Add(this.txt_value);
            this.Controls.Add(this.lbl_text);
            this.Controls.Add(this.p_Line);
            this.Name = "InDelayControl";
            this.Size = new System.Drawing.Size(311, 24);
            ((System.ComponentModel.ISupportInitialize)(this.p_Line)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
