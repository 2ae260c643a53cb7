/*
 * Shows one output channel's filters as the main curve in the equalizer control, with the other
 * output channels' high-pass, low-pass and PEQ curves drawn behind it, each in its own color.
 * InitiForm reads the filter type table from the device definition data. It must run before
 * RefreshForm, because RefreshForm and SetFilterList index EqhltpList by filter type. Setting
 * HotChn only recolors the main curve. RefreshForm reads the current device's DevMess, loads the
 * hot channel's bands and filters, colors the channel swatches, then rebuilds the background
 * curves through SetFilterList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
namespace AppClient
{
    public partial class Frm008 : BaseForm, IForm
    {
        /// <summary>
        /// Channel key such as "Out0"; its numeric suffix is parsed and used as the index into
        /// colorlist and the channel dictionaries.
        /// </summary>
        string _hotChn = "Out0";
        /// <summary>
        /// RefreshForm reads colorlist[i] for each channel with no bound check, so it expects at
        /// most 13 channels.
        /// </summary>
        Color[] colorlist = new Color[13] { Color.FromArgb(255, 0, 0), Color.FromArgb(192, 0, 192), Color.FromArgb(232, 164, 36), Color.FromArgb(128, 77, 77), Color.FromArgb(103, 165, 216), Color.FromArgb(75, 220, 209), Color.FromArgb(185, 244, 45), Color.FromArgb(233, 238, 238), Color.FromArgb(193, 227, 247), Color.FromArgb(145, 230, 232), Color.FromArgb(255, 192, 255), Color.FromArgb(185, 244, 45), Color.FromArgb(238, 106, 167) };

        public Frm008()
        {
            InitializeComponent();
        }
        List<string> hltpList = new List<string>();
        /// <summary>
        /// Slope codes as hex strings, at the same positions as the type names in hltpList and
        /// indexed by a filter's Type.
        /// </summary>
        List<string> EqhltpList = new List<string>();
        #region IForm 成员


        public string HotChn
        {
            get
            {
                return _hotChn;
            }
            set
            {
                _hotChn = value;
                // "Out2" becomes 2 and picks colorlist[2]; an index past the table falls back to
                // the first color.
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

        public void RefreshForm()
        {
            DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
            Eq.ColorList.Clear();
            int hotIndex = int.Parse(_hotChn.Replace("Out", ""));
            // Each i is also used as "Out" + i to find a swatch, and the form has only Out0 to
            // Out3, so this expects at most four channels.
            for (int i = 0; i < m.HpfList.Keys.Count; i++)
            {
                if (hotIndex == i)
                {
                    Eq.MainCurveColor = colorlist[i];
                }
                Eq.ColorList.Add(i, colorlist[i]);
                Control c = this.Controls["Out" + i];
                c.BackColor = colorlist[i];
            }
            for (int k = 0; k < m.PeqList[_hotChn].Length; k++)
            {
                Eq.SetEq(k, m.PeqList[_hotChn][k].Peq.Type, m.PeqList[_hotChn][k].Peq.Fc, m.PeqList[_hotChn][k].Peq.Gain, m.PeqList[_hotChn][k].Peq.Q
                    , m.PeqList[_hotChn][k].Peq.Bypass);
                Eq.EqItems[k].Visible = false;
            }
            // The filter Type selects an entry that is parsed base 16, so "0C" gives a slope of
            // 12.
            byte hpfSlope = Convert.ToByte(EqhltpList[m.HpfList[_hotChn].Hlpf.Type], 16);
            byte lpfSlope = Convert.ToByte(EqhltpList[m.LpfList[_hotChn].Hlpf.Type], 16);
            Eq.SetHlp("H", m.HpfList[_hotChn].Hlpf.Fc, hpfSlope, m.HpfList[_hotChn].Hlpf.Bypass);
            Eq.SetHlp("L", m.LpfList[_hotChn].Hlpf.Fc, lpfSlope, m.LpfList[_hotChn].Hlpf.Bypass);

            // Adding 1 and then subtracting 1 gives back the hot channel's index, so the main
            // curve takes that channel's entry in ColorList.
            hotIndex = int.Parse(_hotChn.Replace("Out", "")) + 1;
            Eq.MainCurveColor = Eq.ColorList[hotIndex - 1];

            SetFilterList();
            foreach (HlpItem item in Eq.HlpItems)
            {
                item.Visible = false;
            }
        }

        public void InitiForm()
        {
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            hltpList.Clear();
            DataRow[] drs;
            drs = dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            // fixedval holds "names|codes" with newlines removed: two comma lists. At least one
            // matching row and a '|' separator are required.
            string[] parts = drs[0]["fixedval"].ToString().Replace("\n", "").Split('|');
            string[] typeNames = parts[0].Split(',');
            hltpList = typeNames.ToList<string>();
            EqhltpList = parts[1].Split(',').ToList<string>();

        }
        #endregion

        private void SetFilterList()
        {
            DevMess m = CSysMess.CurDevRow["mess"] as DevMess;
            // The keys are copied first so that entries can be removed without changing the
            // dictionary while it is enumerated.
            int[] keys = Eq.PeqList.Keys.ToArray<int>();
            foreach (int key in keys)
            {
                if (Eq.PeqList.ContainsKey(key)) Eq.PeqList.Remove(key);
                if (Eq.HLpList.ContainsKey(key)) Eq.HLpList.Remove(key);
            }
            foreach (string chn in m.HpfList.Keys)
            {
                int chnIndex = int.Parse(chn.Replace("Out", ""));
                // The hot channel is skipped because RefreshForm already draws it as the main
                // curve.
                if (chn == _hotChn) continue;
                EqualizerList.Hlp[] hlps = new EqualizerList.Hlp[2];
                hlps[1].Type = 1;
                // The arrays are added under chnIndex before SetOtherHlp and SetOtherEq are called
                // with that same index.
                Eq.HLpList.Add(chnIndex, hlps);
                byte hpfSlope = Convert.ToByte(EqhltpList[m.HpfList[chn].Hlpf.Type], 16);
                byte lpfSlope = Convert.ToByte(EqhltpList[m.LpfList[chn].Hlpf.Type], 16);
                Eq.SetOtherHlp(chnIndex, "H", m.HpfList[chn].Hlpf.Fc, hpfSlope, m.HpfList[chn].Hlpf.Bypass);
                Eq.SetOtherHlp(chnIndex, "L", m.LpfList[chn].Hlpf.Fc, lpfSlope, m.LpfList[chn].Hlpf.Bypass);
                EqualizerList.Peq[] peqs = new EqualizerList.Peq[m.PeqList[chn].Length];
                Eq.PeqList.Add(chnIndex, peqs);
                for (int j = 0; j < m.PeqList[chn].Length; j++)
                {
                    Eq.SetOtherEq(chnIndex, j, m.PeqList[chn][j].Peq.Type, m.PeqList[chn][j].Peq.Fc, m.PeqList[chn][j].Peq.Gain, m.PeqList[chn][j].Peq.Q, m.PeqList[chn][j].Peq.Bypass);
                }
            }
            // Redraws the control so the rebuilt background curves appear.
            Eq.Invalidate(false);
        }



    }
}
