// Stand-in for the sound processor behind the USB HID port (see README, "Stand-ins"): a
// simulated 2-in/4-out processor, one per process, that answers DevOpt's frames from its own
// state on a worker thread, as a real device answers over USB. It reads DevOpt's frame layout
// with its own code: head 0xA5, address, command, module, channel, payload length (ushort LE),
// payload, checksum (low byte of the sum of all previous bytes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace UsbHid
{
    public static class Processor
    {
        internal const int VendorId = 0x1209;
        internal const int ProductId = 0x0240;
        const byte Head = 0xA5;
        const byte Address = 1;
        const byte ProductCode = 3;
        const int Inputs = 2;
        const byte GainModule = 1;
        const float ToneLevel = -20f;
        const float Silence = -100f;
        const byte Ok = 0;
        const byte NotStored = 1;
        const byte BadSlot = 2;

        static readonly object _sync = new object();
        static bool _plugged = true;
        /// <summary>
        /// Slot 0 holds the live parameters, 1..31 the presets: each parameter's values (the
        /// payload after its index byte) by module, channel and index.
        /// </summary>
        static Dictionary<int, byte[]>[] _slots = new Dictionary<int, byte[]>[32];
        static byte[] _used = new byte[32];
        static byte[][] _names = new byte[32][];
        static uint _current = 1;
        static uint _boot;

        static Processor()
        {
            for (int i = 0; i < 32; i++)
            {
                _slots[i] = new Dictionary<int, byte[]>();
                _names[i] = new byte[20];
            }
            // Slot 1 is the factory preset: it holds nothing, so loading it brings back the defaults.
            _used[1] = 1;
            _names[1] = Encoding.ASCII.GetBytes("Default".PadRight(20));
        }

        /// <summary>
        /// Pulls the cable: nothing answers and the device is not found until Plug.
        /// </summary>
        public static void Unplug()
        {
            lock (_sync) _plugged = false;
        }

        public static void Plug()
        {
            lock (_sync) _plugged = true;
        }

        internal static bool IsPresent(int vendorId, int productId)
        {
            lock (_sync) return _plugged && vendorId == VendorId && productId == ProductId;
        }

        /// <summary>
        /// Takes one frame from the host and answers it later through reply, in order, on the
        /// device's own thread (as a port library's read thread delivers reports).
        /// </summary>
        internal static void Receive(byte[] frame, Action<byte[]> reply)
        {
            lock (_inbox)
            {
                if (_worker == null)
                {
                    _worker = new Thread(Work);
                    _worker.IsBackground = true;
                    _worker.Start();
                }
                _inbox.Enqueue(() =>
                {
                    byte[] answer;
                    lock (_sync) answer = _plugged ? Answer(frame) : null;
                    if (answer != null) reply(answer);
                });
                Monitor.Pulse(_inbox);
            }
        }

        static readonly Queue<Action> _inbox = new Queue<Action>();
        static Thread _worker;

        static void Work()
        {
            while (true)
            {
                Action next;
                lock (_inbox)
                {
                    while (_inbox.Count == 0) Monitor.Wait(_inbox);
                    next = _inbox.Dequeue();
                }
                next();
            }
        }

        /// <summary>
        /// The answer frame to a request, or null where a device stays silent (a broken frame,
        /// another address, an unknown command).
        /// </summary>
        static byte[] Answer(byte[] f)
        {
            if (f.Length < 8 || f[0] != Head) return null;
            int len = f[5] | f[6] << 8;
            if (f.Length < 8 + len || f[7 + len] != Sum(f, 7 + len)) return null;
            byte cmd = f[2], mod = f[3], chn = f[4];
            if (cmd != 0x01 && f[1] != Address) return null;
            byte[] p = new byte[len];
            Array.Copy(f, 7, p, 0, len);

            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            BinaryReader r = new BinaryReader(new MemoryStream(p));
            uint slot = len >= 4 ? r.ReadUInt32() : 0;
            switch (cmd)
            {
                case 0x01:
                    w.Write(new byte[] { ProductCode, Address, 1, 0, 3 });
                    break;
                case 0x02:
                    w.Write((byte)Inputs);
                    for (byte i = 0; i < Inputs; i++)
                        w.Write(Level(i));
                    break;
                case 0x03:
                    break;
                case 0x05:
                    byte[] values;
                    if (p[1] < 32 && _slots[p[1]].TryGetValue(Key(mod, chn, p[0]), out values))
                    {
                        w.Write(p[0]);
                        w.Write(values);
                    }
                    else
                        w.Write(NotStored);
                    break;
                case 0x06:
                    byte[] stored = new byte[len - 1];
                    Array.Copy(p, 1, stored, 0, stored.Length);
                    _slots[0][Key(mod, chn, p[0])] = stored;
                    w.Write(Ok);
                    break;
                case 0x07:
                    w.Write(_used);
                    foreach (byte[] name in _names)
                        w.Write(name);
                    w.Write(_current);
                    w.Write(_boot);
                    break;
                case 0x08:
                case 0x0a:
                case 0x0b:
                case 0x0d:
                    if (slot >= 32)
                    {
                        w.Write(BadSlot);
                        break;
                    }
                    if (cmd == 0x08)
                        _boot = slot;
                    else if (cmd == 0x0a)
                        Array.Copy(p, 4, _names[slot], 0, 20);
                    else if (cmd == 0x0b)
                    {
                        _slots[0] = new Dictionary<int, byte[]>(_slots[slot]);
                        _current = slot;
                    }
                    else if (r.ReadUInt32() == 2)
                    {
                        // SaveFlag 2 stores the live parameters; 1 only announces the save.
                        _slots[slot] = new Dictionary<int, byte[]>(_slots[0]);
                        _used[slot] = 1;
                    }
                    w.Write(Ok);
                    break;
                default:
                    return null;
            }
            return Frame(cmd, mod, chn, ms.ToArray());
        }

        /// <summary>
        /// An input's meter: the test tone through the input's gain (float Value, byte Mute).
        /// </summary>
        static float Level(byte input)
        {
            byte[] gain;
            if (!_slots[0].TryGetValue(Key(GainModule, input, 0), out gain))
                return ToneLevel;
            return gain[4] != 0 ? Silence : ToneLevel + new BinaryReader(new MemoryStream(gain)).ReadSingle();
        }

        static int Key(byte mod, byte chn, byte index)
        {
            return mod << 16 | chn << 8 | index;
        }

        static byte[] Frame(byte cmd, byte mod, byte chn, byte[] payload)
        {
            byte[] f = new byte[8 + payload.Length];
            f[0] = Head;
            f[1] = Address;
            f[2] = cmd;
            f[3] = mod;
            f[4] = chn;
            f[5] = (byte)payload.Length;
            f[6] = (byte)(payload.Length >> 8);
            payload.CopyTo(f, 7);
            f[f.Length - 1] = Sum(f, f.Length - 1);
            return f;
        }

        static byte Sum(byte[] f, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += f[i];
            return (byte)sum;
        }
    }
}
