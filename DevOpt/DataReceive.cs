using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using UsbHid;

namespace DevOpt
{
    /// <summary>
    /// Takes in the device's answers: each belongs to the row whose frame is in flight; its
    /// values go into that row's DevMess before the events are raised (on the port's thread).
    /// </summary>
    public static class DataReceive
    {
        public delegate void VuEvents(string key);
        public delegate void AckEvents(string key, uint err);
        public delegate void RecEvents(string key);
        public delegate void NewEvents(string key, BaseMode bm, ProDevInf inf);

        /// <summary>
        /// The input meters were read into DspVuList.
        /// </summary>
        public static event VuEvents DspVuEvents;
        /// <summary>
        /// A queued command was answered (every command but broadcast, meters and keep-alive);
        /// err is the device's error code, 0 when it went well.
        /// </summary>
        public static event AckEvents RecAckEvents;
        /// <summary>
        /// The row's DevMess.Online changed.
        /// </summary>
        public static event RecEvents OnLineState;
        /// <summary>
        /// A device answered a broadcast with its identity.
        /// </summary>
        public static event NewEvents InitiEvents;

        internal static void OnData(object sender, DataReceivedEventArgs e)
        {
            try
            {
                DataFrame answer = FrameCodec.Parse(e.Data);
                if (answer == null) return;
                string key = UsbDataSend.Match(answer);
                if (key == null) return;
                DataRow row = Row(key);
                Take(key, row == null ? null : row["mess"] as DevMess, answer);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        static void Take(string key, DevMess mess, DataFrame answer)
        {
            byte[] p = answer.Payload;
            BinaryReader r = new BinaryReader(new MemoryStream(p));
            uint err = 0;
            switch (answer.Cmd)
            {
                case FrameCodec.Broadcast:
                    ProDevInf inf = new ProDevInf();
                    inf.ProId = r.ReadByte();
                    inf.DevAddr = r.ReadByte();
                    inf.DevVer.Rev1 = r.ReadByte();
                    inf.DevVer.Rev2 = r.ReadByte();
                    inf.DevVer.Rev3 = r.ReadByte();
                    UsbDataSend.Answered();
                    if (InitiEvents != null) InitiEvents(key, new BaseMode(), inf);
                    return;
                case FrameCodec.Vu:
                    int count = r.ReadByte();
                    for (int i = 0; i < count; i++)
                    {
                        DspVuItem vu;
                        float level = r.ReadSingle();
                        if (mess != null && mess.DspVuList.TryGetValue("In" + i, out vu))
                            vu.DspVu.Level = level;
                    }
                    UsbDataSend.Answered();
                    if (DspVuEvents != null) DspVuEvents(key);
                    return;
                case FrameCodec.KeepAlive:
                    UsbDataSend.Answered();
                    return;
                case FrameCodec.Read:
                    // One byte alone is an error code: that slot never held the item, which
                    // keeps its values.
                    if (p.Length == 1)
                        err = p[0];
                    else if (mess != null)
                    {
                        DevItem item = mess.ParamItems().FirstOrDefault(i => i.ModAddr == answer.Mod && i.Chn == answer.Chn && i.Index == p[0]);
                        if (item != null) FrameCodec.ReadItem(item, p);
                    }
                    break;
                case FrameCodec.PresetInfo:
                    if (mess != null)
                    {
                        mess.PresetFlag = r.ReadBytes(32);
                        for (int i = 0; i < 32; i++)
                            mess.ArchiveNames[i] = Encoding.ASCII.GetString(r.ReadBytes(20)).Trim(' ', '\0');
                        mess.CurrentPreset = r.ReadUInt32();
                        mess.BootPreset = r.ReadUInt32();
                    }
                    break;
                default:
                    // A write or a preset command: its error code.
                    err = p.Length > 0 ? p[0] : 0u;
                    break;
            }
            UsbDataSend.Answered();
            if (RecAckEvents != null) RecAckEvents(key, err);
        }

        /// <summary>
        /// The device row of key in CSysMess.ProjectDt, or null.
        /// </summary>
        internal static DataRow Row(string key)
        {
            DataTable dt = CSysMess.ProjectDt;
            if (dt == null) return null;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr["guid"].ToString() == key)
                    return dr;
            }
            return null;
        }

        internal static void RaiseOnLineState(string key)
        {
            if (OnLineState != null) OnLineState(key);
        }
    }
}
