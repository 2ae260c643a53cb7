using System;
using System.Data;
using System.Drawing;
using DevOpt;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// 分频窗体: the HPF and LPF of output HotChn. Each edit is stored in HpfList/LpfList and
    /// sent at once, as the PEQ page sends them.
    /// </summary>
    public partial class Frm011 : BaseForm, IForm
    {
        public Frm011()
        {
            InitializeComponent();
        }

        // FrmMain refreshes every page before any channel is chosen: Out0 is shown then.
        private string _hotChn = "Out0";
        public string HotChn
        {
            get { return _hotChn; }
            set { _hotChn = value; }
        }

        #region -- RefreshForm 刷新界面 --
        public void RefreshForm()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            string name;
            lbl_Chn.Text = dm.OutputNames.TryGetValue(_hotChn, out name) ? name.ToUpper() : _hotChn;

            txt_Freq_H.Value = dm.HpfList[_hotChn].Hlpf.Fc;
            hlp_Type_H.SelectedIndex = (int)dm.HpfList[_hotChn].Hlpf.Type;
            ShowBypass(btn_Bypass_H, dm.HpfList[_hotChn].Hlpf.Bypass);

            txt_Freq_L.Value = dm.LpfList[_hotChn].Hlpf.Fc;
            hlp_Type_L.SelectedIndex = (int)dm.LpfList[_hotChn].Hlpf.Type;
            ShowBypass(btn_Bypass_L, dm.LpfList[_hotChn].Hlpf.Bypass);
        }
        #endregion

        #region -- InitiForm 初始化 --
        public void InitiForm()
        {
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            // HPF Type's fixedval is "names|hex slope codes"; both filters list the names.
            DataRow[] drs = dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            string fixedVal = drs[0]["fixedval"].ToString().Replace("\n", "");
            string[] typeNames = fixedVal.Split('|')[0].Split(',');

            hlp_Type_H.Items = typeNames;
            hlp_Type_L.Items = typeNames;
        }
        #endregion

        /// <summary>
        /// Bypass 1 means the filter is off, shown as a red "OFF".
        /// </summary>
        private static void ShowBypass(MyBaseButton btn, byte bypass)
        {
            btn.Text = bypass == 1 ? "OFF" : "ON";
            btn.BaseColor = bypass == 1 ? Color.Red : Color.FromArgb(128, 208, 255);
        }

        #region -- 事件处理函数 --
        private void txt_Freq_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            if (sender == txt_Freq_H)
            {
                // The HPF may not pass above the LPF, nor the LPF below the HPF.
                if (txt_Freq_H.Value > dm.LpfList[_hotChn].Hlpf.Fc)
                    txt_Freq_H.Value = dm.LpfList[_hotChn].Hlpf.Fc;
                dm.HpfList[_hotChn].Hlpf.Fc = Convert.ToUInt32(txt_Freq_H.Value);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.HpfList[_hotChn], (byte)Req.SendCmd, false);
            }
            else
            {
                if (txt_Freq_L.Value < dm.HpfList[_hotChn].Hlpf.Fc)
                    txt_Freq_L.Value = dm.HpfList[_hotChn].Hlpf.Fc;
                dm.LpfList[_hotChn].Hlpf.Fc = Convert.ToUInt32(txt_Freq_L.Value);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.LpfList[_hotChn], (byte)Req.SendCmd, false);
            }
        }

        private void hlp_Type_SelectIdChanged(object sender, EventArgs e)
        {
            MyComboBox item = sender as MyComboBox;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            HlpfItem hlpf = item == hlp_Type_H ? dm.HpfList[_hotChn] : dm.LpfList[_hotChn];
            hlpf.Hlpf.Type = (byte)item.SelectedIndex;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, hlpf, (byte)Req.SendCmd, false);
        }

        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            HlpfItem hlpf = btn == btn_Bypass_H ? dm.HpfList[_hotChn] : dm.LpfList[_hotChn];
            // Toggles between 1 (off) and 0 (on).
            hlpf.Hlpf.Bypass = (byte)(hlpf.Hlpf.Bypass == 1 ? 0 : 1);
            ShowBypass(btn, hlpf.Hlpf.Bypass);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, hlpf, (byte)Req.SendCmd, false);
        }
        #endregion
    }
}
