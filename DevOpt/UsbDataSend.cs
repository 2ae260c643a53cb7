using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using UsbHid;

namespace DevOpt
{
    /// <summary>
    /// The USB side: opens the device and, on SendThd, sends each device's queued frames one at
    /// a time, each waiting for its answer (which DataReceive takes in).
    /// </summary>
    public static class UsbDataSend
    {
        /// <summary>
        /// The sound processor's vendor and product id on USB.
        /// </summary>
        internal const int VendorId = 0x1209;
        internal const int ProductId = 0x0240;
        /// <summary>
        /// How long a frame waits for its answer before it goes once more, in ms.
        /// </summary>
        const int AnswerTimeout = 400;

        public delegate void OffLine(string key);
        public delegate void Reconnect(string key);
        public static event OffLine DevOffLine;
        public static event Reconnect DevReconnect;

        public static Thread SendThd { get; private set; }
        /// <summary>
        /// The port; null before USBConect. Its SpecifiedDevice is null until the device is
        /// found and after the port is closed.
        /// </summary>
        public static UsbHidPort UsbPort { get; private set; }

        static volatile bool _wait;
        /// <summary>
        /// Guards _inFlight; the send thread waits on it for the answer.
        /// </summary>
        static readonly object _sync = new object();
        static DataFrame _inFlight;
        /// <summary>
        /// The row whose frame went unanswered, told by DevReconnect when the device is back.
        /// </summary>
        static string _lostKey;

        public static void SendThreadStart()
        {
            if (SendThd != null) return;
            SendThd = new Thread(SendLoop);
            SendThd.IsBackground = true;
            SendThd.Start();
        }

        /// <summary>
        /// Pauses (true) or resumes (false) sending; the queues keep their frames.
        /// </summary>
        public static void SetWait(bool wait)
        {
            _wait = wait;
        }

        /// <summary>
        /// Finds the device by vendor and product id and opens it.
        /// </summary>
        public static void USBConect()
        {
            if (UsbPort == null)
            {
                UsbPort = new UsbHidPort(VendorId, ProductId);
                UsbPort.DataReceived += DataReceive.OnData;
            }
            if (!UsbPort.Open() || _lostKey == null) return;
            string key = _lostKey;
            _lostKey = null;
            if (DevReconnect != null) DevReconnect(key);
        }

        public static void CloseUSB()
        {
            if (UsbPort != null) UsbPort.Close();
        }

        static void SendLoop()
        {
            while (true)
            {
                bool sent = false;
                try
                {
                    if (!_wait)
                    {
                        foreach (string key in Keys())
                        {
                            DataFrame frame = Take(key);
                            if (frame == null) continue;
                            sent = true;
                            if (!SendAndWait(frame) && !SendAndWait(frame))
                                Lost(key);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(CSysMess.DBConnecting, ex);
                }
                if (!sent) Thread.Sleep(10);
            }
        }

        static List<string> Keys()
        {
            lock (DataSend.DevFrameList) return new List<string>(DataSend.DevFrameList.Keys);
        }

        static DataFrame Take(string key)
        {
            lock (DataSend.DevFrameList)
            {
                Queue<DataFrame> queue;
                if (!DataSend.DevFrameList.TryGetValue(key, out queue) || queue.Count == 0) return null;
                return queue.Dequeue();
            }
        }

        /// <summary>
        /// Sends the frame and waits until DataReceive has taken in its answer; false if none
        /// came in time or no device is open.
        /// </summary>
        static bool SendAndWait(DataFrame frame)
        {
            HidDevice dev = UsbPort == null ? null : UsbPort.SpecifiedDevice;
            if (dev == null) return false;
            lock (_sync)
            {
                _inFlight = frame;
                dev.SendData(frame.Bytes);
                DateTime end = DateTime.Now.AddMilliseconds(AnswerTimeout);
                while (_inFlight == frame)
                {
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0)
                    {
                        _inFlight = null;
                        return false;
                    }
                    Monitor.Wait(_sync, left);
                }
                return true;
            }
        }

        /// <summary>
        /// The key of the frame the answer belongs to (same command, module and channel), which
        /// then counts as answered; null for an answer nobody waits for.
        /// </summary>
        internal static string Match(DataFrame answer)
        {
            lock (_sync)
            {
                DataFrame f = _inFlight;
                if (f == null || f.Cmd != answer.Cmd || f.Mod != answer.Mod || f.Chn != answer.Chn) return null;
                _inFlight = null;
                return f.Key;
            }
        }

        /// <summary>
        /// Lets the send thread go on once the matched answer has been taken in.
        /// </summary>
        internal static void Answered()
        {
            lock (_sync) Monitor.PulseAll(_sync);
        }

        /// <summary>
        /// The device did not answer: the row goes offline, its queue is dropped and the port
        /// is closed, so that the next USBConect looks for the device again.
        /// </summary>
        static void Lost(string key)
        {
            lock (DataSend.DevFrameList)
            {
                Queue<DataFrame> queue;
                if (DataSend.DevFrameList.TryGetValue(key, out queue)) queue.Clear();
            }
            DataRow row = DataReceive.Row(key);
            if (row != null) ((DevMess)row["mess"]).Online = false;
            _lostKey = key;
            CloseUSB();
            if (DevOffLine != null) DevOffLine(key);
            DataReceive.RaiseOnLineState(key);
        }
    }
}
