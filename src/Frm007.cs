/*
 * Shows the limiter threshold, release and bypass of four outputs in MyDrcControl children, backed
 * by ClipList and ClipBypassList of the current device's DevMess. RefreshForm copies those lists
 * into the controls named by their keys and marks the HotChn control active. Bypass clicks are
 * stored and sent at once. Threshold and release edits are stored at once, but sending waits for
 * tm_Send: its Channel remembers the edited output, and tm_Send_Elapsed sends that ClipList entry
 * and turns the timer off.
 */
using DevOpt;
using System;
using System.Windows.Forms;

namespace AppClient
{
    public partial class Frm007 : BaseForm, IForm
    {
        public Frm007()
        {
            InitializeComponent();

            // 为通道控件挂接事件
            foreach (Control item in this.Controls)
            {
                // Only MyDrcControl children are channel controls and get the handlers.
                if (!(item is WinCtls.MyDrcControl))
                {
                    continue;
                }

                WinCtls.MyDrcControl dlc = item as WinCtls.MyDrcControl;
                dlc.ValueChanged +=
                    new EventHandler(dlc_ValueChanged);
                dlc.ByPassButtonClick +=
                    new EventHandler(dlc_ByPassButtonClick);
            }

            tm_Send.Elapsed +=
                new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
        }

        string hotChn;
        // last hotspot channel
        public string HotChn
        {
            get { return hotChn; }
            set { hotChn = value; }
        }

        public void RefreshForm()
        {
            // read all channel's limiter params and refresh controls
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            foreach (string item in dc.ClipList.Keys)
            {
                WinCtls.MyDrcControl dlc = (WinCtls.MyDrcControl)
                    this.Controls[item];

                dlc.ThrdValue = dc.ClipList[item].PeakDrc.Thrd;
                dlc.ReleaseValue = dc.ClipList[item].PeakDrc.Release;
                // BpValue is stored as a number; any nonzero value shows as bypassed, 0 as active.
                dlc.IsByPass = Convert.ToBoolean(dc.ClipBypassList[item].Bypass.BpValue);

                if (item == HotChn)
                {
                    dlc.Activity = true;
                }
                else
                {
                    dlc.Activity = false;
                }
            }
        }

        public void InitiForm()
        {
        }

        #region 事件处理函数

        /// <summary>
        /// value数据修改事件处理程序
        /// </summary>
        private void dlc_ValueChanged(object sender, EventArgs e)
        {
            WinCtls.MyDrcControl dlc = sender as WinCtls.MyDrcControl;

            // 保存限幅器参数至mess
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            dc.ClipList[dlc.Name].PeakDrc.Thrd = dlc.ThrdValue;
            dc.ClipList[dlc.Name].PeakDrc.Release = dlc.ReleaseValue;

            // 修改限幅器参数延时发送到下位机
            // Channel holds a single name, so a frame still waiting for another output goes now.
            if (tm_Send.Enabled && tm_Send.Channel != dlc.Name)
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dc.ClipList[tm_Send.Channel], (byte)Req.SendCmd, false);
            // Edits to the same output while the timer runs only update ClipList, so a drag of
            // Out0 from 6 to 8 in three steps ends in one frame carrying the latest threshold.
            tm_Send.Channel = dlc.Name;
            tm_Send.Enabled = true;
        }

        private void dlc_ByPassButtonClick(object sender, EventArgs e)
        {
            WinCtls.MyDrcControl dlc = sender as WinCtls.MyDrcControl;

            // 保存限幅器参数至mess
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            // The bool is stored as 1 or 0, the form RefreshForm converts back.
            dc.ClipBypassList[dlc.Name].Bypass.BpValue = Convert.ToUInt32(dlc.IsByPass);

            FrameBuild.BuildFrame(
                CSysMess.CurDevRow, dc.ClipBypassList[dlc.Name], (byte)Req.SendCmd, false);
        }

        /// <summary>
        /// 定时处理函数，定时发送数据，如果此时存在参数修改，则发送修改的参数
        /// </summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Turning the timer off first makes each burst of edits produce one send; the next
            // ValueChanged turns it on again.
            tm_Send.Enabled = false;

            // Reads ClipList at send time, so the frame carries the newest values of
            // tm_Send.Channel, not those from when the edit started.
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            // 编辑限幅器参数帧
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dc.ClipList[tm_Send.Channel], (byte)Req.SendCmd, false);
            CSysMess.IsReadVu = true;

        }

        #endregion
    }
}
