/*
 * Checks the device protocol against the simulated processor. Connect starts the send thread and
 * opens USB if no device is bound. It then broadcasts for a new device row and waits for that
 * row's InitiEvents answer to learn its address and identity. Ack and Meter each subscribe to a
 * DataReceive event, queue one frame, wait up to 5 s and unsubscribe before asserting, so a failed
 * wait leaves no handler behind. Fresh swaps the row's model for a newly built default one, so a
 * read-back lands in objects that no write has touched.
 */
using System.Data;
using System.Threading;
using DevOpt;
using UsbHid;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// DevOpt's protocol against the simulated processor, driven as FrmMain drives it: frames are
    /// queued, the send thread sends them, the answers come back as events.
    /// </summary>
    public class ProtocolTests
    {
        /// <summary>
        /// Holds the identity from the latest broadcast answer. Connect's handler sets it and the
        /// tests read it.
        /// </summary>
        ProDevInf _inf;

        /// <summary>
        /// A device row found by a broadcast and made online, as FrmMain does on InitiEvents.
        /// </summary>
        DataRow Connect()
        {
            UsbDataSend.SendThreadStart();
            if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
                UsbDataSend.USBConect();
            DataRow row = TestDevice.NewRow();
            string key = row["guid"].ToString();
            var got = new ManualResetEvent(false);
            // The handler is attached before Broadcast so the answer cannot arrive unseen. The
            // guid check ignores answers that belong to other rows.
            DataReceive.NewEvents h = (k, bm, inf) => { if (k == key) { _inf = inf; got.Set(); } };
            DataReceive.InitiEvents += h;
            FrameBuild.Broadcast(key);
            bool ok = got.WaitOne(5000);
            DataReceive.InitiEvents -= h;
            Assert.True(ok);
            // Later frames for this row use the address the device answered with.
            row["addr"] = _inf.DevAddr;
            Mess(row).Online = true;
            return row;
        }

        static DevMess Mess(DataRow row)
        {
            return (DevMess)row["mess"];
        }

        static DevMess Fresh(DataRow row)
        {
            DevMess mess = DevHelper.InlitDevMess((DataTable)row["dt"], (DataTable)row["defdt"], row);
            row["mess"] = mess;
            return mess;
        }

        /// <summary>
        /// Queues one frame and waits for its ack; the device's error code.
        /// </summary>
        static uint Ack(DataRow row, object item, byte cmd)
        {
            string key = row["guid"].ToString();
            // Stays 99 only if no ack arrives, and in that case the Assert fails before it is
            // returned.
            uint err = 99;
            var got = new ManualResetEvent(false);
            DataReceive.AckEvents h = (k, e) => { if (k == key) { err = e; got.Set(); } };
            DataReceive.RecAckEvents += h;
            FrameBuild.BuildFrame(row, item, cmd, false);
            bool ok = got.WaitOne(5000);
            DataReceive.RecAckEvents -= h;
            Assert.True(ok);
            return err;
        }

        /// <summary>
        /// Reads the meters; their answer must not ack (FrmMain would send its next frame).
        /// </summary>
        static float Meter(DataRow row, string input)
        {
            var got = new ManualResetEvent(false);
            var acked = new ManualResetEvent(false);
            DataReceive.VuEvents h = k => got.Set();
            DataReceive.AckEvents a = (k, e) => acked.Set();
            DataReceive.DspVuEvents += h;
            DataReceive.RecAckEvents += a;
            FrameBuild.BuildVuFrame(row);
            bool ok = got.WaitOne(5000);
            // After the meter answer, a further 100 ms is allowed for any stray ack to show up.
            bool wrongAck = acked.WaitOne(100);
            DataReceive.DspVuEvents -= h;
            DataReceive.RecAckEvents -= a;
            Assert.True(ok);
            Assert.False(wrongAck);
            return Mess(row).DspVuList[input].DspVu.Level;
        }

        [Fact]
        public void BroadcastBringsTheIdentity()
        {
            Connect();
            Assert.Equal(3, _inf.ProId);
            Assert.Equal("1.0.3", _inf.DevVer.Rev1 + "." + _inf.DevVer.Rev2 + "." + _inf.DevVer.Rev3);
        }

        [Fact]
        public void WrittenGainReadsBackAndAnUnwrittenItemKeepsItsDefault()
        {
            DataRow row = Connect();
            GainItem gain = Mess(row).GainList["In1"];
            gain.Gain.Value = -7.5f;
            gain.Gain.Phase = 1;
            // 0 is the success code. The read-back further down uses a fresh model, so it proves
            // the device kept the values.
            Assert.Equal(0u, Ack(row, gain, (byte)Req.SendCmd));

            DevMess fresh = Fresh(row);
            Assert.Equal(0u, Ack(row, fresh.GainList["In1"], (byte)AppCommon.ReadOption.FullDevParam));
            Assert.Equal(-7.5f, fresh.GainList["In1"].Gain.Value);
            Assert.Equal(1, fresh.GainList["In1"].Gain.Phase);
            // Out3's delay was never written, so its read returns a non-zero code and the fresh
            // default of 0 ms stays.
            Assert.NotEqual(0u, Ack(row, fresh.DelayList["Out3"], (byte)AppCommon.ReadOption.FullDevParam));
            Assert.Equal(0f, fresh.DelayList["Out3"].Delay.Time);
        }

        [Fact]
        public void MeterFollowsTheGainAndMuteSilencesIt()
        {
            DataRow row = Connect();
            GainItem gain = Mess(row).GainList["In0"];
            gain.Gain.Value = 0;
            gain.Gain.Mute = 0;
            Ack(row, gain, (byte)Req.SendCmd);
            float level = Meter(row, "In0");
            gain.Gain.Value = -6;
            Ack(row, gain, (byte)Req.SendCmd);
            // The meter must fall by exactly the 6 dB of gain removed.
            Assert.Equal(level - 6, Meter(row, "In0"));
            gain.Gain.Mute = 1;
            Ack(row, gain, (byte)Req.SendCmd);
            Assert.True(Meter(row, "In0") <= -100);
        }

        [Fact]
        public void SavedSlotLoadsBackIntoTheLiveParameters()
        {
            DataRow row = Connect();
            DevMess mess = Mess(row);
            GainItem gain = mess.GainList["Out2"];
            gain.Gain.Value = 3;
            Ack(row, gain, (byte)Req.SendCmd);
            // Slot 5 is saved as "Stage" with Out2 at 3 and then copied, and the gain is moved to
            // -10. After the load, reading the preset info fills PresetFlag, ArchiveNames and
            // CurrentPreset, and a fresh read must show 3.
            Ack(row, new ProPresetSave { PresetNo = 5, PresetName = "Stage".ToCharArray() }, 0x0a);
            Ack(row, new ProPresetCopy { PresetNo = 5, SaveFlag = 2 }, 0x0d);
            gain.Gain.Value = -10;
            Ack(row, gain, (byte)Req.SendCmd);

            Ack(row, new ProPresetLoad { LoadNo = 5 }, 0x0b);
            Ack(row, new ProPresetInfoGet(), (byte)WRType.Ram);
            Assert.Equal(1, mess.PresetFlag[5]);
            Assert.Equal("Stage", mess.ArchiveNames[5]);
            Assert.Equal(5u, mess.CurrentPreset);
            DevMess fresh = Fresh(row);
            Ack(row, fresh.GainList["Out2"], (byte)AppCommon.ReadOption.FullDevParam);
            Assert.Equal(3f, fresh.GainList["Out2"].Gain.Value);
        }

        [Fact]
        public void UnpluggedDeviceGoesOfflineAndReconnects()
        {
            DataRow row = Connect();
            string key = row["guid"].ToString(), off = null, back = null;
            var lost = new ManualResetEvent(false);
            UsbDataSend.OffLine h = k => { off = k; lost.Set(); };
            UsbDataSend.Reconnect r = k => back = k;
            UsbDataSend.DevOffLine += h;
            UsbDataSend.DevReconnect += r;
            try
            {
                // With the device unplugged, the queued online test and the gain frame go
                // unanswered. DevOffLine must then fire for this key, the model must go offline
                // and the row's frame queue must be emptied.
                Processor.Unplug();
                DataSend.DevFrameList[key].Enqueue(FrameBuild.OnlineTest(row));
                FrameBuild.BuildFrame(row, Mess(row).GainList["In0"], (byte)Req.SendCmd, false);
                Assert.True(lost.WaitOne(5000));
                Assert.Equal(key, off);
                Assert.False(Mess(row).Online);
                Assert.Empty(DataSend.DevFrameList[key]);
                // While the device is unplugged, a connect attempt binds no device.
                UsbDataSend.USBConect();
                Assert.Null(UsbDataSend.UsbPort.SpecifiedDevice);
            }
            finally
            {
                Processor.Plug();
            }
            // After Plug, connecting again must raise DevReconnect with the same key. That is
            // checked once the handlers are removed.
            UsbDataSend.USBConect();
            UsbDataSend.DevOffLine -= h;
            UsbDataSend.DevReconnect -= r;
            Assert.Equal(key, back);
        }
    }
}
