/*
 * Shows each output's delay settings in DelayControl children and keeps them in step with the
 * DelayList of the current device's DevMess. RefreshForm copies each entry's time and bypass into
 * the control whose Name equals its key, and marks only the HotChn control active. Edits go the
 * other way: ValueChanged and BypassClick write the control back into the matching entry and pass
 * it at once to FrameBuild.BuildFrame with Req.SendCmd.
 */
using DevOpt;
using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 输出通道延时窗体
    /// </summary>
    public partial class Frm006 : BaseForm, IForm
    {
        public Frm006()
        {
            InitializeComponent();

            // 为通道控件挂接事件
            foreach (Control item in this.Controls)
            {
                // Only DelayControl children are channel controls, so only they get the two
                // handlers.
                if (!(item is DelayControl))
                {
                    continue;
                }

                DelayControl dlc = item as DelayControl;
                dlc.ValueChanged +=
                    new EventHandler(dlc_ValueChanged);
                dlc.BypassClick +=
                    new EventHandler(dlc_BypassClick);
            }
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
            // read all channel's delay params and refresh controls
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            foreach (string item in dc.DelayList.Keys)
            {
                // Looks the control up by Name, so every DelayList key (for example "Out0") must
                // name a child control; an unmatched key yields null and the next line throws.
                DelayControl dlc = (DelayControl)this.Controls[item];

                dlc.Value = dc.DelayList[item].Delay.Time;
                dlc.Bypass = dc.DelayList[item].Delay.Bypass;

                // Exactly one control, the one whose key equals HotChn, is marked active; a null
                // HotChn leaves all inactive.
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
            DelayControl dlc = sender as DelayControl;

            // 保存延时参数至mess
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            // The control's Name doubles as the DelayList key, the same mapping RefreshForm reads.
            dc.DelayList[dlc.Name].Delay.Time = dlc.Value;
            // 修改延时参数并发送到下位机
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dc.DelayList[dlc.Name], (byte)Req.SendCmd, false);

        }

        /// <summary>
        /// 通断按钮单击事件处理程序
        /// </summary>
        private void dlc_BypassClick(object sender, EventArgs e)
        {
            DelayControl dlc = sender as DelayControl;

            // 保存延时参数至mess
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            dc.DelayList[dlc.Name].Delay.Bypass = dlc.Bypass;

            FrameBuild.BuildFrame(
                CSysMess.CurDevRow, dc.DelayList[dlc.Name], (byte)Req.SendCmd, false);
        }

        #endregion
    }
}
