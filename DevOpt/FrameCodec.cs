using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevOpt
{
    /// <summary>
    /// The frame layout, written in Build and read in Parse:
    /// head 0xA5, device address, command, module address, channel, payload length (ushort LE),
    /// payload, checksum (the low byte of the sum of all previous bytes).
    /// A parameter's payload is its Index byte, then its payload struct's fields in declaration
    /// order; a preset command's payload is its fields. float and uint are 4 bytes LE, byte is
    /// 1, char[] is 20 ASCII bytes.
    /// </summary>
    internal static class FrameCodec
    {
        internal const byte Head = 0xA5;
        /// <summary>
        /// The address of a broadcast, which reaches a device whose address is not known yet.
        /// </summary>
        internal const byte AllDevices = 0xFF;

        #region 命令
        internal const byte Broadcast = 0x01;
        internal const byte Vu = 0x02;
        internal const byte KeepAlive = 0x03;
        internal const byte Read = 0x05;
        internal const byte PresetInfo = 0x07;
        #endregion

        internal static DataFrame Build(string key, byte addr, byte cmd, byte mod, byte chn, byte[] payload)
        {
            byte[] b = new byte[8 + payload.Length];
            b[0] = Head;
            b[1] = addr;
            b[2] = cmd;
            b[3] = mod;
            b[4] = chn;
            b[5] = (byte)payload.Length;
            b[6] = (byte)(payload.Length >> 8);
            payload.CopyTo(b, 7);
            b[b.Length - 1] = Sum(b, b.Length - 1);
            return new DataFrame { Key = key, Cmd = cmd, Mod = mod, Chn = chn, Payload = payload, Bytes = b };
        }

        /// <summary>
        /// The frame in data, or null where it is broken (head, length or checksum).
        /// </summary>
        internal static DataFrame Parse(byte[] data)
        {
            if (data.Length < 8 || data[0] != Head) return null;
            int len = data[5] | data[6] << 8;
            if (data.Length < 8 + len || data[7 + len] != Sum(data, 7 + len)) return null;
            byte[] payload = new byte[len];
            Array.Copy(data, 7, payload, 0, len);
            return new DataFrame { Key = "", Cmd = data[2], Mod = data[3], Chn = data[4], Payload = payload, Bytes = data };
        }

        /// <summary>
        /// The payload of a write: a DevItem's Index and values, or a preset object's fields.
        /// </summary>
        internal static byte[] Values(object obj)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            DevItem item = obj as DevItem;
            if (item != null) w.Write(item.Index);
            WriteFields(w, obj);
            return ms.ToArray();
        }

        /// <summary>
        /// Reads the values of a read answer (Index byte, then the values) into the item.
        /// </summary>
        internal static void ReadItem(DevItem item, byte[] payload)
        {
            ReadFields(new BinaryReader(new MemoryStream(payload, 1, payload.Length - 1)), item);
        }

        static IEnumerable<FieldInfo> Fields(object obj)
        {
            return obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken);
        }

        static void WriteFields(BinaryWriter w, object obj)
        {
            foreach (FieldInfo f in Fields(obj))
            {
                object v = f.GetValue(obj);
                if (v is float) w.Write((float)v);
                else if (v is uint) w.Write((uint)v);
                else if (v is byte) w.Write((byte)v);
                else if (v is char[]) w.Write(Encoding.ASCII.GetBytes(new string((char[])v).PadRight(20).Substring(0, 20)));
                else WriteFields(w, v);
            }
        }

        static void ReadFields(BinaryReader r, object obj)
        {
            foreach (FieldInfo f in Fields(obj))
            {
                object v = f.GetValue(obj);
                if (v is float) v = r.ReadSingle();
                else if (v is uint) v = r.ReadUInt32();
                else if (v is byte) v = r.ReadByte();
                else ReadFields(r, v);
                // A payload struct comes boxed: its fields were set in the box, which goes back.
                f.SetValue(obj, v);
            }
        }

        static byte Sum(byte[] b, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += b[i];
            return (byte)sum;
        }
    }
}
