/*
 * Creates the device table and fills each device's DevMess. InlitTable must run first, because
 * rows of CSysMess.ProjectDt carry the DevMess in "mess" that FrameBuild and DataReceive read.
 * InlitDevMess walks a product's module rows and adds one item per module, channel and band. Each
 * item gets its module address, channel and index, and its defaults are looked up by module,
 * channel type and parameter name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace DevOpt
{
    public static class DevHelper
    {
        /// <summary>
        /// Creates CSysMess.ProjectDt, the table of devices.
        /// </summary>
        public static void InlitTable()
        {
            DataTable dt = new DataTable("Project");
            // The key DataReceive.Row and the DataSend queues find a device by.
            dt.Columns.Add("guid", typeof(string));
            dt.Columns.Add("proid", typeof(object));
            dt.Columns.Add("xh", typeof(string));
            // Frames convert this with Convert.ToByte, so it must hold 0 to 255.
            dt.Columns.Add("addr", typeof(object));
            dt.Columns.Add("cpuid", typeof(object));
            dt.Columns.Add("devname", typeof(string));
            dt.Columns.Add("unit", typeof(string));
            dt.Columns.Add("dt", typeof(DataTable));
            dt.Columns.Add("defdt", typeof(DataTable));
            dt.Columns.Add("mess", typeof(DevMess));
            dt.Columns.Add("eqshownum", typeof(object));
            CSysMess.ProjectDt = dt;
        }

        /// <summary>
        /// Builds the DevMess of a device row from its product's ModIndex rows (modules) and
        /// Param rows (defaults): one item per module, channel and band, each holding its module
        /// address, channel and default values.
        /// </summary>
        public static DevMess InlitDevMess(DataTable modules, DataTable defaults, DataRow dev)
        {
            DevMess mess = new DevMess();
            // proid must fit a byte, or Convert.ToByte throws.
            mess.DevInf.ProId = Convert.ToByte(dev["proid"]);
            foreach (DataRow mr in modules.Rows)
            {
                string module = mr["module"].ToString();
                string chnType = mr["chntype"].ToString();
                int chnCount = Convert.ToInt32(mr["chncount"]);
                // Read for every module row, even a Name row that ignores it, so it must be
                // convertible on each.
                int bandCount = Convert.ToInt32(mr["bandcount"]);
                byte addr = Convert.ToByte(mr["modaddr"]);
                // Captures this row's module and channel type. Each call scans the whole defaults
                // table.
                Func<string, string> def = p => DefValue(defaults, module, chnType, p);
                for (byte c = 0; c < chnCount; c++)
                {
                    // For example, channel type "Out" and c = 3 give "Out3". Dictionary.Add throws
                    // on a repeated key, so two rows with the same module and channel type fail.
                    string key = chnType + c;
                    // A module name not listed here adds nothing.
                    switch (module)
                    {
                        case "Name":
                            // chnname is a comma list, one name per channel. With "Mic,Line" and
                            // two channels, In0 is "Mic" and In1 is "Line". Fewer names than
                            // channels throws.
                            string name = mr["chnname"].ToString().Split(',')[c];
                            // Any channel type other than "In" goes to OutputNames.
                            if (chnType == "In") mess.InputNames.Add(key, name);
                            else mess.OutputNames.Add(key, name);
                            break;
                        case "Gain":
                            GainItem gain = Item<GainItem>(addr, c, 0);
                            gain.Gain.Value = Float(def("Value"));
                            gain.Gain.Mute = Convert.ToByte(def("Mute"));
                            gain.Gain.Phase = Convert.ToByte(def("Phase"));
                            mess.GainList.Add(key, gain);
                            break;
                        case "DspVu":
                            DspVuItem vu = Item<DspVuItem>(addr, c, 0);
                            // Stays negative infinity until a meter answer sets it.
                            vu.DspVu.Level = float.NegativeInfinity;
                            mess.DspVuList.Add(key, vu);
                            break;
                        case "PEQ":
                            // The Fc default is one comma-separated value per band. The other PEQ
                            // defaults are shared by every band.
                            string[] fcs = def("Fc").Split(',');
                            PeqItem[] bands = new PeqItem[bandCount];
                            for (byte b = 0; b < bandCount; b++)
                            {
                                // The band number is the Index that a read frame sends and a read
                                // answer is matched by.
                                bands[b] = Item<PeqItem>(addr, c, b);
                                bands[b].Peq.Fc = Convert.ToUInt32(fcs[b]);
                                bands[b].Peq.Gain = Float(def("Gain"));
                                bands[b].Peq.Q = Float(def("Q"));
                                bands[b].Peq.Type = Convert.ToByte(def("Type"));
                                bands[b].Peq.Bypass = Convert.ToByte(def("Bypass"));
                            }
                            mess.PeqList.Add(key, bands);
                            // With several Out PEQ rows, the last one's band count is kept.
                            if (chnType == "Out") mess.OutPeqCount = bandCount;
                            break;
                        case "HPF":
                        case "LPF":
                            HlpfItem hlpf = Item<HlpfItem>(addr, c, 0);
                            hlpf.Hlpf.Fc = Convert.ToUInt32(def("Fc"));
                            hlpf.Hlpf.Type = Convert.ToByte(def("Type"));
                            hlpf.Hlpf.Bypass = Convert.ToByte(def("Bypass"));
                            (module == "HPF" ? mess.HpfList : mess.LpfList).Add(key, hlpf);
                            break;
                        case "Delay":
                            DelayItem delay = Item<DelayItem>(addr, c, 0);
                            delay.Delay.Time = Float(def("Time"));
                            delay.Delay.Bypass = Convert.ToUInt32(def("Bypass"));
                            mess.DelayList.Add(key, delay);
                            break;
                        case "Limiter":
                            PeakDrcItem clip = Item<PeakDrcItem>(addr, c, 0);
                            clip.PeakDrc.Thrd = Float(def("Thrd"));
                            clip.PeakDrc.Release = Convert.ToUInt32(def("Release"));
                            mess.ClipList.Add(key, clip);
                            break;
                        case "LimiterBypass":
                            BypassItem bp = Item<BypassItem>(addr, c, 0);
                            bp.Bypass.BpValue = Convert.ToUInt32(def("BpValue"));
                            mess.ClipBypassList.Add(key, bp);
                            break;
                        case "Mixer":
                            // One cell per input of this output; the band count is the input count.
                            for (byte i = 0; i < bandCount; i++)
                            {
                                MixerItem mix = Item<MixerItem>(addr, c, i);
                                mix.Mixer.Mute = Convert.ToByte(def("Mute"));
                                mess.MixerList.Add("In" + i + "-" + key, mix);
                            }
                            break;
                        case "NoiseGate":
                            NoiseGateItem gate = Item<NoiseGateItem>(addr, c, 0);
                            gate.NoiseGate.Thrd = Float(def("Thrd"));
                            gate.NoiseGate.Attack = Convert.ToUInt32(def("Attack"));
                            gate.NoiseGate.Release = Convert.ToUInt32(def("Release"));
                            gate.NoiseGate.Bypass = Convert.ToUInt32(def("Bypass"));
                            mess.NoiseGateList.Add(key, gate);
                            break;
                    }
                }
            }
            return mess;
        }

        /// <summary>
        /// Sets only where the item lives. Its payload struct stays zeroed until the caller sets
        /// it.
        /// </summary>
        static T Item<T>(byte addr, byte chn, byte index) where T : DevItem, new()
        {
            T item = new T();
            item.ModAddr = addr;
            item.Chn = chn;
            item.Index = index;
            return item;
        }

        /// <summary>
        /// The first matching row wins. No match throws, which stops the whole build.
        /// </summary>
        static string DefValue(DataTable defaults, string module, string chnType, string parmName)
        {
            foreach (DataRow dr in defaults.Rows)
            {
                if (dr["module"].ToString() == module && dr["chntype"].ToString() == chnType && dr["parmname"].ToString() == parmName)
                    return dr["defvalue"].ToString();
            }
            throw new ArgumentException("No default for " + module + " " + chnType + " " + parmName);
        }

        static float Float(string s)
        {
            // The invariant culture reads "0.5" the same whatever the machine's locale.
            return float.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
