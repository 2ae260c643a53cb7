/*
 * Tests the device model with no processor involved. The first test queries the product database
 * that TestDevice opens for product 3's texts, modules and parameter defaults. The second checks
 * the per-channel collections in the model that a new device row carries. The third checks that a
 * DevFactory holding preset data comes back intact through ObjHelper's serialize and deserialize.
 */
using System.Data;
using System.Linq;
using DevOpt;
using Xunit;

namespace AppClient.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ProgramQueriesReturnProduct3TextsModulesAndDefaults()
        {
            var db = TestDevice.OpenDb();
            // Loads the texts for language L003, and one known cname must be among them.
            DataTable texts = db.ExecSql("select * from SysLang where langid='L003' order by cname", true);
            Assert.Contains(texts.Rows.Cast<DataRow>(), r => (string)r["cname"] == "M0039");
            Assert.Equal(14, db.ExecSql("select * from ModIndex where proid=3").Rows.Count);
            DataTable defaults = db.ExecSql("select * from Param where proid=3");
            Assert.Equal("BW 12dB,BW 18dB,BW 24dB,LR 12dB,LR 24dB,LR 48dB|0C,12,18,0C,18,30",
                defaults.Select("module='HPF' and chntype='Out' and parmname='Type'")[0]["fixedval"]);
        }

        [Fact]
        public void InlitDevMessBuildsTheKeysBandsAndDefaultsTheFormsIndex()
        {
            // The row's "mess" column holds the model built for the new device row.
            DevMess mess = TestDevice.NewRow()["mess"] as DevMess;
            Assert.Equal(new[] { "In0", "In1", "Out0", "Out1", "Out2", "Out3" }, mess.GainList.Keys);
            Assert.Equal(new[] { "In0", "In1" }, mess.DspVuList.Keys);
            // Inputs get 5 PEQ bands and outputs get 9, matching OutPeqCount. In0's defaults run
            // from 60 Hz to 12 kHz, and each band's Index equals its array position, 4 for the
            // last.
            Assert.Equal(5, mess.PeqList["In1"].Length);
            Assert.Equal(9, mess.PeqList["Out3"].Length);
            Assert.Equal(9, mess.OutPeqCount);
            Assert.Equal(new uint[] { 60, 250, 1000, 4000, 12000 }, mess.PeqList["In0"].Select(b => b.Peq.Fc));
            Assert.Equal(4, mess.PeqList["In0"][4].Index);
            // Two inputs by four outputs give 8 mixer cells, and In1-Out2 carries Index 1.
            Assert.Equal(8, mess.MixerList.Count);
            Assert.Equal(1, mess.MixerList["In1-Out2"].Index);
            Assert.Equal(20000u, mess.LpfList["Out1"].Hlpf.Fc);
            Assert.Equal(6f, mess.ClipList["Out0"].PeakDrc.Thrd);
            Assert.Equal("In A", mess.InputNames["In0"]);
            Assert.Equal("Out 4", mess.OutputNames["Out3"]);
            Assert.Equal(new[] { "In0", "In1" }, mess.NoiseGateList.Keys);
            Assert.Equal(3, mess.DevInf.ProId);
        }

        [Fact]
        public void DevFactorySurvivesObjHelperRoundTrip()
        {
            DevMess mess = TestDevice.NewRow()["mess"] as DevMess;
            mess.PeqList["Out2"][7].Peq.Gain = -4.5f;
            var fac = new DevFactory { DevUint = "240", ProId = 3, BootPreset = 4, PresetNames = new[] { "Live" },
                Presets = new[] { new DevArchive { PeqList = mess.PeqList } } };
            // The round trip must keep the scalar fields and also the PEQ gain nested inside the
            // first archive, which was changed from its default above.
            var back = (DevFactory)ObjHelper.DeserializeObject(ObjHelper.SerializeObject(fac));
            Assert.Equal(4u, back.BootPreset);
            Assert.Equal("Live", back.PresetNames[0]);
            Assert.Equal(-4.5f, back.Presets[0].PeqList["Out2"][7].Peq.Gain);
        }
    }
}
