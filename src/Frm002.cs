/*
 * Edits the parametric EQ bands of one channel, keeping three copies in step: the device model's
 * PeqList entry for the channel named by HotChn (read from CSysMess.CurDevRow["mess"]), the
 * EqControl rows in pnl_Eq, and the EqualizerList graph Eq. A value typed into a row is written to
 * the model, redrawn on the graph and sent at once with FrameBuild.BuildFrame. Dragging a point on
 * the graph updates the model and the row, and the send waits for tm_Send or for the mouse-up
 * handler. HotChn must be set before RefreshForm or any handler runs, because every PeqList lookup
 * is keyed by it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WinCtls;
using System.Drawing;
using System.Timers;
using DevOpt;

namespace AppClient
{
    public partial class Frm002 : BaseForm, IForm
    {
        #region 全局变量

        /// <summary>
        /// Band index last chosen, parsed from a row name "eqc_N" or copied from Eq.CurrEqIndex;
        /// only eqc_ValueChanged reads it, right after setting it.
        /// </summary>
        private int _eqIndex = 0;
        /// <summary>
        /// 颜色列表
        /// </summary>
        private Color[] colorlist = new Color[]{
                Color.FromArgb(255,  0,  0),
                Color.FromArgb(192, 0,192),
                Color.FromArgb(232,164, 36),
                Color.FromArgb(128, 77, 77),
                Color.FromArgb(103,165,216),
                Color.FromArgb( 75,220,209),
                Color.FromArgb(185,244, 45),
                Color.FromArgb(233,238,238),
                Color.FromArgb(193,227,247),
                Color.FromArgb(145,230,232),
                Color.FromArgb(255,192,255),
                Color.FromArgb(185,244, 45),
                Color.FromArgb(238,106,167)
            };
        #endregion

        #region 构造函数

        /// <summary>
        /// Must call InitializeComponent first, because the loop enumerates the panel's children;
        /// labels in the panel are skipped by the type test.
        /// </summary>
        public Frm002()
        {
            InitializeComponent();
            foreach (Control ctr in pnl_Eq.Controls)
            {
                if (!(ctr is EqControl))
                    continue;
                EqControl eqc = ctr as EqControl;
                eqc.TypeItems = new string[] { "PEQ", "LSLV", "HSLV" };
                eqc.GotFocus += new EventHandler(eqc_GotFocus);
                eqc.ValueChanged += new EventHandler(eqc_ValueChanged);
                eqc.MouseDown += new MouseEventHandler(eqc_MouseDown);
            }
            // The timer's Elapsed handler is attached here rather than in the designer code.
            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
        }

        #endregion

        #region 属性

        private string _hotChn = "In0";
        /// <summary>
        /// The setter strips "In" and "Out" and parses the rest, so "In3" gives 3 and picks
        /// colorlist[3]; a number of 13 or more falls back to colorlist[0], and text that is not
        /// prefix plus digits makes int.Parse throw. It only recolours the curve, so call
        /// RefreshForm afterwards to load the new channel's bands.
        /// </summary>
        public string HotChn
        {
            set
            {
                _hotChn = value;
                int chnIndex = int.Parse(_hotChn.Replace("In", "").Replace("Out",""));
                if (colorlist.Length > chnIndex)
                {
                    Eq.MainCurveColor = colorlist[chnIndex];
                }
                else
                {
                    Eq.MainCurveColor = colorlist[0];
                }
            }
            get
            {
                return _hotChn;
            }
        }

        private string _hotChnName = "IN A";
        /// <summary>
        /// The name is shown as the graph's title through Eq.Text.
        /// </summary>
        public string HotChnName
        {
            set
            {
                _hotChnName = value;
                Eq.Text = _hotChnName;
            }
            get
            {
                return _hotChnName;
            }
        }

        #endregion

        #region 公开函数

        /// <summary>
        /// Loads every band of the current channel into its row and the graph, then sets the
        /// all-bypass flag used by the bypass button. The band count comes from the model; bands
        /// without a matching "eqc_N" row are skipped and do not count toward the flag. An empty
        /// band list leaves the flag true.
        /// </summary>
        public void RefreshForm()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            //显示均衡参数
            bool isAllByPass = true;
            int i = 0;
            for (; i < dm.PeqList[_hotChn].Length; i++)
            {
                var eqc = pnl_Eq.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                // EqIndex must be set before RefreshPeq, which indexes the model by it.
                eqc.EqIndex = i;
                RefreshPeq(eqc, dm);
                if (dm.PeqList[_hotChn][i].Peq.Bypass == 0)
                    isAllByPass = false;
            }
            Eq.AllByPass = isAllByPass;
        }

        public void InitiForm()
        {
        }

        #endregion

        #region 坐标轴相关

        /// <summary>
        /// 更新均衡
        /// </summary>
        /// <param name="eqc"></param>
        /// <param name="dm"></param>
        private void RefreshPeq(EqControl eqc, DevMess dm)
        {
            // Copies one band from the model to its row and to the graph without sending anything
            // to the device.
            eqc.FreqValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Fc;
            eqc.GainValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Gain;
            eqc.ByPassValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Bypass;
            eqc.QValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Q;
            eqc.TypeValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Type;
            Eq.SetEq(eqc.EqIndex
                    , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Type
                    , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Fc
                    , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Gain
                    , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Q
                    , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Bypass);
        }

        #endregion

        #region 均衡处理函数

        /// <summary>
        /// 均衡值改变
        /// </summary>
        private void eqc_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl eqc = sender as EqControl;
            // The band comes from the control's name, so "eqc_2" edits band 2 whatever its EqIndex
            // holds.
            _eqIndex = int.Parse(eqc.Name.Replace("eqc_", ""));
            dm.PeqList[_hotChn][_eqIndex].Peq.Gain = eqc.GainValue;
            // Convert.ToUInt32 rounds the frequency to the nearest whole number, ties to even:
            // 1000.5 becomes 1000 and 1001.5 becomes 1002.
            dm.PeqList[_hotChn][_eqIndex].Peq.Fc = Convert.ToUInt32(eqc.FreqValue);
            dm.PeqList[_hotChn][_eqIndex].Peq.Q = eqc.QValue;
            dm.PeqList[_hotChn][_eqIndex].Peq.Type = eqc.TypeValue;
            dm.PeqList[_hotChn][_eqIndex].Peq.Bypass = eqc.ByPassValue;
            Eq.SetEq(_eqIndex
                    , dm.PeqList[_hotChn][_eqIndex].Peq.Type
                    , dm.PeqList[_hotChn][_eqIndex].Peq.Fc
                    , dm.PeqList[_hotChn][_eqIndex].Peq.Gain
                    , dm.PeqList[_hotChn][_eqIndex].Peq.Q
                    , dm.PeqList[_hotChn][_eqIndex].Peq.Bypass);
            // Row edits are sent immediately, unlike graph drags, which go through tm_Send.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][_eqIndex], (byte)Req.SendCmd, false);
            //刷新ByPass值
            bool isAllByPass = true;
            // The flag is recomputed over every band in the model, so one active band makes it
            // false.
            for (int i = 0; i < dm.PeqList[_hotChn].Length; i++)
            {
                if (dm.PeqList[_hotChn][i].Peq.Bypass == 0)
                    isAllByPass = false;
            }
            Eq.AllByPass = isAllByPass;
        }

        /// <summary>
        /// 鼠标按下，查看均衡器的值
        /// </summary>
        private void eqc_MouseDown(object sender, MouseEventArgs e)
        {
            // Selects the clicked band on the graph and highlights only that row; rows are matched
            // by name.
            EqControl eqc = sender as EqControl;
            //获取数组下标
            _eqIndex = int.Parse(eqc.Name.Replace("eqc_", ""));
            Eq.CurrEqIndex = _eqIndex;
            Eq.SelectType = WinCtls.EqualizerList.Select.Eq;
            // 设置是否被选中
            foreach (Control ctr in pnl_Eq.Controls)
            {
                if (!(ctr is EqControl))
                    continue;
                var peq = ctr as EqControl;
                peq.Activity = peq.Name == eqc.Name;
            }
        }

        /// <summary>
        /// 均衡控件获得焦点
        /// </summary>
        private void eqc_GotFocus(object sender, EventArgs e)
        {
            // Repeats the row highlighting for keyboard focus but, unlike the mouse-down path,
            // leaves the graph's selected band unchanged.
            EqControl ctr = sender as EqControl;
            foreach (Control ec in pnl_Eq.Controls)
            {
                if (!(ec is EqControl))
                    continue;
                var peq = ec as EqControl;
                peq.Activity = peq.Name == ctr.Name;
            }
        }
        #endregion

        #region 定时器处理函数

        /// <summary>
        /// Sends the band recorded in tm_Send.EqIndex, then disables the timer so it fires once
        /// until Eq_PeqMoved enables it again.
        /// </summary>
        private void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][tm_Send.EqIndex], (byte)Req.SendCmd, false);
            tm_Send.Enabled = false;
        }

        #endregion

        #region EQ控件事件

        //移动
        private void Eq_PeqMoved(object sender, EventArgs e)
        {
            // Called while a graph point moves. It copies Fc, Gain, Q and Type from the graph into
            // the model and the row; Bypass is not copied.
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            // 根据内存值更新eqcontrol
            int ind = Eq.CurrEqIndex;
            dm.PeqList[_hotChn][ind].Peq.Fc = Eq.MainPeqList[ind].Fc;
            dm.PeqList[_hotChn][ind].Peq.Gain = Eq.MainPeqList[ind].Gain;
            dm.PeqList[_hotChn][ind].Peq.Q = Eq.MainPeqList[ind].Q;
            dm.PeqList[_hotChn][ind].Peq.Type = Eq.MainPeqList[ind].Type;

            EqControl eqc = pnl_Eq.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            eqc.FreqValue = dm.PeqList[_hotChn][Eq.CurrEqIndex].Peq.Fc;
            eqc.GainValue = dm.PeqList[_hotChn][Eq.CurrEqIndex].Peq.Gain;
            eqc.QValue = dm.PeqList[_hotChn][Eq.CurrEqIndex].Peq.Q;
            eqc.TypeValue = dm.PeqList[_hotChn][ind].Peq.Type;
            // The index is stored before enabling, so the next Elapsed sends this band.
            tm_Send.EqIndex = ind;
            tm_Send.Enabled = true;
        }

        //按下
        private void Eq_EqPressed(object sender, EventArgs e)
        {
            // 根据内存值更新eqcontrol
            _eqIndex = Eq.CurrEqIndex;
            // The row is looked up by name from the graph's current band; giving it focus also
            // raises eqc_GotFocus, which repeats the highlighting.
            EqControl eqc = pnl_Eq.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            foreach (Control ctr in pnl_Eq.Controls)
            {
                if (!(ctr is EqControl))
                    continue;
                var peq = ctr as EqControl;
                peq.Activity = peq.Name == eqc.Name;
                if (peq.Activity)
                    peq.Focus();
            }
        }

        //改变参数
        private void Eq_EqMouseUp(object sender, EventArgs e)
        {
            // On release after a drag, copies the final graph values into the model and sends the
            // band directly.
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            int ind = Eq.CurrEqIndex;
            dm.PeqList[_hotChn][ind].Peq.Fc = Eq.MainPeqList[ind].Fc;
            dm.PeqList[_hotChn][ind].Peq.Gain = Eq.MainPeqList[ind].Gain;
            dm.PeqList[_hotChn][ind].Peq.Q = Eq.MainPeqList[ind].Q;
            dm.PeqList[_hotChn][ind].Peq.Type = Eq.MainPeqList[ind].Type;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][ind], (byte)Req.SendCmd, false);
        }

        //鼠标右击事件
        private void Eq_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button other than the left one opens the context menu at the click point on the
            // graph.
            if (e.Button == MouseButtons.Left)
                return;
            Menu.Show(Eq, e.Location);
        }


        private void cm_CopyInFilters_Click(object sender, EventArgs e)
        {
            // Copies the current channel's filters under the "CopyInFilters_" key prefix; the
            // paste handler reads the same prefix.
            AppCommon.CopyFilter("CopyInFilters_", CSysMess.CurDevRow, _hotChn);
        }
        private void cm_PasteInFilters_Click(object sender, EventArgs e)
        {
            // After pasting into the model, RefreshForm reloads the rows and graph from it.
            AppCommon.PrasteFilter("CopyInFilters_", CSysMess.CurDevRow, _hotChn);
            RefreshForm();
        }


        #endregion

        private void Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before the menu shows; the paste item starts disabled in the designer.
            AppCommon.CheckCMenu(Menu, CSysMess.CurDevRow);
        }

        /// <summary>
        /// Toggles bypass for all bands. If every band is bypassed, each is set to 0, otherwise
        /// each is set to 1; for bypass values 0,1,0,0,0 the flag is false, so all five become 1.
        /// Every band is written to the model, redrawn and sent separately.
        /// </summary>
        private void btn_EqBypass_Click(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            for (int i = 0; i < dm.PeqList[_hotChn].Length; i++)
            {
                EqControl eqc = pnl_Eq.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                if (Eq.AllByPass)//如果全部ByPass
                {
                    eqc.ByPassValue = 0;
                }
                else
                {
                    eqc.ByPassValue = 1;
                }
                dm.PeqList[_hotChn][i].Peq.Bypass = eqc.ByPassValue;
                Eq.SetEq(i
                    , dm.PeqList[_hotChn][i].Peq.Type
                    , dm.PeqList[_hotChn][i].Peq.Fc
                    , dm.PeqList[_hotChn][i].Peq.Gain
                    , dm.PeqList[_hotChn][i].Peq.Q
                    , dm.PeqList[_hotChn][i].Peq.Bypass);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][i], (byte)Req.SendCmd, false);
            }
            // The flag is flipped only after the loop, because each pass reads it to choose the
            // value.
            if (Eq.AllByPass)
            {
                Eq.AllByPass = false;
            }
            else
            {
                Eq.AllByPass = true;
            }
        }

        /// <summary>
        /// After confirmation, resets each band to the defaults in the device's "defdt" table rows
        /// where module is PEQ and chntype is In.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (AppCommon.ShowYesNoQuestion("M0039") != DialogResult.Yes)
                return;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            string filter = "module='PEQ' and chntype='In'";
            DataRow[] rsFc = dt.Select("module='PEQ' and chntype='In' and parmname='Fc'");
            // Fc defaults are one comma-separated list indexed by band: "100,200,300,400,500"
            // gives band 2 an Fc of 300. Bypass, Gain, Q and Type each have a single default
            // shared by all bands.
            string[] freqdefList = rsFc[0]["defvalue"].ToString().Split(',');
            for (int i = 0; i < dm.PeqList[_hotChn].Length; i++)
            {
                EqControl eqc = pnl_Eq.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                eqc.QEnable = true;
                DataRow[] rsByP = dt.Select(filter + " and parmname='Bypass'");
                dm.PeqList[_hotChn][i].Peq.Bypass = Convert.ToByte(rsByP[0]["defvalue"].ToString());
                eqc.ByPassValue = dm.PeqList[_hotChn][i].Peq.Bypass;
                dm.PeqList[_hotChn][i].Peq.Fc = Convert.ToUInt32(freqdefList[i]);
                eqc.FreqValue = dm.PeqList[_hotChn][i].Peq.Fc;
                DataRow[] rsGa = dt.Select(filter + " and parmname='Gain'");
                dm.PeqList[_hotChn][i].Peq.Gain = float.Parse(rsGa[0]["defvalue"].ToString());
                eqc.GainValue = dm.PeqList[_hotChn][i].Peq.Gain;
                DataRow[] rsQ = dt.Select(filter + " and parmname='Q'");
                dm.PeqList[_hotChn][i].Peq.Q = float.Parse(rsQ[0]["defvalue"].ToString());
                eqc.QValue = dm.PeqList[_hotChn][i].Peq.Q;
                DataRow[] rsTyp = dt.Select(filter + " and parmname='Type'");
                dm.PeqList[_hotChn][i].Peq.Type = Convert.ToByte(rsTyp[0]["defvalue"].ToString());
                eqc.TypeValue = dm.PeqList[_hotChn][i].Peq.Type;
                // The graph is indexed by eqc.EqIndex while the model uses i; these agree because
                // the designer and RefreshForm set eqc_N's EqIndex to N.
                Eq.SetEq(eqc.EqIndex
                        , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Type
                        , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Fc
                        , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Gain
                        , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Q
                        , dm.PeqList[_hotChn][eqc.EqIndex].Peq.Bypass);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][i], (byte)Req.SendCmd, false);
            }
            Eq.AllByPass = false;
        }
    }
}
