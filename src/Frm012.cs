using DevOpt;
using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 噪声门窗体: the noise gate of each input, the one of HotChn marked active. Threshold,
    /// attack and release are sent by the timer, the on/off button at once, as the limiter page
    /// sends them.
    /// </summary>
    public partial class Frm012 : BaseForm, IForm
    {
        public Frm012()
        {
            InitializeComponent();

            // 为通道控件挂接事件
            foreach (Control item in this.Controls)
            {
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

        string hotChn = "In0";
        // last hotspot channel
        public string HotChn
        {
            get { return hotChn; }
            set { hotChn = value; }
        }

        public void RefreshForm()
        {
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            // Each key (In0, In1) names its control.
            foreach (string item in dc.NoiseGateList.Keys)
            {
                WinCtls.MyDrcControl dlc = (WinCtls.MyDrcControl)
                    this.Controls[item];

                dlc.ThrdValue = dc.NoiseGateList[item].NoiseGate.Thrd;
                dlc.AttackValue = dc.NoiseGateList[item].NoiseGate.Attack;
                dlc.ReleaseValue = dc.NoiseGateList[item].NoiseGate.Release;
                dlc.IsByPass = Convert.ToBoolean(dc.NoiseGateList[item].NoiseGate.Bypass);
                dlc.Activity = item == HotChn;
            }
        }

        public void InitiForm()
        {
        }

        #region 事件处理函数

        private void dlc_ValueChanged(object sender, EventArgs e)
        {
            WinCtls.MyDrcControl dlc = sender as WinCtls.MyDrcControl;

            // 保存噪声门参数至mess
            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            dc.NoiseGateList[dlc.Name].NoiseGate.Thrd = dlc.ThrdValue;
            dc.NoiseGateList[dlc.Name].NoiseGate.Attack = dlc.AttackValue;
            dc.NoiseGateList[dlc.Name].NoiseGate.Release = dlc.ReleaseValue;

            // 延时发送到下位机: a burst of edits goes out as one frame; one still waiting for
            // the other input goes now.
            if (tm_Send.Enabled && tm_Send.Channel != dlc.Name)
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dc.NoiseGateList[tm_Send.Channel], (byte)Req.SendCmd, false);
            tm_Send.Channel = dlc.Name;
            tm_Send.Enabled = true;
        }

        private void dlc_ByPassButtonClick(object sender, EventArgs e)
        {
            WinCtls.MyDrcControl dlc = sender as WinCtls.MyDrcControl;

            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            // Bypass is stored as 1 or 0 and sent at once.
            dc.NoiseGateList[dlc.Name].NoiseGate.Bypass = Convert.ToUInt32(dlc.IsByPass);

            FrameBuild.BuildFrame(
                CSysMess.CurDevRow, dc.NoiseGateList[dlc.Name], (byte)Req.SendCmd, false);
        }

        /// <summary>
        /// Stops first, so that each start of the timer sends exactly one frame.
        /// </summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Send.Enabled = false;

            DevMess dc = (DevMess)((CSysMess.CurDevRow)["mess"]);

            FrameBuild.BuildFrame(CSysMess.CurDevRow, dc.NoiseGateList[tm_Send.Channel], (byte)Req.SendCmd, false);
        }

        #endregion
    }
}
