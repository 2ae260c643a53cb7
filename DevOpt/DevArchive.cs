/*
 * Holds one preset's parameter lists, the same dictionaries a DevMess keeps, without its meters or
 * names. DevMess.Aarhive keeps 32 of them, and a DevFactory keeps them for preset files.
 */
using System;
using System.Collections.Generic;

namespace DevOpt
{
    /// <summary>
    /// A serializable copy of a DevMess's parameter lists: one preset.
    /// </summary>
    [Serializable]
    public class DevArchive
    {
        public Dictionary<string, GainItem> GainList;
        /// <summary>
        /// Keyed by channel as in DevMess.PeqList; each value is that channel's array of bands.
        /// </summary>
        public Dictionary<string, PeqItem[]> PeqList;
        public Dictionary<string, HlpfItem> HpfList;
        public Dictionary<string, HlpfItem> LpfList;
        public Dictionary<string, DelayItem> DelayList;
        public Dictionary<string, PeakDrcItem> ClipList;
        public Dictionary<string, BypassItem> ClipBypassList;
        public Dictionary<string, MixerItem> MixerList;
        public Dictionary<string, NoiseGateItem> NoiseGateList;
    }
}
