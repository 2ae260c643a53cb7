using System;
using System.Collections.Generic;
using System.Linq;

namespace DevOpt
{
    /// <summary>
    /// One device's parameters and state, stored in the "mess" column of its ProjectDt row.
    /// The lists are keyed by channel name (In0, Out3) or, for the mixer, "InN-OutM".
    /// </summary>
    public class DevMess
    {
        public Dictionary<string, GainItem> GainList = new Dictionary<string, GainItem>();
        public Dictionary<string, DspVuItem> DspVuList = new Dictionary<string, DspVuItem>();
        public Dictionary<string, PeqItem[]> PeqList = new Dictionary<string, PeqItem[]>();
        public Dictionary<string, HlpfItem> HpfList = new Dictionary<string, HlpfItem>();
        public Dictionary<string, HlpfItem> LpfList = new Dictionary<string, HlpfItem>();
        public Dictionary<string, DelayItem> DelayList = new Dictionary<string, DelayItem>();
        public Dictionary<string, PeakDrcItem> ClipList = new Dictionary<string, PeakDrcItem>();
        public Dictionary<string, BypassItem> ClipBypassList = new Dictionary<string, BypassItem>();
        public Dictionary<string, MixerItem> MixerList = new Dictionary<string, MixerItem>();
        public Dictionary<string, NoiseGateItem> NoiseGateList = new Dictionary<string, NoiseGateItem>();

        public Dictionary<string, string> InputNames = new Dictionary<string, string>();
        public Dictionary<string, string> OutputNames = new Dictionary<string, string>();

        #region 预置
        public byte[] PresetFlag = new byte[32];
        public string[] ArchiveNames = new string[32];
        public DevArchive[] Aarhive = new DevArchive[32];
        public uint CurrentPreset;
        public uint BootPreset;
        /// <summary>
        /// The preset slot that read frames address (0 = the live parameters).
        /// </summary>
        public byte PresetIndex;
        #endregion

        public bool Online;
        public ProDevInf DevInf = new ProDevInf();
        public BaseMode BaseMode = new BaseMode();
        public int OutPeqCount;

        /// <summary>
        /// Every parameter item (all lists but the meters), in the order a full read takes them.
        /// </summary>
        public IEnumerable<DevItem> ParamItems()
        {
            return GainList.Values.Cast<DevItem>()
                .Concat(PeqList.Values.SelectMany(bands => bands))
                .Concat(HpfList.Values)
                .Concat(LpfList.Values)
                .Concat(DelayList.Values)
                .Concat(ClipList.Values)
                .Concat(ClipBypassList.Values)
                .Concat(MixerList.Values)
                .Concat(NoiseGateList.Values);
        }

        public Dictionary<string, ProPeq[,]> EqPreset = new Dictionary<string, ProPeq[,]>();
        public Dictionary<string, ProHlpf[]> HpfPreset = new Dictionary<string, ProHlpf[]>();
        public Dictionary<string, ProHlpf[]> LpfPreset = new Dictionary<string, ProHlpf[]>();
        public Dictionary<string, string[]> EqPresetNames = new Dictionary<string, string[]>();
    }
}
