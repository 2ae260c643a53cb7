using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DevOpt
{
    /// <summary>
    /// Builds the frames for a device row (its "guid", "addr" and "mess") and queues them in
    /// DataSend.DevFrameList, from which UsbDataSend sends them.
    /// </summary>
    public static class FrameBuild
    {
        /// <summary>
        /// One frame of command cmd for item: a DevItem (a read of the slot the row's
        /// DevMess.PresetIndex names now, or a write of its values) or a preset object.
        /// </summary>
        public static DataFrame BuildFrame(DataRow dev, object item, byte cmd)
        {
            DevItem di = item as DevItem;
            byte[] payload;
            if (di == null)
                payload = FrameCodec.Values(item);
            else if (cmd == FrameCodec.Read)
                payload = new byte[] { di.Index, Mess(dev).PresetIndex };
            else
                payload = FrameCodec.Values(di);
            return FrameCodec.Build(dev["guid"].ToString(), Convert.ToByte(dev["addr"]), cmd,
                di == null ? (byte)0 : di.ModAddr, di == null ? (byte)0 : di.Chn, payload);
        }

        /// <summary>
        /// Builds the frame and queues it. The flag is not used: every frame is queued alike.
        /// </summary>
        public static void BuildFrame(DataRow dev, object item, byte cmd, bool flag)
        {
            Enqueue(BuildFrame(dev, item, cmd));
        }

        /// <summary>
        /// Queues a request of the input meters.
        /// </summary>
        public static void BuildVuFrame(DataRow dev)
        {
            DspVuItem vu = Mess(dev).DspVuList.Values.First();
            Enqueue(FrameCodec.Build(dev["guid"].ToString(), Convert.ToByte(dev["addr"]), FrameCodec.Vu, vu.ModAddr, 0, new byte[0]));
        }

        /// <summary>
        /// A keep-alive frame (not queued).
        /// </summary>
        public static DataFrame OnlineTest(DataRow dev)
        {
            return FrameCodec.Build(dev["guid"].ToString(), Convert.ToByte(dev["addr"]), FrameCodec.KeepAlive, 0, 0, new byte[0]);
        }

        /// <summary>
        /// Queues a broadcast for the row key: the device answers with its identity, whatever
        /// its address.
        /// </summary>
        public static void Broadcast(string key)
        {
            Enqueue(FrameCodec.Build(key, FrameCodec.AllDevices, FrameCodec.Broadcast, 0, 0, new byte[0]));
        }

        static void Enqueue(DataFrame frame)
        {
            lock (DataSend.DevFrameList)
            {
                Queue<DataFrame> queue;
                if (!DataSend.DevFrameList.TryGetValue(frame.Key, out queue))
                {
                    queue = new Queue<DataFrame>();
                    DataSend.DevFrameList.Add(frame.Key, queue);
                }
                queue.Enqueue(frame);
            }
        }

        static DevMess Mess(DataRow dev)
        {
            return (DevMess)dev["mess"];
        }
    }
}
