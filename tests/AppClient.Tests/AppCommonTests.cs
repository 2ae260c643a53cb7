/*
 * Checks rules of AppCommon through library calls alone, each test building its own device row
 * with TestDevice and asserting on that row's DevMess. The filter test holds the send thread so
 * that the frames it queues can be counted, and releases it however the test ends.
 */
using System.Data;
using System.Linq;
using DevOpt;
using Xunit;

namespace AppClient.Tests
{
    /// <summary>
    /// The rules of AppCommon that the delay, filter and preset jobs rest on.
    /// </summary>
    public class AppCommonTests
    {
        [Fact]
        public void DelayUnitsFollowTheSpeedOfSound()
        {
            // 1 ms gives 34.3 cm, as sound covers 343 m/s; 34.3 / 2.54 gives the 13.504 inches
            // checked next.
            Assert.Equal(34.3f, AppCommon.MsToOther(1, "cm"), 3);
            Assert.Equal(13.504f, AppCommon.MsToOther(1, "in"), 3);
            // A round trip through either unit must return the same milliseconds, to four places.
            Assert.Equal(2.5f, AppCommon.OtherToMs(AppCommon.MsToOther(2.5f, "in"), "in"), 4);
            Assert.Equal(2.5f, AppCommon.OtherToMs(AppCommon.MsToOther(2.5f, "cm"), "cm"), 4);
        }

        [Fact]
        public void PastingAnOutputsFiltersCopiesItsBandsAndHpfLpfIntoTheOtherChannelOnly()
        {
            // The send thread, once started, would take the counted frames.
            UsbDataSend.SetWait(true);
            try
            {
                DataRow row = TestDevice.NewRow();
                DevMess mess = row["mess"] as DevMess;
                mess.PeqList["Out0"][4].Peq.Gain = 7;
                mess.HpfList["Out0"].Hlpf.Fc = 150;
                AppCommon.PrasteFilter("CopyOutFilters_", row, "Out1");
                Assert.Equal(0f, mess.PeqList["Out1"][4].Peq.Gain);

                AppCommon.CopyFilter("CopyOutFilters_", row, "Out0");
                // Changing Out0 after the copy shows that the paste uses the values taken at copy
                // time.
                mess.PeqList["Out0"][4].Peq.Gain = 1;
                AppCommon.PrasteFilter("CopyOutFilters_", row, "Out1");
                Assert.Equal(7f, mess.PeqList["Out1"][4].Peq.Gain);
                Assert.Equal(150u, mess.HpfList["Out1"].Hlpf.Fc);
                // The pasted band keeps Out1's module address and channel, so only its values
                // move.
                Assert.Equal(5, mess.PeqList["Out1"][4].ModAddr);
                Assert.Equal(1, mess.PeqList["Out1"][4].Chn);
                Assert.Equal(1f, mess.PeqList["Out0"][4].Peq.Gain);
                Assert.Equal(9 + 2, DataSend.DevFrameList[row["guid"].ToString()].Count);
                // Dropping the counted queue keeps these frames from reaching later tests once
                // sending resumes.
                lock (DataSend.DevFrameList) DataSend.DevFrameList.Remove(row["guid"].ToString());
            }
            finally
            {
                // In finally, so the send thread is released even when an assertion fails.
                UsbDataSend.SetWait(false);
            }
        }

        [Fact]
        public void GetDevParamQueuesOneFrameForEveryParameterOfTheSlot()
        {
            DataRow row = TestDevice.NewRow();
            DevMess mess = row["mess"] as DevMess;
            var frames = AppCommon.GetDevParam(row, (byte)AppCommon.ReadOption.FullDevParam, 4, true);
            Assert.Equal(mess.ParamItems().Count(), frames.Count);
            Assert.Equal(6 + 46 + 4 + 4 + 4 + 4 + 4 + 8 + 2, frames.Count);
            // Reading slot 4 also records it as the current preset.
            Assert.Equal(4, mess.PresetIndex);
        }

        [Fact]
        public void AnArchiveRestoresTheParametersItWasTakenFrom()
        {
            DataRow row = TestDevice.NewRow();
            DevMess mess = row["mess"] as DevMess;
            mess.DelayList["Out2"].Delay.Time = 3;
            DevArchive arc = AppCommon.BuildArchive(row);
            mess.DelayList["Out2"].Delay.Time = 0;
            AppCommon.TbCurrPreset(mess, arc);
            Assert.Equal(3f, mess.DelayList["Out2"].Delay.Time);
            // The archive keeps its own values: editing the mess afterwards leaves it unchanged.
            mess.DelayList["Out2"].Delay.Time = 1;
            Assert.Equal(3f, arc.DelayList["Out2"].Delay.Time);
        }
    }
}
