/*
 * Runs the program's jobs end to end against one running program and simulated processor. Each
 * fact takes a form through the AppHost helpers, sets control values on the UI thread with Ui, and
 * calls the form's own handler by name with Raise. RaiseAndAnswer does the same and also answers
 * the dialog or message box the handler opens. Results are checked through Live or on screen, and
 * WaitFor polls for changes that arrive asynchronously. Every test in the "Jobs" collection shares
 * the same program, so gains, routes, connection and plug state carry from one test to the next.
 * Tests that break the link restore it in finally blocks and wait with WaitReady.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevOpt;
using UsbHid;
using WinCtls;
using Xunit;
using static AppClient.Tests.AppHost;

namespace AppClient.Tests
{
    /// <summary>
    /// Each job of the program, driven through its forms as the clicks of a user drive them, and
    /// checked on the simulated processor or on the screen.
    /// </summary>
    [Collection("Jobs")]
    public class JobTests
    {
        /// <summary>
        /// Builds a unique path in the temp folder on each call. The "N" format gives 32 hex digits
        /// with no dashes or braces, and ext is appended as given, for example ".240Preset".
        /// </summary>
        static string TempFile(string ext)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
        }

        [Fact]
        public void StartShowsTheDeviceOnlineWithItsFirmwareTextsAndPresets()
        {
            // Waits for readiness first, so the title, firmware label, tab texts and preset names
            // have been filled before they are read.
            WaitReady();
            Assert.Equal("DSP 24 Control", Ui(() => Main.Text));
            StatusStrip status = Ui(() => Main.Controls.OfType<StatusStrip>().First());
            Assert.Equal("Firmware version: 1.0.3", Ui(() => status.Items["lbl_Fir"].Text));
            Assert.Equal("System Setting", Ui(() => Field<TabControl>(Form<Frm004>(), "tc").TabPages["tp_System"].Text));
            Assert.Equal("Default", Mess.ArchiveNames[1]);
            Assert.True(Mess.Online);
        }

        [Fact]
        public void GainMuteAndPhaseReachTheProcessorAndTheMeterFollows()
        {
            Frm001 frm = Form<Frm001>();
            MyNiceTextBar fader = frm.Controls["In0"] as MyNiceTextBar;
            MyOutputLevel meter = frm.Controls["l_In0"] as MyOutputLevel;
            // Clears mute and raises the click handler first, so the meter check starts from an
            // unmuted input whatever earlier tests left behind.
            Ui(() => fader.MuteValue = 0);
            Raise(frm, "tb_MuteButtonClick", fader);
            Ui(() => fader.Value = 6);
            Raise(frm, "tb_ValueChanged", fader);
            WaitFor(() => Live(Mess.GainList["In0"]).Gain.Value == 6);
            // The meter is read on the UI thread inside the poll until it lies within 0.1 of -14.
            WaitFor(() => Math.Abs(Ui(() => meter.Value) + 14) < 0.1f);

            Ui(() => fader.MuteValue = 1);
            Raise(frm, "tb_MuteButtonClick", fader);
            WaitFor(() => Ui(() => meter.Value) < -60);
            Ui(() => fader.PhaseValue = 1);
            Raise(frm, "tb_PhaseButtonClick", fader);
            Assert.Equal(1, Live(Mess.GainList["In0"]).Gain.Phase);

            // Unmutes In0 again so later tests that read this input do not start muted.
            Ui(() => fader.MuteValue = 0);
            Raise(frm, "tb_MuteButtonClick", fader);
        }

        [Fact]
        public void InputPeqRowsGraphBypassResetAndCopyPasteReachTheProcessor()
        {
            Frm002 frm = Form<Frm002>();
            // The rows show the channel named by HotChn only after RefreshForm, so both run in one
            // UI call.
            Ui(() => { frm.HotChn = "In0"; frm.RefreshForm(); });
            Panel rows = Field<Panel>(frm, "pnl_Eq");
            EqControl row2 = rows.Controls["eqc_2"] as EqControl;
            Ui(() => row2.GainValue = 4.5f);
            Raise(frm, "eqc_ValueChanged", row2);
            Assert.Equal(4.5f, Live(Mess.PeqList["In0"][2]).Peq.Gain);

            EqualizerList eq = Field<EqualizerList>(frm, "Eq");
            Ui(() => eq.SelectType = EqualizerList.Select.Eq);
            // Band 2's handle sits at its default Fc of 1000 Hz (the third of 60, 250, 1000, 4000,
            // 12000) and at the 4.5 dB just set. The drag releases it at 2000 Hz and -6 dB, and
            // the ranges below allow for pixel rounding.
            Drag(eq, eq.FreqToX(1000), eq.GainToY(4.5f), eq.FreqToX(2000), eq.GainToY(-6));
            ProPeq dragged = Live(Mess.PeqList["In0"][2]).Peq;
            Assert.InRange(dragged.Fc, 1900u, 2100u);
            Assert.InRange(dragged.Gain, -6.5f, -5.5f);
            // The row's frequency box must show the same Fc as the band, so a drag updates the row
            // as well as the graph.
            Assert.Equal(dragged.Fc, Convert.ToUInt32(Ui(() => row2.FreqValue)));

            Raise(frm, "btn_EqBypass_Click", null);
            Assert.All(Mess.PeqList["In0"], b => Assert.Equal(1, Live(b).Peq.Bypass));

            // Yes answers the reset confirmation. The reset brings back the five default centre
            // frequencies and clears the bypass that the previous step set on every band.
            RaiseAndAnswer(frm, "btn_Reset_Click", null, Yes);
            Assert.Equal(new uint[] { 60, 250, 1000, 4000, 12000 }, Mess.PeqList["In0"].Select(b => Live(b).Peq.Fc));
            Assert.All(Mess.PeqList["In0"], b => Assert.Equal(0, Live(b).Peq.Bypass));

            // Band 2 of In0 is set to -3 dB and copied. The form then switches to In1, and the
            // menu's Opening handler runs so it can enable the paste item.
            Ui(() => row2.GainValue = -3f);
            Raise(frm, "eqc_ValueChanged", row2);
            Raise(frm, "cm_CopyInFilters_Click", null);
            Ui(() => { frm.HotChn = "In1"; frm.RefreshForm(); });
            MyContextMenuStrip menu = Field<MyContextMenuStrip>(frm, "Menu");
            Raise(frm, "Menu_Opening", menu, new System.ComponentModel.CancelEventArgs());
            Assert.True(Ui(() => menu.Items["cm_PasteInFilters"].Enabled));
            Raise(frm, "cm_PasteInFilters_Click", null);
            Assert.Equal(-3f, Live(Mess.PeqList["In1"][2]).Peq.Gain);
            // row2 is the same control, now showing In1, so after the paste it shows In1's band 2
            // at -3 dB.
            Assert.Equal(-3f, Ui(() => row2.GainValue));
        }

        [Fact]
        public void OutputPeqAndItsFiltersReachTheProcessorWithHpfKeptBelowLpf()
        {
            Frm005 frm = Form<Frm005>();
            Ui(() => { frm.HotChn = "Out1"; frm.InitiForm(); frm.RefreshForm(); });
            EqControl row8 = Field<Panel>(frm, "pnl_Eq").Controls["eqc_8"] as EqControl;
            Ui(() => row8.GainValue = 2f);
            Raise(frm, "eqc_ValueChanged", row8);
            Assert.Equal(2f, Live(Mess.PeqList["Out1"][8]).Peq.Gain);

            MyUpDownText lpf = Field<MyUpDownText>(frm, "txt_Freq_L");
            MyUpDownText hpf = Field<MyUpDownText>(frm, "txt_Freq_H");
            // The LPF is set to 5000 Hz first and the HPF is then asked for 8000 Hz. Both end at
            // 5000 Hz, so an HPF request above the LPF is held down to the LPF's frequency.
            Ui(() => lpf.Value = 5000);
            Raise(frm, "txt_Freq_ValueChanged", lpf);
            Ui(() => hpf.Value = 8000);
            Raise(frm, "txt_Freq_ValueChanged", hpf);
            Assert.Equal(5000u, Live(Mess.HpfList["Out1"]).Hlpf.Fc);
            Assert.Equal(5000u, Live(Mess.LpfList["Out1"]).Hlpf.Fc);

            MyComboBox type = Field<MyComboBox>(frm, "hlp_Type_H");
            Ui(() => type.SelectedIndex = 2);
            Raise(frm, "hlp_Type_SelectIdChanged", type);
            Assert.Equal(2, Live(Mess.HpfList["Out1"]).Hlpf.Type);
            // Bypass is compared with its value before the click, because earlier tests may have
            // left it in either state.
            byte before = Mess.HpfList["Out1"].Hlpf.Bypass;
            Raise(frm, "btn_Bypass_Click", Field<MyBaseButton>(frm, "btn_Bypass_H"));
            Assert.NotEqual(before, Live(Mess.HpfList["Out1"]).Hlpf.Bypass);
        }

        [Fact]
        public void RoutingCellsAndTheRoutingBoxFollowTheMixer()
        {
            Frm004 top = Form<Frm004>();
            PictureBox box = Field<PictureBox>(top, "pBox");
            Raise(top, "pBox_Click", box);
            Frm003 frm = Form<Frm003>();
            MixControl out2 = Field<MixControl>(frm, "Out2");
            // CurrKey chooses which input's cell of Out2 the click toggles.
            Ui(() => out2.CurrKey = "In1");
            byte before = Mess.MixerList["In1-Out2"].Mixer.Mute;
            Raise(frm, "mix_ItemClick", out2);
            Assert.NotEqual(before, Live(Mess.MixerList["In1-Out2"]).Mixer.Mute);
            // A routing button named "In1-Out2" exists only while that route is on, that is when
            // Mute was 1 before the toggle. box.Refresh runs on each poll so the buttons are
            // rebuilt from the mixer.
            WaitFor(() => Ui(() => { box.Refresh(); return box.Controls.ContainsKey("In1-Out2"); }) == (before == 1));

            // With In0 routed nowhere, In1's buttons stay on In1's column; the old ones are disposed.
            Control button = Ui(() => box.Controls["In1-Out0"]);
            int left = Ui(() => button.Left);
            // routed holds In0's routes that are on, and toggle clicks each of them, so running
            // toggle twice restores the mixer. key.Substring(4) drops the "In0-" prefix to get the
            // output control, for example "In0-Out2" gives "Out2".
            string[] routed = Mess.MixerList.Keys.Where(k => k.StartsWith("In0-") && Mess.MixerList[k].Mixer.Mute == 0).ToArray();
            Action toggle = () =>
            {
                foreach (string key in routed)
                {
                    MixControl output = Field<MixControl>(frm, key.Substring(4));
                    Ui(() => output.CurrKey = "In0");
                    Raise(frm, "mix_ItemClick", output);
                }
            };
            // The first toggle turns every route of In0 off. The box is then rebuilt, which must
            // dispose the old button and keep In1-Out0 at the same Left.
            toggle();
            Ui(() => box.Refresh());
            Assert.True(button.IsDisposed);
            Assert.Equal(left, Ui(() => box.Controls["In1-Out0"].Left));
            // The second toggle turns In0's routes back on for later tests.
            toggle();
        }

        [Fact]
        public void DelayInMsCmAndInchesAndItsBypassReachTheProcessor()
        {
            Frm006 frm = Form<Frm006>();
            DelayControl out1 = frm.Controls["Out1"] as DelayControl;
            MyUpDownText cm = out1.Controls.Find("upText_cm", true)[0] as MyUpDownText;
            // Both units are worked from the same delay: 68.6 cm must become 2 ms within 0.001,
            // and 13.5 in must become 1 ms within 0.01. The send is asynchronous, so WaitFor polls
            // the processor.
            Ui(() => cm.Value = 68.6f);
            Raise(out1, "delay_ValueChanged", cm);
            WaitFor(() => Math.Abs(Live(Mess.DelayList["Out1"]).Delay.Time - 2f) < 0.001f);
            MyUpDownText inch = out1.Controls.Find("upText_in", true)[0] as MyUpDownText;
            Ui(() => inch.Value = 13.5f);
            Raise(out1, "delay_ValueChanged", inch);
            WaitFor(() => Math.Abs(Live(Mess.DelayList["Out1"]).Delay.Time - 1f) < 0.01f);

            uint before = Mess.DelayList["Out1"].Delay.Bypass;
            Raise(out1, "btn_Bypass_Click", null);
            Assert.NotEqual(before, Live(Mess.DelayList["Out1"]).Delay.Bypass);
        }

        [Fact]
        public void LimiterThresholdReleaseAndBypassReachTheProcessor()
        {
            Frm007 frm = Form<Frm007>();
            MyDrcControl out2 = frm.Controls["Out2"] as MyDrcControl;
            // Threshold and release are set together and go out with a single value-changed event.
            Ui(() => { out2.ThrdValue = -5; out2.ReleaseValue = 300; });
            Raise(frm, "dlc_ValueChanged", out2);
            WaitFor(() => Live(Mess.ClipList["Out2"]).PeakDrc.Release == 300);
            Assert.Equal(-5f, Live(Mess.ClipList["Out2"]).PeakDrc.Thrd);
            // The bypass state is flipped from whatever it was. The expected processor value is 1
            // when the control ends bypassed and 0 when it does not.
            Ui(() => out2.IsByPass = !out2.IsByPass);
            Raise(frm, "dlc_ByPassButtonClick", out2);
            Assert.Equal(Ui(() => out2.IsByPass) ? 1u : 0u, Live(Mess.ClipBypassList["Out2"]).Bypass.BpValue);

            // Two outputs changed before the send timer fires both reach the processor.
            MyDrcControl out3 = frm.Controls["Out3"] as MyDrcControl;
            // Both edits and both handlers run inside one UI call, so neither reaches the
            // processor before the other is queued. The test waits for Out3, then checks that
            // Out2's 200 was not lost.
            Ui(() =>
            {
                out2.ReleaseValue = 200;
                Raise(frm, "dlc_ValueChanged", out2);
                out3.ReleaseValue = 250;
                Raise(frm, "dlc_ValueChanged", out3);
            });
            WaitFor(() => Live(Mess.ClipList["Out3"]).PeakDrc.Release == 250);
            Assert.Equal(200u, Live(Mess.ClipList["Out2"]).PeakDrc.Release);
        }

        [Fact]
        public void CrossoverAndNoiseGateReachTheProcessor()
        {
            Frm011 cross = Form<Frm011>();
            // After choosing Out3, InitiForm and RefreshForm run together so the crossover
            // controls show that channel before they are edited.
            Ui(() => { cross.HotChn = "Out3"; cross.InitiForm(); cross.RefreshForm(); });
            MyUpDownText hpf = Field<MyUpDownText>(cross, "txt_Freq_H");
            Ui(() => hpf.Value = 120);
            Raise(cross, "txt_Freq_ValueChanged", hpf);
            Assert.Equal(120u, Live(Mess.HpfList["Out3"]).Hlpf.Fc);
            byte before = Mess.LpfList["Out3"].Hlpf.Bypass;
            Raise(cross, "btn_Bypass_Click", Field<MyBaseButton>(cross, "btn_Bypass_L"));
            Assert.NotEqual(before, Live(Mess.LpfList["Out3"]).Hlpf.Bypass);

            Frm012 gate = Form<Frm012>();
            MyDrcControl in1 = gate.Controls["In1"] as MyDrcControl;
            // The gate form is pointed at In1 and refreshed before its threshold and attack are
            // set.
            Ui(() => { gate.HotChn = "In1"; gate.RefreshForm(); in1.ThrdValue = -40; in1.AttackValue = 20; });
            Raise(gate, "dlc_ValueChanged", in1);
            WaitFor(() => Live(Mess.NoiseGateList["In1"]).NoiseGate.Thrd == -40);
            Assert.Equal(20u, Live(Mess.NoiseGateList["In1"]).NoiseGate.Attack);

            MyDrcControl in0 = gate.Controls["In0"] as MyDrcControl;
            // This is the same two-pending-edits case as the limiter, here on the noise gate's In1
            // and In0.
            Ui(() =>
            {
                in1.ThrdValue = -30;
                Raise(gate, "dlc_ValueChanged", in1);
                in0.ThrdValue = -35;
                Raise(gate, "dlc_ValueChanged", in0);
            });
            WaitFor(() => Live(Mess.NoiseGateList["In0"]).NoiseGate.Thrd == -35);
            Assert.Equal(-30f, Live(Mess.NoiseGateList["In1"]).NoiseGate.Thrd);
        }

        [Fact]
        public void PresetsAreSavedUnderANameLoadedAndMadeBootPresets()
        {
            Frm009 frm = Form<Frm009>();
            MyBaseButton save3 = Field<MyBaseButton>(frm, "S_3");
            // The gain is -3 when slot 3 is saved and -10 before it is loaded, so the -3 read
            // afterwards can only come from the preset.
            SetGain("In1", -3);
            // The action fills the name dialog that the save opens: it types "Stage" and clicks
            // OK.
            RaiseAndAnswer(frm, "sbtn_Click", save3, f =>
            {
                f.Controls.Find("txt_Name", true)[0].Text = "Stage";
                (f.Controls.Find("btn_OK", true)[0] as Button).PerformClick();
            });
            WaitFor(() => Presets().ArchiveNames[3] == "Stage");
            Assert.Equal("Stage", Ui(() => Field<MyBaseButton>(frm, "L_3").Text));

            SetGain("In1", -10);
            Raise(frm, "lbtn_Click", Field<MyBaseButton>(frm, "L_3"));
            WaitPresets();
            Assert.Equal(-3f, Live(Mess.GainList["In1"]).Gain.Value);
            // After the load, the program's own model must also hold -3, not only the processor.
            Assert.Equal(-3f, Mess.GainList["In1"].Gain.Value);
            Assert.Equal(3u, Presets().CurrentPreset);

            // A right click on S_3 opens its menu with S_3 as the menu's source.
            MyContextMenuStrip menu = Field<MyContextMenuStrip>(frm, "pMenu_Preset");
            // SetSourceControl is non-public in ContextMenuStrip. Invoking it by reflection makes
            // save3 the menu's source, so the boot handlers act on slot 3, as the BootPreset check
            // confirms.
            Ui(() => typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { save3 }));
            RaiseAndAnswer(frm, "ts_Boot_Click", null, Ok);
            Assert.Equal(3u, Presets().BootPreset);
            RaiseAndAnswer(frm, "ts_NoBoot_Click", null, Ok);
            Assert.Equal(0u, Presets().BootPreset);
        }

        [Fact]
        public void APresetFileIsSavedAndLoadedBackOnlineAndOffline()
        {
            Frm009 frm = Form<Frm009>();
            string file = TempFile(".240Preset");
            SetGain("Out0", -7);
            // File(file) answers the save dialog with the temp path, and Ok answers the message
            // that follows.
            RaiseAndAnswer(frm, "btn_Save_Click", null, File(file), Ok);
            Assert.True(System.IO.File.Exists(file));

            SetGain("Out0", 2);
            RaiseAndAnswer(frm, "btn_Load_Click", null, File(file), Yes);
            WaitPresets();
            Assert.Equal(-7f, Live(Mess.GainList["Out0"]).Gain.Value);

            // Offline, a file load changes only the model to -7. After reconnecting, the value
            // read back from the device is still the 2 set here.
            SetGain("Out0", 2);
            FrmMain main = Main;
            Raise(main, "btn_Connect_ButtonClick", null);
            Assert.False(Mess.Online);
            try
            {
                RaiseAndAnswer(frm, "btn_Load_Click", null, File(file));
                Assert.Equal(-7f, Mess.GainList["Out0"].Gain.Value);
            }
            finally
            {
                // Reconnects in finally so a failed assert does not leave later tests without a
                // device.
                Raise(main, "btn_Connect_ButtonClick", null);
                WaitReady();
            }
            Assert.Equal(2f, Live(Mess.GainList["Out0"]).Gain.Value);
        }

        [Fact]
        public void AllPresetsAreSavedFromTheDeviceAndLoadedBackIntoIt()
        {
            Frm009 frm = Form<Frm009>();
            string file = TempFile(".240Presets");
            // Slot 4 is saved as "Hall" with Out3 at -4 and every preset goes to the file. Slot 4
            // is then overwritten as "Other" with 5. Loading the file must bring back both the
            // name and the -4.
            SetGain("Out3", -4);
            RaiseAndAnswer(frm, "sbtn_Click", Field<MyBaseButton>(frm, "S_4"), f =>
            {
                f.Controls.Find("txt_Name", true)[0].Text = "Hall";
                (f.Controls.Find("btn_OK", true)[0] as Button).PerformClick();
            });
            WaitFor(() => Presets().ArchiveNames[4] == "Hall");
            RaiseAndAnswer(frm, "btn_SaveAll_Click", null, File(file), Ok);
            WaitPresets();

            SetGain("Out3", 5);
            RaiseAndAnswer(frm, "sbtn_Click", Field<MyBaseButton>(frm, "S_4"), f =>
            {
                f.Controls.Find("txt_Name", true)[0].Text = "Other";
                (f.Controls.Find("btn_OK", true)[0] as Button).PerformClick();
            });
            RaiseAndAnswer(frm, "btn_LoadAll_Click", null, File(file), Yes);
            WaitPresets();
            Assert.Equal("Hall", Presets().ArchiveNames[4]);
            Raise(frm, "lbtn_Click", Field<MyBaseButton>(frm, "L_4"));
            WaitPresets();
            Assert.Equal(-4f, Live(Mess.GainList["Out3"]).Gain.Value);
        }

        [Fact]
        public void AboutPageShowsTheVersion()
        {
            Frm004 top = Form<Frm004>();
            TabControl tc = Field<TabControl>(top, "tc");
            // Index 0 is the front of the z-order, so the About page must sit above its siblings
            // once its tab is selected.
            Ui(() => tc.SelectedTab = tc.TabPages["tp_About"]);
            Frm010 about = Form<Frm010>();
            Assert.Equal(0, Ui(() => about.Parent.Controls.GetChildIndex(about)));
            Assert.Contains(All(about), c => c.Text.Contains(CSysMess.Ver));
            Assert.Contains(All(about), c => c.Text.Contains(CSysMess.VerDate));
            // Switches back to the audio tab for later tests.
            Ui(() => tc.SelectedTab = tc.TabPages["tp_Audio"]);
        }

        [Fact]
        public void ConnectDisconnectsAndReconnects()
        {
            FrmMain main = Main;
            // The connect button toggles the link: the first click disconnects and the second
            // reconnects.
            Raise(main, "btn_Connect_ButtonClick", null);
            Assert.False(Mess.Online);
            Assert.False(CSysMess.Connected);
            Raise(main, "btn_Connect_ButtonClick", null);
            WaitReady();
            Assert.True(Mess.Online);
        }

        [Fact]
        public void ADeviceThatStopsAnsweringGoesOfflineAndIsFoundAgain()
        {
            WaitReady();
            // Plug runs in finally so the processor comes back even if the offline wait times out.
            // Both waits allow 10 s.
            Processor.Unplug();
            try
            {
                WaitFor(() => !Mess.Online, 10000);
            }
            finally
            {
                Processor.Plug();
            }
            WaitFor(() => Mess.Online, 10000);
            WaitReady();
        }

        /// <summary>
        /// Waits until the presets page has sent its whole batch.
        /// </summary>
        static void WaitPresets()
        {
            // _isRead is the page's private busy flag. It is read on the UI thread and polled for
            // up to 20 s.
            WaitFor(() => Ui(() => !Field<bool>(Form<Frm009>(), "_isRead")), 20000);
        }

        /// <summary>
        /// Sets the fader for chn, raises its handler, then waits until the processor holds exactly
        /// db.
        /// </summary>
        static void SetGain(string chn, float db)
        {
            Frm001 frm = Form<Frm001>();
            MyNiceTextBar fader = frm.Controls[chn] as MyNiceTextBar;
            Ui(() => fader.Value = db);
            Raise(frm, "tb_ValueChanged", fader);
            WaitFor(() => Live(Mess.GainList[chn]).Gain.Value == db);
        }
    }
}
