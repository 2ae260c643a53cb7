/*
 * Edits the filters of one output channel of the current device: nine parametric EQ bands, shown
 * both as EqControl rows in pnl_Eq and as handles on the Eq graph, plus a high-pass and a low-pass
 * filter. The shared state is the DevMess object in CSysMess.CurDevRow["mess"], indexed by the
 * channel key in _hotChn. Each edit handler writes the new value there, mirrors it into the other
 * view and passes the changed filter to FrameBuild.BuildFrame with Req.SendCmd. Graph drags are
 * throttled by the 200 ms timers tm_Send and tmHlp, and the final value is sent directly on
 * mouse-up. InitiForm has to run before RefreshForm and before any filter type change, because it
 * fills EqhltpList, which those methods index by filter type.
 */
using System;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;

namespace AppClient
{
    public partial class Frm005 : BaseForm, IForm
    {
        /// <summary>
        /// Graph view of the channel: PEQ handles are addressed by band index through CurrEqIndex
        /// and MainPeqList, and the two HLP handles sit in MainHLpList with the HPF at index 0 and
        /// the LPF at index 1.
        /// </summary>
        private EqualizerList Eq;
        private MyLine myLine1;
        private MyLable myLable1;
        private MyLable myLable2;
        private MyLable myLable3;
        private MyLable myLable4;
        private MyLable myLable5;
        private MyLable myLable6;
        private MyLable myLable7;
        private MyLable myLable8;
        private MyLable myLable9;
        private MyLable myLable10;
        private MyLable myLable11;
        private MyLable myLable12;
        private MyLine myLine2;
        private MyTimer tm_Send;
        private Panel pnl_Eq;
        private MyLable myLable49;
        private MyLable myLable50;
        private MyLable myLable51;
        private MyLable myLable52;
        private MyLable myLable53;
        private EqControl eqc_4;
        private EqControl eqc_3;
        private EqControl eqc_2;
        private EqControl eqc_1;
        private EqControl eqc_0;
        private MyLable myLable16;
        private EqControl eqc_8;
        private MyLable myLable15;
        private EqControl eqc_7;
        private MyLable myLable14;
        private EqControl eqc_6;
        private MyLable myLable13;
        private EqControl eqc_5;
        private MyLable myLable17;
        private MyComboBox hlp_Type_H;
        private MyUpDownText txt_Freq_H;
        private MyBaseButton btn_Bypass_H;
        private MyTimer tmHlp;
        private Panel panel1;
        private MyLine myLine3;
        private MyBaseButton btn_Bypass_L;
        private MyComboBox hlp_Type_L;
        private MyLable myLable18;
        private MyUpDownText txt_Freq_L;
        private MyContextMenuStrip Menu;
        private ToolStripMenuItem cm_CopyOutFilters;
        private ToolStripMenuItem cm_PasteOutFilters;
        private MyBaseButton btn_Reset;
        private MyBaseButton btn_EqBypass;
        private MyLine myLine4;

        private List<string> hltpList = new List<string>();
        /// <summary>
        /// Slope codes as hex strings, one per HPF/LPF type, indexed by the filter's Type byte;
        /// empty until InitiForm runs.
        /// </summary>
        private List<string> EqhltpList = new List<string>();
        /// <summary>
        /// Band index most recently taken from a row control's name or from the graph selection.
        /// </summary>
        private int _eqIndex = 0;

        /// <summary>
        /// Curve colours indexed by the channel number parsed in HotChn; numbers past the last
        /// entry fall back to entry 0.
        /// </summary>
        Color[] colorlist = new Color[] { Color.FromArgb(255, 0, 0), Color.FromArgb(192, 0, 192), Color.FromArgb(232, 164, 36), Color.FromArgb(128, 77, 77),
            Color.FromArgb(103, 165, 216), Color.FromArgb(75, 220, 209), Color.FromArgb(185, 244, 45), Color.FromArgb(233, 238, 238),
            Color.FromArgb(193, 227, 247), Color.FromArgb(145, 230, 232), Color.FromArgb(255, 192, 255), Color.FromArgb(185, 244, 45),
            Color.FromArgb(238, 106, 167) };

        private string _hotChn = "Out0";
        private string _hotChnName = "OUT 1";

        public Frm005()
        {
            InitializeComponent();

            // Wires every EqControl in the panel to the shared handlers; other panel children such
            // as the EQn labels are skipped.
            foreach (Control cc in pnl_Eq.Controls)
            {
                if (!(cc is EqControl)) continue;
                EqControl eqc = cc as EqControl;
                eqc.TypeItems = new string[] { "PEQ", "LSLV", "HSLV" };
                eqc.GotFocus += eqc_GotFocus;
                eqc.ValueChanged += eqc_ValueChanged;
                eqc.MouseDown += eqc_MouseDown;
            }
            // Overrides the designer's two decimal places for the HPF box only; txt_Freq_L keeps
            // two.
            txt_Freq_H.Places = 0;

            tm_Send.Elapsed += tm_Send_Elapsed;
            tmHlp.Elapsed += tmHlp_Elapsed;
        }

        public string HotChn
        {
            get { return _hotChn; }
            set
            {
                _hotChn = value;

                // Strips the "In"/"Out" prefix to get the channel number, e.g. "Out3" gives 3 and
                // colour entry 3, while "Out20" is past the 13 entries and gets entry 0; text that
                // is not a number after stripping throws FormatException.
                int index = int.Parse(_hotChn.Replace("In", "").Replace("Out", ""));
                if (colorlist.Length > index)
                {
                    Eq.MainCurveColor = colorlist[index];
                }
                else
                {
                    Eq.MainCurveColor = colorlist[0];
                }
            }
        }

        public string HotChnName
        {
            get { return _hotChnName; }
            set
            {
                _hotChnName = value;

                // The graph shows the channel name as its caption.
                Eq.Text = _hotChnName;
            }
        }

        #region -- RefreshForm 刷新界面 --
        /// <summary>
        /// Pushes the stored values of the channel in _hotChn into the band rows, the graph and the
        /// HPF/LPF inputs; call it after changing HotChn or after the stored data changes.
        /// </summary>
        public void RefreshForm()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            bool isByPass = true;

            // Bands are matched to rows by the name "eqc_" + i, so bands without a row control are
            // skipped and their bypass state does not count toward AllByPass.
            for (int i = 0; i < dm.PeqList[_hotChn].Length; i++)
            {
                EqControl eqc = pnl_Eq.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                // RefreshPeq reads the band through EqIndex, so it must be set first.
                eqc.EqIndex = i;
                RefreshPeq(eqc, dm);
                if (dm.PeqList[_hotChn][i].Peq.Bypass == 0) isByPass = false;
            }
            // True only when every checked band has a non-zero Bypass; with no bands it stays
            // true.
            Eq.AllByPass = isByPass;

            txt_Freq_H.Value = dm.HpfList[_hotChn].Hlpf.Fc;
            hlp_Type_H.SelectedIndex = dm.HpfList[_hotChn].Hlpf.Type;
            // The button shows the filter's active state: Bypass 1 shows "OFF", any other value
            // shows "ON".
            btn_Bypass_H.Text = dm.HpfList[_hotChn].Hlpf.Bypass == 1 ? "OFF" : "ON";

            txt_Freq_L.Value = dm.LpfList[_hotChn].Hlpf.Fc;
            hlp_Type_L.SelectedIndex = dm.LpfList[_hotChn].Hlpf.Type;
            btn_Bypass_L.Text = dm.LpfList[_hotChn].Hlpf.Bypass == 1 ? "OFF" : "ON";

            // Without the slope codes from InitiForm the graph HLP curves cannot be drawn, so the
            // method stops here after the text boxes and combo boxes have been refreshed.
            if (EqhltpList.Count == 0) return;
            // The code is parsed as base 16, e.g. an entry "1A" gives slope 26.
            Byte hpfSlope = Convert.ToByte(EqhltpList[dm.HpfList[_hotChn].Hlpf.Type], 16);
            Byte lpfSlope = Convert.ToByte(EqhltpList[dm.LpfList[_hotChn].Hlpf.Type], 16);

            Eq.SetHlp("H", dm.HpfList[_hotChn].Hlpf.Fc, hpfSlope, dm.HpfList[_hotChn].Hlpf.Bypass);
            Eq.SetHlp("L", dm.LpfList[_hotChn].Hlpf.Fc, lpfSlope, dm.LpfList[_hotChn].Hlpf.Bypass);

        }

        #endregion

        #region -- InitiForm 初始化 --
        /// <summary>
        /// Loads the HPF/LPF type names and slope codes from the device's default table and must
        /// run before RefreshForm and hlp_Type_SelectIdChanged.
        /// </summary>
        public void InitiForm()
        {
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            hltpList.Clear();
            DataRow[] drs;

            #region--HLP滤波器--
            // Both HPF and LPF use the list from the output HPF Type row; the query needs at least
            // one match, or drs[0] throws.
            drs = dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            // fixedval has the form "names|codes" with comma-separated lists, e.g. "A,B|0C,18"
            // gives names A and B with codes "0C" and "18"; a value without '|' makes parts[1]
            // throw.
            string adParmContent = drs[0]["fixedval"].ToString().Replace("\n", "");
            string[] parts = adParmContent.Split('|');
            String[] typeNames = parts[0].Split(',');
            hltpList = typeNames.ToList<String>();
            EqhltpList = parts[1].Split(',').ToList<String>();
            
            hlp_Type_H.Items = typeNames;
            hlp_Type_L.Items = typeNames;


            #endregion
        }
        #endregion

        #region -- RefreshPeq 刷新Peq --
        /// <summary>
        /// 刷新Peq
        /// </summary>
        /// <param name="eqc"></param>
        /// <param name="dm"></param>
        private void RefreshPeq(EqControl eqc, DevMess dm)
        {
            //频率 
            eqc.FreqValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Fc;
            // The row control and the graph get the same five stored values.
            eqc.GainValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Gain;
            eqc.ByPassValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Bypass;
            eqc.QValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Q;
            eqc.TypeValue = dm.PeqList[_hotChn][eqc.EqIndex].Peq.Type;

            Eq.SetEq(eqc.EqIndex, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Type, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Fc, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Gain, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Q, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Bypass);
        }

        #endregion

        #region -- EqControl 事件 --

        #region -- eqc_ValueChanged ValueChanged 事件 --
        /// <summary>
        /// Shared handler for edits in any band row: it copies the row into the stored band,
        /// redraws the graph and sends the band at once, without the timer.
        /// </summary>
        private void eqc_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            EqControl eqc = sender as EqControl;
            // The band index comes from the control name, e.g. "eqc_4" gives 4, not from EqIndex.
            _eqIndex = int.Parse(eqc.Name.Replace("eqc_", ""));

            dm.PeqList[_hotChn][_eqIndex].Peq.Gain = eqc.GainValue;
            // The row's frequency is a float; Convert.ToUInt32 rounds it to the nearest whole
            // value, with halves going to the even value (1000.5 gives 1000).
            dm.PeqList[_hotChn][_eqIndex].Peq.Fc = Convert.ToUInt32(eqc.FreqValue);
            dm.PeqList[_hotChn][_eqIndex].Peq.Q = eqc.QValue;
            dm.PeqList[_hotChn][_eqIndex].Peq.Type = eqc.TypeValue;
            dm.PeqList[_hotChn][_eqIndex].Peq.Bypass = eqc.ByPassValue;

            Eq.SetEq(_eqIndex, dm.PeqList[_hotChn][_eqIndex].Peq.Type, dm.PeqList[_hotChn][_eqIndex].Peq.Fc, dm.PeqList[_hotChn][_eqIndex].Peq.Gain,
                dm.PeqList[_hotChn][_eqIndex].Peq.Q, dm.PeqList[_hotChn][_eqIndex].Peq.Bypass);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][_eqIndex], (byte)Req.SendCmd, false);

            bool isByPass = true;
            // Unlike RefreshForm, this check covers every stored band, including any band without
            // a row.
            for (int i = 0; i < dm.PeqList[_hotChn].Length; i++)
            {
                if (dm.PeqList[_hotChn][i].Peq.Bypass == 0) isByPass = false;
            }
            Eq.AllByPass = isByPass;
        }
        #endregion

        #region -- eqc_MouseDown MouseDown 事件 --
        /// <summary>
        /// Clicking a row selects that band on the graph and highlights only that row.
        /// </summary>
        private void eqc_MouseDown(object sender, MouseEventArgs e)
        {
            EqControl eqc = sender as EqControl;
            _eqIndex = int.Parse(eqc.Name.Replace("eqc_", ""));

            Eq.CurrEqIndex = _eqIndex;
            // Clears any handle selection left on the graph.
            Eq.SelectType = EqualizerList.Select.None;
            foreach (Control cc in pnl_Eq.Controls)
            {
                if (!(cc is EqControl)) continue;
                EqControl cEqc = cc as EqControl;
                cEqc.Activity = cEqc.Name == eqc.Name;
            }
        }
        #endregion

        #region -- eqc_GotFocus GotFocus 事件 --
        /// <summary>
        /// Same highlight as a mouse click but for keyboard focus, without moving the graph's
        /// selection.
        /// </summary>
        private void eqc_GotFocus(object sender, EventArgs e)
        {
            EqControl eqc = sender as EqControl;
            foreach (Control cc in pnl_Eq.Controls)
            {
                if (!(cc is EqControl)) continue;
                EqControl cEqc = cc as EqControl;
                cEqc.Activity = cEqc.Name == eqc.Name;
            }
        }
        #endregion

        #region -- tm_Send_Elapsed MYTimer Elapsed 事件 --
        /// <summary>
        /// Sends the band at the timer's EqIndex once, then stops, so a burst of drag events
        /// produces one frame per 200 ms interval.
        /// </summary>
        void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            // Reads the band from DevMess when the timer fires, so the last values written by
            // Eq_PeqMoved are the ones sent.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][tm_Send.EqIndex], (byte)Req.SendCmd, false);

            tm_Send.Enabled = false;
        }
        #endregion

        #region -- Eq_PeqMoved PEQ移动 事件 --
        /// <summary>
        /// Raised while a PEQ handle is dragged: it copies the handle into the stored band and its
        /// row, then defers the send to tm_Send.
        /// </summary>
        private void Eq_PeqMoved(object sender, EventArgs e)
        {

            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            int eqIndex = Eq.CurrEqIndex;
            // Bypass is not copied, since dragging a handle changes only Fc, Gain, Q and Type.
            dm.PeqList[_hotChn][eqIndex].Peq.Fc = Eq.MainPeqList[eqIndex].Fc;
            dm.PeqList[_hotChn][eqIndex].Peq.Gain = Eq.MainPeqList[eqIndex].Gain;
            dm.PeqList[_hotChn][eqIndex].Peq.Q = Eq.MainPeqList[eqIndex].Q;
            dm.PeqList[_hotChn][eqIndex].Peq.Type = Eq.MainPeqList[eqIndex].Type;

            EqControl eqc = pnl_Eq.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            eqc.FreqValue = dm.PeqList[_hotChn][Eq.CurrEqIndex].Peq.Fc;
            eqc.GainValue = dm.PeqList[_hotChn][Eq.CurrEqIndex].Peq.Gain;
            eqc.QValue = dm.PeqList[_hotChn][Eq.CurrEqIndex].Peq.Q;
            eqc.TypeValue = dm.PeqList[_hotChn][eqIndex].Peq.Type;

            // The timer carries the band index because _eqIndex may change before it fires.
            tm_Send.EqIndex = eqIndex;
            tm_Send.Enabled = true;

        }
        #endregion

        #region -- Eq_EqPressed 滤波器 按下 事件 --
        private void Eq_EqPressed(object sender, EventArgs e)
        {

            // Keeps _eqIndex in step with the curve selection.
            _eqIndex = Eq.CurrEqIndex;
            // The row is found by the same "eqc_" + index naming used throughout the form.
            EqControl eqcControl = pnl_Eq.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            foreach (Control cc in pnl_Eq.Controls)
            {
                if (!(cc is EqControl)) continue;
                EqControl cEqc = cc as EqControl;
                cEqc.Activity = cEqc.Name == eqcControl.Name;
                // Focusing the row also raises eqc_GotFocus, which applies the same highlight
                // again.
                if (cEqc.Activity) cEqc.Focus();
            }

        }
        #endregion

        #region -- Eq_EqMouseUp 鼠标 弹起 事件 --
        /// <summary>
        /// On release of a PEQ handle the final position is stored and sent directly, not through
        /// tm_Send.
        /// </summary>
        private void Eq_EqMouseUp(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            int eqIndex = Eq.CurrEqIndex;
            dm.PeqList[_hotChn][eqIndex].Peq.Fc = Eq.MainPeqList[eqIndex].Fc;
            dm.PeqList[_hotChn][eqIndex].Peq.Gain = Eq.MainPeqList[eqIndex].Gain;
            dm.PeqList[_hotChn][eqIndex].Peq.Q = Eq.MainPeqList[eqIndex].Q;
            dm.PeqList[_hotChn][eqIndex].Peq.Type = Eq.MainPeqList[eqIndex].Type;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][eqIndex], (byte)Req.SendCmd, false);
        }
        #endregion

        #region -- Eq_HlpMoved 滤波器 移动 事件 --
        /// <summary>
        /// Raised while an HPF or LPF handle is dragged: it keeps the HPF at or below the LPF,
        /// stores and displays the new frequency, and arms tmHlp to send it.
        /// </summary>
        private void Eq_HlpMoved(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                // Clamps the HPF to the stored LPF frequency, e.g. dragging the HPF to 5000 while
                // the LPF is at 3000 puts it back at 3000.
                if (Eq.MainHLpList[0].Fc > dm.LpfList[_hotChn].Hlpf.Fc) Eq.SetHlpFc("H", dm.LpfList[_hotChn].Hlpf.Fc);
                // The cast to uint drops any fractional part of the graph frequency.
                dm.HpfList[_hotChn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                txt_Freq_H.Value = dm.HpfList[_hotChn].Hlpf.Fc;
                // Restores the stored bypass state on the graph item so a drag cannot change it.
                Eq.MainHLpList[0].Bypass = dm.HpfList[_hotChn].Hlpf.Bypass;

            }
            else
            {
                // Mirror of the HPF rule: the LPF is raised to the stored HPF frequency if dragged
                // below it.
                if (Eq.MainHLpList[1].Fc < dm.HpfList[_hotChn].Hlpf.Fc) Eq.SetHlpFc("L", dm.HpfList[_hotChn].Hlpf.Fc);
                dm.LpfList[_hotChn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                txt_Freq_L.Value = dm.LpfList[_hotChn].Hlpf.Fc;
                Eq.MainHLpList[1].Bypass = dm.LpfList[_hotChn].Hlpf.Bypass;
            }

            // Records which filter to send, because the graph selection may change before the
            // timer fires.
            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            tmHlp.Enabled = true;
        }
        #endregion

        #region -- Eq_HlpMouseUp 滤波器 鼠标弹起 事件 --
        private void Eq_HlpMouseUp(object sender, EventArgs e)
        {
            // Stops the pending throttled send first, so the direct send below is the last frame
            // for this drag.
            tmHlp.Enabled = false;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                dm.HpfList[_hotChn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                txt_Freq_H.Value = dm.HpfList[_hotChn].Hlpf.Fc;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_hotChn], (byte)Req.SendCmd, false);
            }
            else
            {
                dm.LpfList[_hotChn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                txt_Freq_L.Value = dm.LpfList[_hotChn].Hlpf.Fc;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_hotChn], (byte)Req.SendCmd, false);
            }

        }
        #endregion

        #region -- tmHlp_Elapsed MYTimer Elapsed 事件 --
        /// <summary>
        /// One-shot throttled send of the filter named in HlpfType; any value other than "H" sends
        /// the LPF.
        /// </summary>
        void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (tmHlp.HlpfType == "H")
            {

                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_hotChn], (byte)Req.SendCmd, false);
            }
            else
            {

                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_hotChn], (byte)Req.SendCmd, false);
            }

            tmHlp.Enabled = false;
        }
        #endregion


        #region -- btn_Bypass_Click HLP BYPASS 事件 --
        /// <summary>
        /// 旁路
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            // One handler serves both bypass buttons, told apart by control name.
            MyBaseButton btn = sender as MyBaseButton;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (btn.Name == "btn_Bypass_H")
            {
                // Toggles between 1 and 0; any stored value other than 1 becomes 1.
                if (dm.HpfList[_hotChn].Hlpf.Bypass == 1)
                {
                    dm.HpfList[_hotChn].Hlpf.Bypass = 0;
                    btn_Bypass_H.Text = "ON";

                }
                else
                {
                    dm.HpfList[_hotChn].Hlpf.Bypass = 1;
                    btn_Bypass_H.Text = "OFF";
                }
                Eq.SetHlpBypass("H", dm.HpfList[_hotChn].Hlpf.Bypass);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_hotChn], (byte)Req.SendCmd, false);

            }
            else
            {
                if (dm.LpfList[_hotChn].Hlpf.Bypass == 1)
                {
                    dm.LpfList[_hotChn].Hlpf.Bypass = 0;
                    btn_Bypass_L.Text = "ON";

                }
                else
                {
                    dm.LpfList[_hotChn].Hlpf.Bypass = 1;
                    btn_Bypass_L.Text = "OFF";
                }
                Eq.SetHlpBypass("L", dm.LpfList[_hotChn].Hlpf.Bypass);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_hotChn], (byte)Req.SendCmd, false);

            }
        }
        #endregion
        #region -- txt_Freq_ValueChanged ValueChanged 事件 --
        /// <summary>
        /// Shared handler for both frequency boxes: it keeps HPF ≤ LPF, stores the value, moves the
        /// graph handle and sends the filter.
        /// </summary>
        private void txt_Freq_ValueChanged(object sender, EventArgs e)
        {
            MyUpDownText txt = sender as MyUpDownText;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            if (txt.Name == "txt_Freq_H")
            {
                // E.g. an HPF of 8000 typed while the LPF is at 6000 is reset to 6000 before it is
                // stored.
                if (txt_Freq_H.Value > dm.LpfList[_hotChn].Hlpf.Fc)
                {
                    txt_Freq_H.Value = dm.LpfList[_hotChn].Hlpf.Fc;
                }
                dm.HpfList[_hotChn].Hlpf.Fc = Convert.ToUInt32(txt_Freq_H.Value);
                Eq.SetHlpFc("H", dm.HpfList[_hotChn].Hlpf.Fc);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_hotChn], (byte)Req.SendCmd, false);
            }
            else
            {
                // Mirror rule: an LPF typed below the stored HPF is raised to the HPF frequency.
                if (txt_Freq_L.Value < dm.HpfList[_hotChn].Hlpf.Fc)
                {
                    txt_Freq_L.Value = dm.HpfList[_hotChn].Hlpf.Fc;
                }
                dm.LpfList[_hotChn].Hlpf.Fc = Convert.ToUInt32(txt_Freq_L.Value);
                Eq.SetHlpFc("L", dm.LpfList[_hotChn].Hlpf.Fc);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_hotChn], (byte)Req.SendCmd, false);
            }

        }
        #endregion

        #region -- hlp_Type_SelectIdChanged SelectIdChanged 事件 --
        /// <summary>
        /// Shared handler for both type lists; the selected index is stored as the filter's Type
        /// and also selects its slope code in EqhltpList.
        /// </summary>
        private void hlp_Type_SelectIdChanged(object sender, EventArgs e)
        {
            MyComboBox item = sender as MyComboBox;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            if (item.Name == "hlp_Type_H")
            {
                dm.HpfList[_hotChn].Hlpf.Type = (byte)hlp_Type_H.SelectedIndex;
                byte hpfSlope = Convert.ToByte(EqhltpList[dm.HpfList[_hotChn].Hlpf.Type], 16);
                Eq.SetHlpSlope("H", hpfSlope);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_hotChn], (byte)Req.SendCmd, false);
            }
            else
            {
                dm.LpfList[_hotChn].Hlpf.Type = (byte)hlp_Type_L.SelectedIndex;
                Byte lpfSlope = Convert.ToByte(EqhltpList[dm.LpfList[_hotChn].Hlpf.Type], 16);
                Eq.SetHlpSlope("L", lpfSlope);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_hotChn], (byte)Req.SendCmd, false);
            }


        }
        #endregion

        #region -- cm_CopyOutFilters_Click 复制输出滤波器 单击 事件 --
        private void cm_CopyOutFilters_Click(object sender, EventArgs e)
        {
            // Copies this channel's filters under the "CopyOutFilters_" key, which the paste item
            // reads back.
            AppCommon.CopyFilter("CopyOutFilters_", CSysMess.CurDevRow, _hotChn);
        }
        #endregion

        #region -- cm_PasteOutFilters_Click 粘贴输出滤波器 单击  事件 --
        private void cm_PasteOutFilters_Click(object sender, EventArgs e)
        {
            // After the paste the form reloads from DevMess, since the paste changes stored data
            // that no control shows yet.
            AppCommon.PrasteFilter("CopyOutFilters_", CSysMess.CurDevRow, _hotChn);
            RefreshForm();
        }
        #endregion

        #region -- Eq_MouseUp MouseUp 事件 --
        private void Eq_MouseUp(object sender, MouseEventArgs e)
        {
            // Only non-left buttons open the copy/paste menu, at the pointer position on the
            // graph.
            if (e.Button == MouseButtons.Left) return;
            Menu.Show(Eq, e.Location);
        }
        #endregion

        #region -- Menu_Opening Opening 事件 --
        private void Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before each display of the menu so AppCommon can adjust its items for the
            // current device.
            AppCommon.CheckCMenu(Menu, CSysMess.CurDevRow);
        }
        #endregion

        /// <summary>
        /// Toggles bypass on all bands: when every band is already bypassed they are all switched
        /// active (0), otherwise all are bypassed (1), and each band is redrawn and sent as its own
        /// frame.
        /// </summary>
        private void btn_EqBypass_Click(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;

            for (int i = 0; i < dm.PeqList[_hotChn].Length; i++)
            {
                EqControl eqc = pnl_Eq.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                // E.g. with only band 2 bypassed AllByPass is false, so all bands get 1 and
                // AllByPass then becomes true.
                if (Eq.AllByPass)
                {
                    eqc.ByPassValue = 0;
                }
                else
                {
                    eqc.ByPassValue = 1;
                }
                dm.PeqList[_hotChn][i].Peq.Bypass = eqc.ByPassValue;

                Eq.SetEq(i, dm.PeqList[_hotChn][i].Peq.Type, dm.PeqList[_hotChn][i].Peq.Fc, dm.PeqList[_hotChn][i].Peq.Gain,
                dm.PeqList[_hotChn][i].Peq.Q, dm.PeqList[_hotChn][i].Peq.Bypass);

                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][i], (byte)Req.SendCmd, false);
            }
            // The flag is flipped after the loop because the loop decides each band's value from
            // its old state.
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
        /// After confirmation, resets every band of this channel to the defaults in the device's
        /// default table and sends each band.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (AppCommon.ShowYesNoQuestion("M0039") != DialogResult.Yes) return;

            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            #region -- PEQ参数 --
            // Base filter for the output PEQ rows; each parameter below adds its parmname.
            string filter = "module='PEQ' and chntype='Out'";

            DataRow[] drFc;
            drFc = dt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            // Fc defaults are a comma-separated list with one frequency per band, so band i takes
            // entry i, and the list needs at least as many entries as there are band rows.
            string[] fcArr = drFc[0]["defvalue"].ToString().Split(',');
            DataRow[] dr;
            for (int i = 0; i < dm.PeqList[_hotChn].Length; i++)
            {
                EqControl eqc = pnl_Eq.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                // Every reset band has its Q entry enabled.
                eqc.QEnable = true;
                dr = dt.Select(filter + " and parmname='Bypass'");
                // Bypass, Gain, Q and Type use one shared default for all bands, so only Fc
                // differs between bands.
                dm.PeqList[_hotChn][i].Peq.Bypass = Convert.ToByte(dr[0]["defvalue"].ToString());
                eqc.ByPassValue = dm.PeqList[_hotChn][i].Peq.Bypass;
                dm.PeqList[_hotChn][i].Peq.Fc = Convert.ToUInt32(fcArr[i]);
                eqc.FreqValue = dm.PeqList[_hotChn][i].Peq.Fc;
                dr = dt.Select(filter + " and parmname='Gain'");
                dm.PeqList[_hotChn][i].Peq.Gain = float.Parse(dr[0]["defvalue"].ToString());
                eqc.GainValue = dm.PeqList[_hotChn][i].Peq.Gain;
                dr = dt.Select(filter + " and parmname='Q'");
                dm.PeqList[_hotChn][i].Peq.Q = float.Parse(dr[0]["defvalue"].ToString());
                eqc.QValue = dm.PeqList[_hotChn][i].Peq.Q;
                dr = dt.Select(filter + " and parmname='Type'");
                dm.PeqList[_hotChn][i].Peq.Type = Convert.ToByte(dr[0]["defvalue"].ToString());
                eqc.TypeValue = dm.PeqList[_hotChn][i].Peq.Type;


                // SetEq is addressed by eqc.EqIndex, which the designer and RefreshForm set equal
                // to i.
                Eq.SetEq(eqc.EqIndex, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Type, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Fc, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Gain,
                   dm.PeqList[_hotChn][eqc.EqIndex].Peq.Q, dm.PeqList[_hotChn][eqc.EqIndex].Peq.Bypass);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.PeqList[_hotChn][i], (byte)Req.SendCmd, false);
            }
            // Every band has just been given the same Bypass default, and this flag is set to
            // false whatever that default is.
            Eq.AllByPass = false;
            #endregion


        }

        #endregion

    }
}
