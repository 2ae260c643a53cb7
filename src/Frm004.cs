/*
 * Shows a device routing strip: two input rows on the left, four output rows on the right, and a
 * picture box between them that draws the unmuted mixer routes of the current device. pBox_Paint
 * reads the routes from the current device's DevMess, draws column lines and input markers, and
 * keeps one MyLightButton per route as a child of the picture box. Clicking an input or output
 * model opens the editor form for that channel from AppCommon.OpenForm and marks the selection
 * through the HotKey of every model. Clicking the picture box opens Frm003 instead. Both paths
 * select the first tab while a flag holds back tc_SelectedIndexChanged, which otherwise opens the
 * form tied to the chosen tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    public class Frm004 : BaseForm, IForm
    {
        #region    ---------------======  局 部 变 量  ======---------------
        private MyPanel pnl = null;
        private TabControlEx tc;
        private TabPage tp_Audio;
        private TabPage tp_Global;
        private TabPage tp_System;
        private TabPage tp_About;
        private Panel pnl_In;
        private Panel pnl_Out;
        private PictureBox pBox;
        /// <summary>
        /// Designer controls: pnl_In holds In0 and In1, pnl_Out holds Out0 to Out3. The models'
        /// Name values are the channel keys that the routing strings and the editor forms' HotChn
        /// use.
        /// </summary>
        private InputModel In1;
        private InputModel In0;
        private OutputModel Out3;
        private OutputModel Out2;
        private OutputModel Out1;
        private OutputModel Out0;
        private MyPanel _pnl = null;

        /// <summary>
        /// Keys of the unmuted mixer routes, in "In&lt;n&gt;-Out&lt;m&gt;" form; cleared and
        /// refilled on every paint.
        /// </summary>
        List<String> _routelist = new List<string>();
        /// <summary>
        /// Distinct input and output names taken from the route keys, sorted as strings; rebuilt
        /// with _routelist on each paint.
        /// </summary>
        List<String> _inputlist = new List<string>();
        List<String> _outputlist = new List<string>();

        /// <summary>
        /// Set only while code itself changes tc.SelectedIndex, so that tc_SelectedIndexChanged
        /// returns at once instead of opening a tab's form over the one just chosen.
        /// </summary>
        private bool _btnClick = false;
        private bool _mixClick = false;
        #endregion

        #region    ---------------======  构造函数  ======---------------
        /// <summary>
        /// Subscribes mode_ButtonClick to ButtonClick on each model in the two panels. Controls of
        /// other types in those panels are skipped.
        /// </summary>
        public Frm004()
        {
            InitializeComponent();

            //为所有的OptModel甘端切换事件绑定处理函数
            Control ctrl;
            InputModel opt_in;
            foreach (object obj in this.pnl_In.Controls)
            {
                ctrl = (Control)obj;
                if (!(ctrl is InputModel))
                    continue;

                opt_in = ctrl as InputModel;
                opt_in.ButtonClick += mode_ButtonClick;
            }

            OutputModel opt_out;
            foreach (object obj in this.pnl_Out.Controls)
            {
                ctrl = (Control)obj;
                if (!(ctrl is OutputModel))
                    continue;

                opt_out = ctrl as OutputModel;
                opt_out.ButtonClick += mode_ButtonClick;
            }

            // Setting Parent to null takes the Global View page off the tab strip, so only the
            // other three tabs are shown.
            tp_Global.Parent = null;
        }
        #endregion

        #region    ---------------======  属 性 函 数  ======---------------
        /// <summary>
        /// Reads and writes _pnl, not the designer panel pnl; _pnl stays null until a caller sets
        /// it.
        /// </summary>
        public MyPanel Pnl
        {
            get { return _pnl; }
            set { _pnl = value; }
        }
        #endregion

        #region    ---------------======  公 共 函 数  ======---------------
        /// <summary>
        /// Invalidate(false) repaints the picture box without its child buttons. That runs
        /// pBox_Paint, which rebuilds the route buttons only when the set of routes has changed.
        /// </summary>
        public void RefreshForm()
        {
            pBox.Invalidate(false);
        }


        public void InitiForm()
        {
        }
        #endregion
        /// <summary>
        /// Draws the routing matrix: vertical dividers, one dot and lead line per input row, and
        /// one line per output row from its lowest-numbered routed input to the right edge. When
        /// the routes change, it also recreates a button at each input column and output row
        /// crossing.
        /// </summary>
        private void pBox_Paint(object sender, PaintEventArgs e)
        {
            _routelist.Clear();
            _inputlist.Clear();
            _outputlist.Clear();

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string key in mess.MixerList.Keys)
            {
                // A mixer whose Mute is 1 counts as no route, so it gets neither a button nor a
                // line.
                if (mess.MixerList[key].Mixer.Mute == 1)
                    continue;

                _routelist.Add(key);

                // Each key must contain a '-'; otherwise parts[1] throws. Inputs and outputs are
                // collected only once each and then sorted as strings.
                string[] parts = key.Split('-');

                if (!_inputlist.Contains(parts[0])) _inputlist.Add(parts[0]);
                if (!_outputlist.Contains(parts[1])) _outputlist.Add(parts[1]);
            }

            _inputlist.Sort();
            _outputlist.Sort();



            // Route buttons are child controls of pBox, not drawn shapes. Taking them off repaints
            // pBox, so they are rebuilt only when the routes changed, or each paint starts the next.
            // Disposing a button also takes it off pBox.
            bool rebuild = pBox.Controls.Count != _routelist.Count || _routelist.Exists(k => !pBox.Controls.ContainsKey(k));
            if (rebuild) while (pBox.Controls.Count > 0) pBox.Controls[0].Dispose();

            Graphics g = e.Graphics;

            // One grey is used for the dividers, the input dots and the output lines; pen and
            // brush are disposed after the input loop, and the output lines use their own pen.
            Color color = Color.FromArgb(153, 153, 153);

            Pen pen = new Pen(color, 2);
            Brush brush = new SolidBrush(color);


            // colWidth is a third of the box width, so the two divider lines at margin + colWidth*1
            // and *2 split it into three columns. The division is integer division: with the
            // designer width 108, colWidth is 36 and margin is 0; with 110 it would be 36 and 1,
            // centring the leftover pixels.
            float colWidth = pBox.Width / 3;
            float margin = (pBox.Width - colWidth * 3) / 2;
            for (int i = 1; i <= 2; i++)
            {
                g.DrawLine(pen, margin + colWidth * i, 0, margin + colWidth * i, pBox.Height);
            }

            int selBtnSize = 10;
            for (int i = 1; i <= this.pnl_In.Controls.Count; i++)
            {
                Control ctrl = pnl_In.Controls[i - 1];
                // ctrl.Top is measured in pnl_In, and subtracting pBox.Top moves the row centre
                // into pBox coordinates. For In0 (top 28, height 30, pBox top 9), the centre is
                // 34, so the 10-pixel dot spans 29 to 39. It sits on divider i, at x 31 for the
                // first input.
                g.FillEllipse(brush, Convert.ToInt32(margin + colWidth * i - selBtnSize / 2), ctrl.Top + ctrl.Height / 2 - selBtnSize / 2 - pBox.Top, selBtnSize, selBtnSize);
                // Each input's lead line runs from the left edge to its own divider, so the first
                // input stops at x 36 and the second at x 72. Route buttons use the same column,
                // curIndex + 1.
                g.DrawLine(pen, 0, ctrl.Top + ctrl.Height / 2 - pBox.Top + 1, colWidth * i, ctrl.Top + ctrl.Height / 2 - pBox.Top + 1);
            }
            pen.Dispose();
            brush.Dispose();



            int routeBtnSize = 12;
            Control opt;
            for (int i = 1; i <= pnl_Out.Controls.Count; i++)
            {
                opt = pnl_Out.Controls[i - 1];
                List<String> inputs = new List<string>();
                foreach (string str in _routelist)
                {
                    // Routes are matched to this output by substring, and the input name is the
                    // part before the '-'.
                    if (!str.Contains(opt.Name))
                        continue;
                    inputs.Add(str.Split('-')[0]);
                }

                inputs.Sort();

                int preIndex = 0;
                int preInputIndex = 100;
                for (int j = 1; j <= inputs.Count; j++)
                {
                    // Strips "In" to get the input's number, so "In1" gives 1; a name not in
                    // "In<number>" form makes int.Parse throw.
                    int curInputIndex = int.Parse(inputs[j - 1].Replace("In", ""));
                    // The position of the input control in pnl_In picks its column. A name with no
                    // matching control gives null, so IndexOf returns -1.
                    int curIndex = pnl_In.Controls.IndexOf(pnl_In.Controls[inputs[j - 1]]);
                    // inputs is sorted as strings, so the lowest numeric input is tracked separately.
                    // preIndex ends as the column of the lowest-numbered routed input, which is
                    // where the output's line starts. The 100 start value only has to exceed every
                    // input number.
                    if (curInputIndex < preInputIndex)
                    {
                        preInputIndex = curInputIndex;
                        preIndex = curIndex;
                    }
                    // Without a rebuild the existing buttons stay, but the loop still runs so that
                    // preIndex is worked out for the line below.
                    if (!rebuild) continue;

                    MyLightButton ctrl = new MyLightButton();
                    // The name repeats the route key, so the ContainsKey check in the rebuild test
                    // finds this button on later paints.
                    ctrl.Name = inputs[j - 1] + "-" + opt.Name;
                    ctrl.Size = new System.Drawing.Size(routeBtnSize, routeBtnSize);
                    ctrl.NormalColor = Color.FromArgb(200, 50, 162, 228);
                    ctrl.HoverColor = ctrl.NormalColor;
                    ctrl.BorderColor = Color.Black;
                    // The button is centred on divider curIndex + 1 and on the output row. For In1
                    // (index 1) and Out1 (top 48), x = 36*2 - 6 = 66 and y = 48 + 15 - 6 - 9 = 48.
                    ctrl.Location = new System.Drawing.Point(Convert.ToInt32(margin + colWidth * (curIndex + 1) - routeBtnSize / 2), opt.Top + opt.Height / 2 - routeBtnSize / 2 - pBox.Top);
                    pBox.Controls.Add(ctrl);
                }

                // The line runs from the divider of the chosen input to the right edge. An output
                // with no routes keeps preIndex 0, so its line starts at the first divider (x 36).
                using (Pen linePen = new Pen(color, 2)) g.DrawLine(linePen, (preIndex + 1) * colWidth, opt.Top + opt.Height / 2 - pBox.Top, pBox.Width, opt.Top + opt.Height / 2 - pBox.Top + 1);

            }

        }



        #region    ---------------======  事 件 函 数  ======---------------
        /// <summary>
        /// Shared ButtonClick handler for every model. It switches on the clicked model's HotKey,
        /// points the matching editor form at that channel, refreshes it, updates all HotKeys
        /// through SetSelect, and turns Frm001's VU reading on only for Gain.
        /// </summary>
        private void mode_ButtonClick(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            //clear
            this.pBox.Image = AppClient.Properties.Resources.normal1;

            _btnClick = true;
            // Selecting tab 0 raises SelectedIndexChanged right away if the index changes;
            // _btnClick makes that handler return, so it does not open Frm001 on In0 over the
            // chosen form.
            tc.SelectedIndex = 0;
            _btnClick = false;

            if (sender is InputModel)
            {
                InputModel opt = sender as InputModel;

                switch (opt.HotKey)
                {
                    case "Gain":
                        Frm001 frm1 = AppCommon.OpenForm["Frm001"] as Frm001;

                        frm1.BringToFront();
                        frm1.HotChn = opt.Name;

                        frm1.RefreshForm();

                        SetSelect(opt.HotKey);
                        ReadVu(true);
                        break;
                    case "PEQ":
                        Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;

                        frm2.BringToFront();
                        frm2.HotChn = opt.Name;
                        frm2.HotChnName = mess.InputNames[opt.Name].ToUpper();
                        frm2.RefreshForm();

                        SetSelect(opt.HotKey);
                        // SetSelect("PEQ") falls to its last branch and clears every HotKey, so
                        // this puts "PEQ" back on the clicked model only.
                        opt.HotKey = "PEQ";
                        ReadVu(false);
                        break;
                    case "NoiseGate":
                        Frm012 frm12 = AppCommon.OpenForm["Frm012"] as Frm012;

                        frm12.BringToFront();
                        frm12.HotChn = opt.Name;
                        frm12.InitiForm();

                        frm12.RefreshForm();

                        SetSelect(opt.HotKey);
                        // As with PEQ, SetSelect has cleared all HotKeys, and only the clicked
                        // input gets "NoiseGate" back.
                        opt.HotKey = "NoiseGate";
                        ReadVu(false);
                        break;
                }
             }
            else
            {
                // Any sender that is not an InputModel is treated as an OutputModel.
                OutputModel opt = sender as OutputModel;
                switch (opt.HotKey)
                {
                    case "Gain":
                        Frm001 frm1 = AppCommon.OpenForm["Frm001"] as Frm001;

                        frm1.BringToFront();
                        frm1.HotChn = opt.Name;
                        frm1.RefreshForm();

                        SetSelect(opt.HotKey);
                        ReadVu(true);
                        break;
                    case "PEQ":
                        Frm005 frm5 = AppCommon.OpenForm["Frm005"] as Frm005;

                        frm5.BringToFront();
                        frm5.HotChn = opt.Name;
                        frm5.HotChnName = mess.OutputNames[opt.Name].ToUpper();

                        frm5.InitiForm();
                        frm5.RefreshForm();

                        SetSelect(opt.HotKey);
                        // After SetSelect("PEQ") clears every model, only this output is marked
                        // again.
                        opt.HotKey = "PEQ";
                        ReadVu(false);
                        break;
                    case "Delay":
                        Frm006 frm6 = AppCommon.OpenForm["Frm006"] as Frm006;
                        frm6.BringToFront();
                        frm6.HotChn = opt.Name;

                        frm6.InitiForm();
                        frm6.RefreshForm();


                        SetSelect(opt.HotKey);
                        // SetSelect already gave every output "Delay", so this assignment leaves
                        // the state unchanged; the Limiter and Crossover cases do the same.
                        opt.HotKey = "Delay";
                        ReadVu(false);
                        break;
                    case "Limiter":
                        Frm007 frm7 = AppCommon.OpenForm["Frm007"] as Frm007;
                        frm7.BringToFront();
                        frm7.HotChn = opt.Name;

                        frm7.InitiForm();
                        frm7.RefreshForm();

                        SetSelect(opt.HotKey);
                        opt.HotKey = "Limiter";
                        ReadVu(false);
                        break;
                    case "Crossover":
                        Frm011 frm11 = AppCommon.OpenForm["Frm011"] as Frm011;
                        frm11.BringToFront();
                        frm11.HotChn = opt.Name;

                        frm11.InitiForm();
                        frm11.RefreshForm();

                        SetSelect(opt.HotKey);
                        opt.HotKey = "Crossover";
                        ReadVu(false);
                        break;
                }
            }

        }

        /// <summary>
        /// Frm001 reads VU levels only while ReadVu is true; every path that shows another editor
        /// passes false.
        /// </summary>
        private void ReadVu(bool read)
        {

            Frm001 frm1 = AppCommon.OpenForm["Frm001"] as Frm001;

            frm1.ReadVu = read;
        }
        /// <summary>
        /// Maps a HotKey to the pair of keys given to all inputs and outputs. Gain marks both
        /// sides, while Delay, Limiter and Crossover mark only the outputs, since inputs have no
        /// such mode. Any other key clears both sides.
        /// </summary>
        private void SetSelect(string hotKey)
        {
            if (hotKey == "Gain")
            {
                SetModeSelect("Gain", "Gain");
            }
            else if (hotKey == "Delay")
            {
                SetModeSelect("", "Delay");
            }
            else if (hotKey == "Limiter")
            {
                SetModeSelect("", "Limiter");
            }
            else if (hotKey == "Crossover")
            {
                SetModeSelect("", "Crossover");
            }
            else
            {
                SetModeSelect("", "");
            }
        }

        /// <summary>
        /// Clicking the routing box clears the selection on every model, switches to the first tab
        /// quietly, and hands this picture box to Frm003 before showing it.
        /// </summary>
        private void pBox_Click(object sender, EventArgs e)
        {
            //清除
            Control ctrl;
            InputModel opt_in;
            foreach (object obj in pnl_In.Controls)
            {
                ctrl = (Control)obj;
                if (!(ctrl is InputModel))
                    continue;

                opt_in = ctrl as InputModel;
                //清空选择
                opt_in.HotKey = "";
            }

            OutputModel opt_out;
            foreach (object obj in pnl_Out.Controls)
            {
                ctrl = (Control)obj;
                if (!(ctrl is OutputModel))
                    continue;

                opt_out = ctrl as OutputModel;
                //清空选择
                opt_out.HotKey = "";
            }

            //调整页，调整路由。为防止事件循环，需要临时禁止事件继续。
            _mixClick = true;
            tc.SelectedIndex = 0;
            _mixClick = false;


            Frm003 frm = AppCommon.OpenForm["Frm003"] as Frm003;

            // Frm003 gets this same PictureBox instance, so what it changes through that reference
            // shows here.
            frm.pBox = this.pBox;
            frm.BringToFront();
            frm.RefreshForm();
            pBox.Image = AppClient.Properties.Resources.Select;
        }

        /// <summary>
        /// Writes ikey to every InputModel and okey to every OutputModel, skipping other controls
        /// in the two panels.
        /// </summary>
        private void SetModeSelect(string ikey, string okey)
        {
            //重新赋值
            Control ctrl;
            InputModel opt_in;
            foreach (object obj in pnl_In.Controls)
            {
                ctrl = (Control)obj;
                if (!(ctrl is InputModel))
                    continue;

                opt_in = ctrl as InputModel;
                opt_in.HotKey = ikey;
            }

            OutputModel opt_out;
            foreach (object obj in pnl_Out.Controls)
            {
                ctrl = (Control)obj;
                if (!(ctrl is OutputModel))
                    continue;

                opt_out = ctrl as OutputModel;
                opt_out.HotKey = okey;
            }
        }

        /// <summary>
        /// Runs only for tab changes made by the user; the two flags filter out the ones made in
        /// code. It resets the picture and all HotKeys, then shows the form for the chosen page.
        /// </summary>
        private void tc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_btnClick)
                return;
            if (_mixClick)
                return;

            TabPage item = tc.SelectedTab;

            pBox.Image = AppClient.Properties.Resources.normal1;
            SetModeSelect("", "");

            switch (item.Name)
            {
                case "tp_Audio":
                    SetModeSelect("Gain", "Gain");
                    Frm001 frm1 = AppCommon.OpenForm["Frm001"] as Frm001;

                    frm1.BringToFront();
                    // The Audio tab always opens the Gain editor on input In0, whichever channel
                    // was chosen before.
                    frm1.HotChn = "In0";
                    frm1.RefreshForm();

                    SetSelect("Gain");
                    ReadVu(true);
                    break;
                case "tp_Global":
                    Frm008 frm8 = AppCommon.OpenForm["Frm008"] as Frm008;
                    frm8.RefreshForm();
                    frm8.BringToFront();
                    break;
                case "tp_System":
                    Frm009 frm9 = AppCommon.OpenForm["Frm009"] as Frm009;
                    frm9.RefreshForm();
                    frm9.BringToFront();
                    break;
                case "tp_About":
                    Frm010 frm10 = AppCommon.OpenForm["Frm010"] as Frm010;
                    frm10.BringToFront();
                    break;
            }
        }
        #endregion

        #region    ---------------======  Windows Defined Code  ======---------------
        //Windows 生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm004));
            this.pnl = new WinCtls.MyPanel();
            this.pBox = new System.Windows.Forms.PictureBox();
            this.pnl_In = new System.Windows.Forms.Panel();
            this.In0 = new InputModel();
            this.In1 = new InputModel();
            this.pnl_Out = new System.Windows.Forms.Panel();
            this.Out3 = new OutputModel();
            this.Out2 = new OutputModel();
            this.Out1 = new OutputModel();
            this.Out0 = new OutputModel();
            this.tc = new TabControlEx();
            this.tp_Audio = new System.Windows.Forms.TabPage();
            this.tp_Global = new System.Windows.Forms.TabPage();
            this.tp_System = new System.Windows.Forms.TabPage();
            this.tp_About = new System.Windows.Forms.TabPage();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();

            this.pnl_In.SuspendLayout();
            this.pnl_Out.SuspendLayout();
            this.tc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.FlatTrim;
            this.pnl.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.pBox);
            this.pnl.Controls.Add(this.pnl_In);
            this.pnl.Controls.Add(this.pnl_Out);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl.Location = new System.Drawing.Point(0, 31);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(1008, 167);
            this.pnl.TabIndex = 6;
            // 
            // pBox
            // 
            this.pBox.BackColor = Color.FromArgb(204, 240, 255);
            this.pBox.Image = ((System.Drawing.Image)(resources.GetObject("pBox.Image")));
            this.pBox.Location = new System.Drawing.Point(361, 9);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(108, 147);
            this.pBox.TabIndex = 25;
            this.pBox.TabStop = false;
            this.pBox.Click += new System.EventHandler(this.pBox_Click);
            this.pBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Paint);
            // 
            // pnl_In
            // 
            this.pnl_In.Controls.Add(this.In0);
            this.pnl_In.Controls.Add(this.In1);
            this.pnl_In.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_In.Location = new System.Drawing.Point(1, 1);
            this.pnl_In.Name = "pnl_In";
            this.pnl_In.Size = new System.Drawing.Size(361, 164);
            this.pnl_In.TabIndex = 9;
            // 
            // In0
            // 
            this.In0.HotKey = "Gain";
            this.In0.InputName = null;
            this.In0.InText = "IN A";
            this.In0.LableWidth = 55;
            this.In0.Location = new System.Drawing.Point(43, 28);
            this.In0.Mute = true;
            this.In0.Name = "In0";
            this.In0.Size = new System.Drawing.Size(411, 30);
            this.In0.Space = 10;
            this.In0.TabIndex = 7;
            // 
            // In1
            // 
            this.In1.HotKey = "Gain";
            this.In1.InputName = null;
            this.In1.InText = "IN B";
            this.In1.LableWidth = 55;
            this.In1.Location = new System.Drawing.Point(43, 67);
            this.In1.Mute = true;
            this.In1.Name = "In1";
            this.In1.Size = new System.Drawing.Size(411, 30);
            this.In1.Space = 10;
            this.In1.TabIndex = 8;
            // 
            // pnl_Out
            // 
            this.pnl_Out.Controls.Add(this.Out3);
            this.pnl_Out.Controls.Add(this.Out2);
            this.pnl_Out.Controls.Add(this.Out1);
            this.pnl_Out.Controls.Add(this.Out0);
            this.pnl_Out.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Out.Location = new System.Drawing.Point(469, 1);
            this.pnl_Out.Name = "pnl_Out";
            this.pnl_Out.Size = new System.Drawing.Size(537, 164);
            this.pnl_Out.TabIndex = 8;
            // 
            // Out3
            // 
            this.Out3.HotKey = "Gain";
            this.Out3.LableWidth = 55;
            this.Out3.Location = new System.Drawing.Point(0, 126);
            this.Out3.Mute = true;
            this.Out3.Name = "Out3";
            this.Out3.OutputName = null;
            this.Out3.OutText = "OUT 4";
            this.Out3.Size = new System.Drawing.Size(487, 30);
            this.Out3.Space = 10;
            this.Out3.TabIndex = 9;
            // 
            // Out2
            // 
            this.Out2.HotKey = "Gain";
            this.Out2.LableWidth = 55;
            this.Out2.Location = new System.Drawing.Point(0, 87);
            this.Out2.Mute = true;
            this.Out2.Name = "Out2";
            this.Out2.OutputName = null;
            this.Out2.OutText = "OUT 3";
            this.Out2.Size = new System.Drawing.Size(487, 30);
            this.Out2.Space = 10;
            this.Out2.TabIndex = 8;
            // 
            // Out1
            // 
            this.Out1.HotKey = "Gain";
            this.Out1.LableWidth = 55;
            this.Out1.Location = new System.Drawing.Point(0, 48);
            this.Out1.Mute = true;
            this.Out1.Name = "Out1";
            this.Out1.OutputName = null;
            this.Out1.OutText = "OUT 2";
            this.Out1.Size = new System.Drawing.Size(487, 30);
            this.Out1.Space = 10;
            this.Out1.TabIndex = 7;
            // 
            // Out0
            // 
            this.Out0.HotKey = "Gain";
            this.Out0.LableWidth = 55;
            this.Out0.Location = new System.Drawing.Point(0, 9);
            this.Out0.Mute = true;
            this.Out0.Name = "Out0";
            this.Out0.OutputName = null;
            this.Out0.OutText = "OUT 1";
            this.Out0.Size = new System.Drawing.Size(487, 30);
            this.Out0.Space = 10;
            this.Out0.TabIndex = 6;
            // 
            // tc
            // 
            this.tc.ArrowColor = Color.FromArgb(0, 79, 125);
            this.tc.BackColor = Color.FromArgb(204, 240, 255);
            this.tc.Controls.Add(this.tp_Audio);
            this.tc.Controls.Add(this.tp_Global);
            this.tc.Controls.Add(this.tp_System);
            this.tc.Controls.Add(this.tp_About);
            this.tc.Dock = System.Windows.Forms.DockStyle.Top;
            this.tc.HotTrack = true;
            this.tc.ItemSize = new System.Drawing.Size(120, 30);
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(1008, 31);
            this.tc.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tc.TabIndex = 7;
            this.tc.SelectedIndexChanged += new System.EventHandler(this.tc_SelectedIndexChanged);
            // 
            // tp_Audio
            // 
            this.tp_Audio.Location = new System.Drawing.Point(4, 34);
            this.tp_Audio.Name = "tp_Audio";
            this.tp_Audio.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Audio.Size = new System.Drawing.Size(1000, 0);
            this.tp_Audio.TabIndex = 0;
            this.tp_Audio.Text = "Audio Setting";
            this.tp_Audio.UseVisualStyleBackColor = true;
            // 
            // tp_Global
            // 
            this.tp_Global.Location = new System.Drawing.Point(4, 34);
            this.tp_Global.Name = "tp_Global";
            this.tp_Global.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Global.Size = new System.Drawing.Size(1000, 0);
            this.tp_Global.TabIndex = 1;
            this.tp_Global.Text = "Global View";
            this.tp_Global.UseVisualStyleBackColor = true;
            // 
            // tp_System
            // 
            this.tp_System.Location = new System.Drawing.Point(4, 34);
            this.tp_System.Name = "tp_System";
            this.tp_System.Size = new System.Drawing.Size(1000, 0);
            this.tp_System.TabIndex = 2;
            this.tp_System.Text = "System Setting";
            this.tp_System.UseVisualStyleBackColor = true;
            // 
            // tp_About
            // 
            this.tp_About.Location = new System.Drawing.Point(4, 34);
            this.tp_About.Name = "tp_About";
            this.tp_About.Size = new System.Drawing.Size(1000, 0);
            this.tp_About.TabIndex = 3;
            this.tp_About.Text = "About";
            this.tp_About.UseVisualStyleBackColor = true;
            // 
            // Frm004
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.FromArgb(204, 240, 255);
            this.ClientSize = new System.Drawing.Size(1008, 200);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.tc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm004";
            this.Text = "Frm004";
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();

            this.pnl_In.ResumeLayout(false);
            this.pnl_Out.ResumeLayout(false);
            this.tc.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
