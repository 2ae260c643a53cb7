using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    public static class AppCommon
    {
        /// <summary>
        /// The command that reads a preset slot's parameters.
        /// </summary>
        public enum ReadOption
        {
            FullDevParam = 5
        }

        /// <summary>
        /// Sound travels 34.3 cm in a millisecond; an inch is 2.54 cm.
        /// </summary>
        const float CmPerMs = 34.3f;
        const float CmPerIn = 2.54f;

        static Dictionary<string, Form> _openForm = new Dictionary<string, Form>();
        /// <summary>
        /// Copied filters by copy key and device guid.
        /// </summary>
        static Dictionary<string, DevArchive> _copied = new Dictionary<string, DevArchive>();

        public static Dictionary<string, Form> OpenForm
        {
            get { return _openForm; }
        }

        /// <summary>
        /// The saved settings, or new ones in English.
        /// </summary>
        public static void InitiSystemSet()
        {
            CSysMess.SystemSet = CCommon.LoadSystemSet() ?? new SystemSet { SysLang = "L003" };
        }

        #region 单位换算
        public static float MsToOther(float ms, string unit)
        {
            return unit == "cm" ? ms * CmPerMs : ms * CmPerMs / CmPerIn;
        }

        public static float OtherToMs(float value, string unit)
        {
            return unit == "cm" ? value / CmPerMs : value * CmPerIn / CmPerMs;
        }
        #endregion

        #region 滤波器复制粘贴
        /// <summary>
        /// Keeps a copy of channel chn's PEQ bands, and on an output its HPF and LPF, under key.
        /// </summary>
        public static void CopyFilter(string key, DataRow dev, string chn)
        {
            DevMess mess = dev["mess"] as DevMess;
            DevArchive arc = new DevArchive();
            arc.PeqList = new Dictionary<string, PeqItem[]> { { chn, mess.PeqList[chn] } };
            if (mess.HpfList.ContainsKey(chn))
            {
                arc.HpfList = new Dictionary<string, HlpfItem> { { chn, mess.HpfList[chn] } };
                arc.LpfList = new Dictionary<string, HlpfItem> { { chn, mess.LpfList[chn] } };
            }
            _copied[key + dev["guid"]] = Clone(arc);
        }

        /// <summary>
        /// Writes the filters copied under key into channel chn and sends each pasted item.
        /// </summary>
        public static void PrasteFilter(string key, DataRow dev, string chn)
        {
            DevArchive arc;
            if (!_copied.TryGetValue(key + dev["guid"], out arc)) return;
            DevMess mess = dev["mess"] as DevMess;
            PeqItem[] bands = arc.PeqList.Values.First();
            for (int i = 0; i < bands.Length; i++)
            {
                mess.PeqList[chn][i].Peq = bands[i].Peq;
                FrameBuild.BuildFrame(dev, mess.PeqList[chn][i], (byte)Req.SendCmd, false);
            }
            if (arc.HpfList == null || !mess.HpfList.ContainsKey(chn)) return;
            mess.HpfList[chn].Hlpf = arc.HpfList.Values.First().Hlpf;
            FrameBuild.BuildFrame(dev, mess.HpfList[chn], (byte)Req.SendCmd, false);
            mess.LpfList[chn].Hlpf = arc.LpfList.Values.First().Hlpf;
            FrameBuild.BuildFrame(dev, mess.LpfList[chn], (byte)Req.SendCmd, false);
        }

        /// <summary>
        /// A paste item ("cm_PasteXxx") is enabled only when something was copied under its copy
        /// key ("CopyXxx_") for this device.
        /// </summary>
        public static void CheckCMenu(MyContextMenuStrip menu, DataRow dev)
        {
            foreach (ToolStripItem item in menu.Items)
            {
                if (!item.Name.StartsWith("cm_Paste")) continue;
                item.Enabled = _copied.ContainsKey("Copy" + item.Name.Substring("cm_Paste".Length) + "_" + dev["guid"]);
            }
        }
        #endregion

        #region 提示
        /// <summary>
        /// The text of a control name or message id in the current language, or null.
        /// </summary>
        static string FindText(string id)
        {
            if (CSysMess.TextDt == null) return null;
            foreach (DataRow dr in CSysMess.TextDt.Rows)
            {
                if (dr["cname"].ToString() == id) return dr["ctext"].ToString();
            }
            return null;
        }

        /// <summary>
        /// The text of a message id, or the string itself when it is no id.
        /// </summary>
        static string GetText(string id)
        {
            return FindText(id) ?? id;
        }

        public static DialogResult ShowYesNoQuestion(string msgId)
        {
            return MessageBox.Show(GetText(msgId), "DSP 24 Control", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowTips(string msg)
        {
            MessageBox.Show(GetText(msg), "DSP 24 Control", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sets the text of every control, tool strip item and context menu item of the form that
        /// has a row in CSysMess.TextDt.
        /// </summary>
        public static void SetText(Form frm)
        {
            SetText(frm.Controls);
        }

        static void SetText(Control.ControlCollection controls)
        {
            foreach (Control ctr in controls)
            {
                string text = FindText(ctr.Name);
                if (text != null) ctr.Text = text;
                if (ctr is ToolStrip) SetText((ctr as ToolStrip).Items);
                if (ctr.ContextMenuStrip != null) SetText(ctr.ContextMenuStrip.Items);
                SetText(ctr.Controls);
            }
        }

        static void SetText(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string text = FindText(item.Name);
                if (text != null) item.Text = text;
                if (item is ToolStripDropDownItem) SetText((item as ToolStripDropDownItem).DropDownItems);
            }
        }
        #endregion

        #region 预置
        /// <summary>
        /// A copy of the device's parameter lists.
        /// </summary>
        public static DevArchive BuildArchive(DataRow dev)
        {
            DevMess mess = dev["mess"] as DevMess;
            DevArchive arc = new DevArchive();
            arc.GainList = mess.GainList;
            arc.PeqList = mess.PeqList;
            arc.HpfList = mess.HpfList;
            arc.LpfList = mess.LpfList;
            arc.DelayList = mess.DelayList;
            arc.ClipList = mess.ClipList;
            arc.ClipBypassList = mess.ClipBypassList;
            arc.MixerList = mess.MixerList;
            arc.NoiseGateList = mess.NoiseGateList;
            return Clone(arc);
        }

        /// <summary>
        /// Makes a copy of the archive's parameter lists the device's own.
        /// </summary>
        public static void TbCurrPreset(DevMess mess, DevArchive arc)
        {
            DevArchive copy = Clone(arc);
            mess.GainList = copy.GainList;
            mess.PeqList = copy.PeqList;
            mess.HpfList = copy.HpfList;
            mess.LpfList = copy.LpfList;
            mess.DelayList = copy.DelayList;
            mess.ClipList = copy.ClipList;
            mess.ClipBypassList = copy.ClipBypassList;
            mess.MixerList = copy.MixerList;
            mess.NoiseGateList = copy.NoiseGateList;
        }

        static T Clone<T>(T obj)
        {
            return (T)ObjHelper.DeserializeObject(ObjHelper.SerializeObject(obj));
        }

        /// <summary>
        /// One cmd frame for every parameter item of the device; a read (5) addresses preset
        /// slot preset. Every item is read whether or not all is set.
        /// </summary>
        public static Queue<DataFrame> GetDevParam(DataRow dev, byte cmd, byte preset, bool all)
        {
            DevMess mess = dev["mess"] as DevMess;
            mess.PresetIndex = preset;
            Queue<DataFrame> frames = new Queue<DataFrame>();
            foreach (DevItem item in mess.ParamItems())
                frames.Enqueue(FrameBuild.BuildFrame(dev, item, cmd));
            return frames;
        }
        #endregion

        #region 界面
        /// <summary>
        /// Shows a progress bar named "FrmBar" in the middle of the form.
        /// </summary>
        public static void SetBar(Form frm)
        {
            FrmBar bar = new FrmBar();
            bar.Name = "FrmBar";
            bar.ProStyle = FrmBar.Style.ProcessBar;
            bar.TopLevel = false;
            bar.FormBorderStyle = FormBorderStyle.None;
            frm.Controls.Add(bar);
            bar.Top = (frm.ClientSize.Height - bar.Height) / 2;
            bar.Left = (frm.ClientSize.Width - bar.Width) / 2;
            bar.Show();
            bar.BringToFront();
        }

        /// <summary>
        /// The EQ editors read their filter types from the device's defaults: they are set up
        /// again for a new device.
        /// </summary>
        public static void InilitiEqForm(DataRow dev)
        {
            foreach (string name in new[] { "Frm002", "Frm005", "Frm008", "Frm011" })
            {
                if (OpenForm.ContainsKey(name))
                    (OpenForm[name] as IForm).InitiForm();
            }
        }
        #endregion
    }
}
