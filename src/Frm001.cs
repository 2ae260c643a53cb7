/*
 * Binds the gain sliders for two inputs and four outputs to the current device's DevMess record
 * and drives two timers. Moving a slider stores its gain and arms a 150 ms send timer that builds
 * a frame for the last-moved channel, while a 75 ms level timer requests meter data that
 * DspVuRefresh paints onto the level bars. CSysMess.IsReadVu is the shared gate: it is cleared
 * while a slider moves and set again once the send fires, so meter polling and display pause
 * during edits. Control names double as GainList keys, and meters are found by prefixing "l_" to a
 * DspVuList key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using System.Timers;

namespace AppClient
{
    public partial class Frm001 : BaseForm, IForm
    {
        bool _readVu = false;

        public Frm001()
        {
            InitializeComponent();

            // Only MyNiceTextBar controls get handlers, and every handler looks up GainList by the
            // control's Name, so slider names must match GainList keys.
            foreach (System.Windows.Forms.Control item in this.Controls)
            {
                if (!(item is MyNiceTextBar))
                    continue;
                MyNiceTextBar ctr = item as MyNiceTextBar;
                ctr.BarMouseUp += new MouseEventHandler(tb_BarMouseUp);
                ctr.PhaseButtonClick += new EventHandler(tb_PhaseButtonClick);
                ctr.MuteButtonClick += new EventHandler(tb_MuteButtonClick);
                ctr.ValueChanged += new EventHandler(tb_ValueChanged);
            }

            DataReceive.DspVuEvents += new DataReceive.VuEvents(DspVuRefresh);
            tm_Send.Elapsed += new ElapsedEventHandler(tm_Send_Elapsed);
            tm_Vu.Elapsed += new ElapsedEventHandler(tm_Vu_Elapsed);
        }

        /// <summary>
        /// 是否读名音量数据
        /// </summary>
        public bool ReadVu
        {
            get { return _readVu; }
            // Toggles the level timer and the global IsReadVu flag together; the flag also gates
            // DspVuRefresh.
            set 
            {
                _readVu = value;
                this.tm_Vu.Enabled = _readVu;
                CSysMess.IsReadVu = _readVu;
            }
        }

        string _hotChn;
        public string HotChn
        {
            get { return _hotChn; }
            set { _hotChn = value; }
        }

        public void RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string item in mess.GainList.Keys)
            {
                MyNiceTextBar ctr = this.Controls[item] as MyNiceTextBar;
                ctr.Value = mess.GainList[item].Gain.Value;
                ctr.MuteValue = mess.GainList[item].Gain.Mute;
                ctr.PhaseValue = mess.GainList[item].Gain.Phase;
                // Only the control whose name equals HotChn is marked active; if HotChn is null,
                // none is.
                ctr.Activity = item == HotChn;
            }
        }

        public void InitiForm()
        {
        }

        private void tb_BarMouseUp(object sender, MouseEventArgs e)
        {
            MyNiceTextBar ctr = sender as MyNiceTextBar;
            
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Writes the final value when a drag ends and then lets meter reading resume.
            mess.GainList[ctr.Name].Gain.Value = ctr.Value;

            CSysMess.IsReadVu = true;
        }

        private void tb_PhaseButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar ctr = sender as MyNiceTextBar;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[ctr.Name].Gain.Phase = ctr.PhaseValue;
            // Phase and mute changes are sent immediately rather than through the send timer.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[ctr.Name], (byte)Req.SendCmd, false);
        }

        private void tb_MuteButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar ctr = sender as MyNiceTextBar;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[ctr.Name].Gain.Mute = ctr.MuteValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[ctr.Name], (byte)Req.SendCmd, false);
        }

        /// <summary>
        /// 滚动条值改变
        /// </summary>
        private void tb_ValueChanged(object sender, EventArgs e)
        {
            // Pauses meter polling and display until tm_Send_Elapsed has sent the new gain.
            CSysMess.IsReadVu = false;

            MyNiceTextBar ctr = sender as MyNiceTextBar;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[ctr.Name].Gain.Value = ctr.Value;

            // Channel holds a single name, so if two sliders change before the tick, only the last
            // one's frame is sent.
            tm_Send.Channel = ctr.Name;
            tm_Send.Enabled = true;
        }

        #region DSP 数据刷新
        /// <summary>
        /// 处理DSP反馈信息
        /// </summary>
        /// <param name="key">数据KEY</param>
        private void DspVuRefresh(string key)
        {
            // Level data that arrives while a slider moves or while polling is off is dropped.
            if (!CSysMess.IsReadVu)
                return;
            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            try
            {
                // The handler may run off the UI thread, so the control updates are marshalled
                // through Invoke.
                MethodInvoker method = delegate
                    {
                        // The row can be removed between the event and the UI-thread run, and the
                        // data must belong to the device currently shown.
                        if (CSysMess.CurDevRow.RowState == DataRowState.Detached || CSysMess.CurDevRow.RowState == DataRowState.Deleted)
                            return;
                        if (key != CSysMess.CurDevRow["guid"].ToString())
                            return;

                        DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                        foreach (string item in mess.DspVuList.Keys)
                        {
                            MyOutputLevel ctr = this.Controls["l_" + item] as MyOutputLevel;

                            float level = mess.DspVuList[item].DspVu.Level;
                            // An infinite level is clamped to -70 before display, which is below
                            // the meter's MinValue of -60.
                            if (float.IsInfinity(level))
                                level = -70f;

                            ctr.Value = level;
                        }
                    };
                this.Invoke(method);
            }
            catch { }
        }

        /// <summary>
        /// 定时发送
        /// </summary>
        private void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabling first makes each send one-shot; the next value change re-arms it.
            tm_Send.Enabled = false;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[tm_Send.Channel], (byte)Req.SendCmd, false);

            CSysMess.IsReadVu = true;
        }

        private void tm_Vu_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!CSysMess.IsReadVu)
                return;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            string guid = CSysMess.CurDevRow["guid"].ToString();
            // Level requests are skipped when the device has no frame queue or frames are still
            // pending, so meter polls do not pile up behind gain frames.
            if (!DataSend.DevFrameList.ContainsKey(guid))
                return;

            if (DataSend.DevFrameList[guid].Count > 0)
                return;

            FrameBuild.BuildVuFrame(CSysMess.CurDevRow);
        }
        #endregion
    }

}
