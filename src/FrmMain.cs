/*
 * Hosts the main window of a USB device control client. The constructor embeds a fixed set of
 * child forms in two panels and registers them by name in AppCommon.OpenForm; Load then starts the
 * USB send thread, hooks the receive and offline events, creates a placeholder device row and
 * starts two timers. While the current device is offline, tm broadcasts on each tick. Once a
 * device reports in, InitiEvents rebuilds the device row and arms a read, and ReadForAck then
 * sends one queued parameter frame per acknowledgement while advancing a progress bar. The flags
 * _isRead, _isAddFrame and _isDisConect are shared by the timer handlers, the device callbacks and
 * the Connect button, and UI updates from callbacks go through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient
{
    public partial class FrmMain : BaseForm
    {
        private StatusStrip Status;
        private MyTimer tm;
        private ToolStripMenuItem cm_DeleteDev;
        private ToolStripMenuItem cm_CopyDev;
        private ToolStripMenuItem cm_PasteDev;
        private MyTimer tm_OnlineTest;

        #region
        /// <summary>
        /// Frames for the full parameter read. ReadForAck fills it on the first acknowledgement
        /// after InitiEvents and takes one frame off per acknowledgement.
        /// </summary>
        Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// True while a parameter read is running. InitiEvents sets it; it is cleared when the
        /// queue empties or when SetState sees the device offline. While it is set, tm_Elapsed
        /// skips broadcasting, and while it is clear, ReadForAck ignores acknowledgements.
        /// </summary>
        bool _isRead = false;
        /// <summary>
        /// Tells the next ReadForAck call to build _frameQueue and size the progress bar, so the
        /// queue is built once per read.
        /// </summary>
        bool _isAddFrame = false;
        /// <summary>
        /// Set when the user disconnects with the Connect button. It keeps tm_Elapsed from
        /// broadcasting until the button connects again.
        /// </summary>
        bool _isDisConect = false;
        /// <summary>
        /// Selects the read stage in ReadForAck; only stage 0 is handled there.
        /// </summary>
        int _readMark = 0;
        bool _edition = false;
        DevFactory _fac = new DevFactory();
        int _num = 0;
        bool _stop = false;
        private ToolStripSplitButton btn_Connect;
        private ToolStripSplitButton btn_State;
        private MyPanel pnl_Main;
        private ToolStripSplitButton btn_Lang;
        private ToolStripMenuItem btn_L003;
        private ToolStripMenuItem btn_L001;
        private ToolStripStatusLabel lbl_Fir;
        private Panel pnl;
        ManualResetEvent manualReset = new ManualResetEvent(false);
        #endregion

        /// <summary>
        /// Each child form is made non-top-level so it can sit inside a panel, docked to fill,
        /// registered in AppCommon.OpenForm under its type name and shown. RefreshForm and
        /// InitiForm walk that registry, and ReadForAck looks up "Frm001" in it.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            // Frm004 goes in the top panel and is handed pnl_Main through its Pnl property; every
            // later form is placed in pnl_Main itself.
            Frm004 frmEq = new Frm004();
            frmEq.TopLevel = false;
            frmEq.Dock = DockStyle.Fill;
            frmEq.Pnl = pnl_Main;
            AppCommon.OpenForm.Add("Frm004", frmEq);
            this.pnl.Controls.Add(frmEq);
            frmEq.Show();

            Frm001 frm = new Frm001();
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm001", frm);
            this.pnl_Main.Controls.Add(frm);
            frm.Show();

            Frm002 frmDevname = new Frm002();
            frmDevname.TopLevel = false;
            frmDevname.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm002", frmDevname);
            this.pnl_Main.Controls.Add(frmDevname);
            frmDevname.Show();

            Frm005 frmMixer = new Frm005();
            frmMixer.TopLevel = false;
            frmMixer.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm005", frmMixer);
            this.pnl_Main.Controls.Add(frmMixer);
            frmMixer.Show();

            Frm006 frmInput = new Frm006();
            frmInput.TopLevel = false;
            frmInput.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm006", frmInput);
            this.pnl_Main.Controls.Add(frmInput);
            frmInput.Show();

            Frm007 frmInputSource = new Frm007();
            frmInputSource.TopLevel = false;
            frmInputSource.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm007", frmInputSource);
            this.pnl_Main.Controls.Add(frmInputSource);
            frmInputSource.Show();

            Frm003 frmPreset = new Frm003();
            frmPreset.TopLevel = false;
            frmPreset.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm003", frmPreset);
            this.pnl_Main.Controls.Add(frmPreset);
            frmPreset.Show();

            Frm008 frmPO = new Frm008();
            frmPO.TopLevel = false;
            frmPO.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm008", frmPO);
            this.pnl_Main.Controls.Add(frmPO);
            frmPO.Show();

            Frm009 frmContronl = new Frm009();
            frmContronl.TopLevel = false;
            frmContronl.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm009", frmContronl);
            this.pnl_Main.Controls.Add(frmContronl);
            frmContronl.Show();

            Frm010 frmInf = new Frm010();
            frmInf.TopLevel = false;
            frmInf.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm010", frmInf);
            this.pnl_Main.Controls.Add(frmInf);
            frmInf.Show();

            Frm011 frmFaultsetup = new Frm011();
            frmFaultsetup.TopLevel = false;
            frmFaultsetup.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm011", frmFaultsetup);
            this.pnl_Main.Controls.Add(frmFaultsetup);
            frmFaultsetup.Show();

            Frm012 frmStatusPolling = new Frm012();
            frmStatusPolling.TopLevel = false;
            frmStatusPolling.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm012", frmStatusPolling);
            this.pnl_Main.Controls.Add(frmStatusPolling);
            frmStatusPolling.Show();
        }

        /// <summary>
        /// The order matters here: InitiDevice sets CSysMess.CurDevRow before the timers are
        /// enabled, because both timer handlers read that row.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The firmware label stays empty until SetState sees an online device.
            lbl_Fir.Text = "";
            this.Text = "DSP 24 Control";

            UsbDataSend.SendThreadStart();
            // Marking the send thread as background lets the process end without waiting for it.
            UsbDataSend.SendThd.IsBackground = true;

            DataReceive.OnLineState += new DataReceive.RecEvents(SetState);
            DataReceive.InitiEvents += new DataReceive.NewEvents(InitiEvents);

            UsbDataSend.DevOffLine += new UsbDataSend.OffLine(Broadcast_Event);
            UsbDataSend.DevReconnect += new UsbDataSend.Reconnect(Broadcast_Event);

            tm.Elapsed += new System.Timers.ElapsedEventHandler(tm_Elapsed);
            tm_OnlineTest.Elapsed += new System.Timers.ElapsedEventHandler(tm_OnlineTest_Elapsed);

            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);

            // The new key becomes the guid of the placeholder device row, and the same key is
            // broadcast at the end of Load.
            string newKey = CCommon.BuiltNewKey();
            InitiDevice(newKey);

            CSysMess.ProMode = 0;

            // InitializeComponent leaves both timers one-shot; here they are made repeating, with
            // tm at 2000 ms and tm_OnlineTest at 1500 ms.
            tm.AutoReset = true;
            tm.Enabled = true;

            tm_OnlineTest.AutoReset = true;
            tm_OnlineTest.Enabled = true;

            SetLanguage();
            FrameBuild.Broadcast(newKey);
        }

        /// <summary>
        /// Calls RefreshForm on every registered child that implements IForm and skips the others.
        /// It runs after a full read completes and whenever the window is resized.
        /// </summary>
        private void RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            IForm _formChild;
            foreach (string formName in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[formName] is IForm))
                    continue;
                _formChild = AppCommon.OpenForm[formName] as IForm;
                _formChild.RefreshForm();
            }
        }
        /// <summary>
        /// Same walk as RefreshForm, but calls InitiForm; InitiDevice runs it once, before the
        /// first RefreshForm.
        /// </summary>
        private void InitiForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            IForm _formChild;
            foreach (string formName in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[formName] is IForm))
                    continue;
                _formChild = AppCommon.OpenForm[formName] as IForm;
                _formChild.InitiForm();
            }
        }
        /// <summary>
        /// Used by ReadForAck to keep the Connect button disabled for the whole parameter read.
        /// </summary>
        private void SetEnable(bool enable)
        {
            btn_Connect.Enabled = enable;
        }
        /// <summary>
        /// Finds the device row by guid and returns silently if the table is missing, the guid has
        /// no row, or the row is deleted. Calling it from the UI thread, as InitiEvents and
        /// Broadcast_Event do, runs the delegate directly.
        /// </summary>
        public void SetState(string key)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                if (CSysMess.ProjectDt == null) return;
                DataRow[] drs = CSysMess.ProjectDt.Select("guid='" + key + "'");
                if (drs.Length == 0) return;
                if (drs[0].RowState == DataRowState.Deleted) return;
                DevMess mess = drs[0]["mess"] as DevMess;
                int imgIndex = mess.Online ? 1 : 0;
                string devName = "<" + drs[0]["xh"] + "> " + drs[0]["devname"] + " - " + drs[0]["unit"];

                // CSysMess.Connected is what btn_Connect_ButtonClick uses to choose between
                // connecting and disconnecting.
                CSysMess.Connected = mess.Online;
                this.btn_State.Image = mess.Online ? AppClient.Properties.Resources.online : AppClient.Properties.Resources.offline;
                if (!mess.Online) _isRead = false;
                // For example, revision parts 1, 0 and 11 are shown as "Firmware version: 1.0.11".
                if (mess.Online) 
                    this.lbl_Fir.Text = "Firmware version: " + mess.DevInf.DevVer.Rev1 + "." + mess.DevInf.DevVer.Rev2 + "." + mess.DevInf.DevVer.Rev3;
                // tm runs only while the device is offline, so broadcasting resumes by itself
                // after a drop and stops once the device answers.
                this.tm.Enabled = !mess.Online;
            }));
        }
        /// <summary>
        /// Environment.Exit ends the whole process, including the send thread and timers. It is
        /// also called in the catch, so the application quits even if the USB shutdown throws.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                UsbDataSend.SetWait(true);
                UsbDataSend.CloseUSB();
                Environment.Exit(0);
            }
            catch
            {
                System.Environment.Exit(0);
            }
        }
        /// <summary>
        /// Handles both DevOffLine and DevReconnect. Invoke needs a window handle, so events that
        /// arrive before the handle exists are dropped. Exceptions are swallowed.
        /// </summary>
        private void Broadcast_Event(string key)
        {
            try
            {
                if (!this.IsHandleCreated) return;
                MethodInvoker method = delegate()
                    {
                        this.SetState(key);
                        DevMess _mess = CSysMess.CurDevRow["mess"] as DevMess;
                        // An online device ends the connecting phase; otherwise tm is re-enabled
                        // so broadcasts retry.
                        if (_mess.Online)
                        {
                            CSysMess.IsConnecting = false;
                            return;
                        }
                        this.tm.Enabled = !_mess.Online;
                    };

                this.Invoke(method);
            }
            catch { }
        }

        #region  //MESSAGE READ
        /// <summary>
        /// Runs on each tick while offline. It returns during a read or after a user disconnect,
        /// stops the timer once the device is online, reopens USB when there is no port or device,
        /// and then broadcasts with the guid of the first ProjectDt row.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
             if (_isRead) return;
            if (_isDisConect) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online)
            {
                tm.Enabled = false;
                return;
            }
            if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
            {
                UsbDataSend.USBConect();
            }
            string guid = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
            CSysMess.IsConnecting = true;
            FrameBuild.Broadcast(guid);
        }


        /// <summary>
        /// Periodic probe that runs only while the device is online and no VU read is active. It
        /// queues a frame only when the device's outgoing queue is empty, so probes never pile up
        /// behind pending frames such as the parameter read.
        /// </summary>
        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            try
            {
                if (null == CSysMess.CurDevRow) return;
                if (CSysMess.IsReadVu) return;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                if (!mess.Online) return;
                string guid = CSysMess.CurDevRow["guid"].ToString();
                if (DataSend.DevFrameList[guid].Count > 0) return;
                DataSend.DevFrameList[guid].Enqueue(FrameBuild.OnlineTest(CSysMess.CurDevRow));
            }
            catch (Exception ex)
            {
                // Exceptions are logged here instead of being thrown from the timer callback.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        #region //Connect Event Handle
        /// <summary>
        /// Raised when a device reports its info; the work runs on the UI thread. A product id with
        /// no module table or no default table is ignored. Otherwise row 0 is rebuilt as online,
        /// and SetState stops tm and shows the firmware. A preset-info request is queued, and the
        /// two flags make the next acknowledgement start the full read in ReadForAck.
        /// </summary>
        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate()
            {
                if (!(CSysMess.ModuleDt.ContainsKey(inf.ProId) && CSysMess.DefValueDt.ContainsKey(inf.ProId))) return;
                this.InitiNewDev(bm, inf, CSysMess.ProjectDt.Rows[0]["unit"].ToString(), true);
                AppCommon.InilitiEqForm(CSysMess.CurDevRow);
                SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());
                AppCommon.SetBar(this);
                ProPresetInfoGet pri = new ProPresetInfoGet();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, pri, (byte)WRType.Ram, false);
                this._isAddFrame = true;
                this._isRead = true;
            }));
        }
        /// <summary>
        /// Open forms are copied into a queue first because closing a form changes
        /// Application.OpenForms, which can't be enumerated while it changes; every form except
        /// FrmMain is then closed.
        /// </summary>
        private static void CloseOtherForm()
        {
            Queue<Form> lstMyForms = new Queue<Form>();
            foreach (Form myActive in Application.OpenForms)
            {
                lstMyForms.Enqueue(myActive);
            }
            while (true)
            {
                if (lstMyForms.Count == 0) break;
                Form frm = lstMyForms.Dequeue();
                if (frm is FrmMain) continue;
                frm.Close();
            }
        }
        /// <summary>
        /// Builds a placeholder row for product id 3 at address 0 before any device answers, so
        /// CurDevRow and the child forms have data to show. The project table is created first if
        /// it doesn't exist yet.
        /// </summary>
        private void InitiDevice(string newKey)
        {
            if (CSysMess.ProjectDt == null)
            {
                DevHelper.InlitTable();
            }
            DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = newKey;
            byte proId = 3;
            dr["proid"] = proId;
            // If AutoId returns 1, for example, the device name becomes "Device1".
            dr["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt);
            dr["addr"] = 0;
            dr["cpuid"] = 0;
            dr["devname"] = "Device" + dr["xh"];
            dr["unit"] = "240";
            dr["dt"] = CSysMess.ModuleDt[proId];
            dr["defdt"] = CSysMess.DefValueDt[proId];
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[proId], CSysMess.DefValueDt[proId], dr);
            dr["mess"] = mess;
            // Every output gets its own preset storage: EqPresetCount rows of OutPeqCount EQ
            // bands, plus high-pass and low-pass filters and a name for each preset.
            foreach (string key in mess.OutputNames.Keys)       //重新初始化设备的eq对象
            {
                mess.EqPreset.Add(key, new ProPeq[CSysMess.EqPresetCount, mess.OutPeqCount]);
                mess.HpfPreset.Add(key, new ProHlpf[CSysMess.EqPresetCount]);
                mess.LpfPreset.Add(key, new ProHlpf[CSysMess.EqPresetCount]);
                mess.EqPresetNames.Add(key, new string[CSysMess.EqPresetCount]);
            }
            // The row must be added and made current before BuildArchive runs, because the archive
            // is built from it.
            CSysMess.ProjectDt.Rows.Add(dr);
            CSysMess.CurDevRow = dr;
            // Slot 1 is the default archive: it is flagged in the 32-byte PresetFlag, named
            // "Default" and made the current preset.
            mess.Aarhive[1] = AppCommon.BuildArchive(dr);
            mess.PresetFlag = new byte[32];
            mess.PresetFlag[1] = 1;
            mess.ArchiveNames[1] = "Default";

            SetState(newKey);
            mess.CurrentPreset = 1;
            InitiForm();
            RefreshForm();
        }
        /// <summary>
        /// Rewrites row 0 in place with the reported product id and address, then replaces its
        /// DevMess with a fresh one built from that product's tables.
        /// </summary>
        private void InitiNewDev(BaseMode bm,ProDevInf devInf, string devUint, bool online)
        {
            DataRow dr = CSysMess.ProjectDt.Rows[0];
            dr["proid"] = devInf.ProId;
            dr["addr"] = devInf.DevAddr;
            dr["unit"] = devUint;
            dr["dt"] = CSysMess.ModuleDt[devInf.ProId];
            dr["defdt"] = CSysMess.DefValueDt[devInf.ProId];
            DevMess oldMess = CSysMess.CurDevRow["mess"] as DevMess;
            Dictionary<string, string> inNames = new Dictionary<string, string>();
            Dictionary<string, string> outNames = new Dictionary<string, string>();
            // Channel names are copied out of the old DevMess, taken from CurDevRow, only when the
            // product id is unchanged, so a different model starts with its default names.
            if (oldMess.DevInf.ProId == devInf.ProId)
            {
                foreach (string keyNm in oldMess.InputNames.Keys)
                {
                    inNames.Add(keyNm, oldMess.InputNames[keyNm]);
                }
                foreach (string key in oldMess.OutputNames.Keys)
                {
                    outNames.Add(key, oldMess.OutputNames[key]);
                }
            }
        
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], dr);
            dr["mess"] = mess;
            // The saved names are written over the defaults, and any key the new defaults lack is
            // added.
            foreach (string keyNm in inNames.Keys) mess.InputNames[keyNm] = inNames[keyNm];
            foreach (string keyNm in outNames.Keys) mess.OutputNames[keyNm] = outNames[keyNm];

            mess.BaseMode = bm;
            mess.DevInf = devInf;
            mess.Online = online;
            foreach (string key in mess.OutputNames.Keys)
            {

                mess.EqPreset.Add(key, new ProPeq[CSysMess.EqPresetCount, mess.OutPeqCount]);
                mess.HpfPreset.Add(key, new ProHlpf[CSysMess.EqPresetCount]);
                mess.LpfPreset.Add(key, new ProHlpf[CSysMess.EqPresetCount]);
                mess.EqPresetNames.Add(key, new string[CSysMess.EqPresetCount]);
            }
            mess.Aarhive[1] = AppCommon.BuildArchive(dr);
            mess.PresetFlag = new byte[32];
            mess.ArchiveNames[1] = "Default";
        }
        #endregion
        #endregion

        #region //READ writeIN
        /// <summary>
        /// Each acknowledgement drives the next frame, and the err argument isn't read. Nothing
        /// happens unless this form holds a control named "FrmBar".
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated) return;
            if (!_isRead) return;
            this.Invoke(new MethodInvoker(delegate()
                {
                    FrmBar _loadForm = this.Controls["FrmBar"] as FrmBar;
                    if (_loadForm == null) return;
                    Frm001 _frm001;
                    switch (this._readMark)
                    {
                        case 0:
                            if (_isAddFrame)
                            {
                                // For example, with 40 frames the bar maximum is 40. The first
                                // acknowledgement shows 0 and sends one frame, and an
                                // acknowledgement with 10 frames left shows 30. The
                                // acknowledgement after the last frame finds the queue empty and
                                // fills the bar.
                                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)AppCommon.ReadOption.FullDevParam, 0, true);
                                _loadForm.Maximum = _frameQueue.Count;
                                _isAddFrame = false;
                                SetEnable(false);
                            }
                            // When the read is done, the child forms are refreshed with the new
                            // parameters, the bar closes, Connect is re-enabled and Frm001 begins
                            // VU reading.
                            if (_frameQueue.Count == 0)
                            {
                                _loadForm.BarValue = _loadForm.Maximum;
                                _isRead = false;
                                this.RefreshForm();
                                _loadForm.Close();
                                SetEnable(true);
                                _frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
                                _frm001.ReadVu = true;
                            }
                            else
                            {
                                _loadForm.BarValue = _loadForm.Maximum - _frameQueue.Count;
                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                            }
                            break;
                    }
                }));
        }
        #endregion

        /// <summary>
        /// A minimized window is skipped; any other size change refreshes the child forms.
        /// </summary>
        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                return;
            this.RefreshForm();
        }

        /// <summary>
        /// Chooses by CSysMess.Connected, which SetState keeps up to date. Connecting releases the
        /// sender's wait, restarts tm and broadcasts at once.
        /// </summary>
        private void btn_Connect_ButtonClick(object sender, EventArgs e)
        {
            if (!CSysMess.Connected)
            {
                UsbDataSend.SetWait(false);
                tm.Enabled = true;
                _isDisConect = false;
                string guid = CSysMess.CurDevRow["guid"].ToString();
                FrameBuild.Broadcast(guid);
            }

            else
            {
                // Disconnecting holds the sender, drops every device's pending frames and marks
                // the device offline. SetState then re-enables tm, but _isDisConect keeps
                // tm_Elapsed from reconnecting.
                UsbDataSend.SetWait(true);
                DataSend.DevFrameList.Clear();

                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                mess.Online = false;
                _isDisConect = true;
                SetState(CSysMess.CurDevRow["guid"].ToString());
            }
        }

        /// <summary>
        /// The menu item's Tag holds the language id ("L003" or "L001" in InitializeComponent). It
        /// is saved to the system settings and used to reload the text table, with single quotes
        /// doubled inside the SQL literal.
        /// </summary>
        private void btn_Lang_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem btn = sender as ToolStripMenuItem;
            CSysMess.SysLang = btn.Tag.ToString();
            CSysMess.SystemSet.SysLang = CSysMess.SysLang;
            CCommon.SaveSystemSet();
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang.Replace("'", "''") + "' order by cname", true);
            SetLanguage();  
        }

        /// <summary>
        /// AppCommon.SetText applies the loaded texts. The button reads Chinese only for "L001" and
        /// English for any other id.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            btn_Lang.Text = CSysMess.SysLang == "L001" ? "简体中文" : "English";
        }
    }
}
