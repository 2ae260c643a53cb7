/*
 * Manages device presets from one screen: ten Save and ten Load buttons act on the device's preset
 * slots, and four buttons export or import either the live parameters or every preset through
 * serialized files. Multi-frame transfers are driven by acknowledgements. A click handler fills
 * _frameQueue and sets _readMark and _isRead, and in some paths it also hands the device send
 * queue the first frame. ReadForAck then releases one queued frame per ack, and when the queue
 * drains it either moves on to the next preset or finishes. The progress bar, _fac and
 * _presetIndex are shared by these steps, so starting a second transfer overwrites the state of
 * the first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// 参数预置窗体
    /// </summary>
    public class Frm009 : BaseForm,IForm
    {
        #region=====字段区
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private MyBaseButton btn_Load;
        private MyBaseButton btn_LoadAll;
        private MyBaseButton btn_SaveAll;
        private MyBaseButton btn_Save;
        private MyLable myLable2;
        private MyLable myLable1;
        private MyLable myLable3;
        private MyPanel myPanel1;
        private Panel pnl_L;
        private Panel pnl_S;
        private MyBaseButton S_7;
        private MyBaseButton S_8;
        private MyBaseButton S_9;
        private MyBaseButton S_10;
        private MyBaseButton S_1;
        private MyBaseButton S_2;
        private MyBaseButton S_3;
        private MyBaseButton S_4;
        private MyBaseButton S_5;
        private MyBaseButton S_6;
        private MyBaseButton L_7;
        private MyBaseButton L_8;
        private MyBaseButton L_9;
        private MyBaseButton L_10;
        private MyBaseButton L_1;
        private MyBaseButton L_2;
        private MyBaseButton L_3;
        private MyBaseButton L_4;
        private MyBaseButton L_5;
        private MyBaseButton L_6;

        /// <summary>
        /// 临时存储区
        /// </summary>
        Queue<DataFrame> _frameQueue = new Queue<DataFrame>();
        /// <summary>
        /// 预置写入标志,为True时OnAck进行处理响应
        /// </summary>
        bool _isRead = false;
        /// <summary>
        /// 预置写入标志,读取预置档案.初始为0-----1:从设备中读档2：从文件中写档3：参数下载
        /// </summary>
        int _readMark = 0;
        /// <summary>
        /// 预置序号
        /// </summary>
        byte _presetIndex = 2;
        /// <summary>
        /// 保存路径
        /// </summary>
        string _savePath = "";
        /// <summary>
        /// The preset set being exported or imported. Each export or import replaces it, and
        /// ReadForAck reads and fills it between acks.
        /// </summary>
        DevFactory _fac = new DevFactory();
        private MyLable myLable5;
        private MyLable myLable4;


        private MyContextMenuStrip pMenu_Preset;
        private ToolStripMenuItem ts_Boot;
        private ToolStripMenuItem ts_NoBoot;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region=====构造区
        /// <summary>
        /// Subscribes to the static ack event and wires the Save and Load buttons by name. Every
        /// control S_1..S_10 in pnl_S and L_1..L_10 in pnl_L must exist, because a missing name
        /// yields null from the as-cast and the += then throws.
        /// </summary>
        public Frm009()
        {
            InitializeComponent();
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
            for (int i = 1; i < 11; i++)
            {
                MyBaseButton btn = pnl_S.Controls["S_" + i] as MyBaseButton;
                btn.Click += new EventHandler(sbtn_Click);
                MyBaseButton btn1 = pnl_L.Controls["L_" + i] as MyBaseButton;
                btn1.Click += new EventHandler(lbtn_Click);
            } 
        }
        #endregion

        #region=====方法区

        /// <summary>
        /// Redraws both button rows from the current device's DevMess. Slot i with PresetFlag 1
        /// shows its stored name on both buttons and enables Load, tinted differently when it is
        /// CurrentPreset. Any other slot shows "PRESET " plus i-1 and disables Load, so an unused
        /// slot 3 reads "PRESET 2", matching the designer text.
        /// </summary>
        public void RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            for (int i = 1; i < 11; i++)
            {
                MyBaseButton sBtn = pnl_S.Controls["S_" + i] as MyBaseButton;
                MyBaseButton lBtn = pnl_L.Controls["L_" + i] as MyBaseButton;
                if (mess.PresetFlag[i] == 1)
                {
                    sBtn.Text = mess.ArchiveNames[i];
                    lBtn.Text = mess.ArchiveNames[i];
                    lBtn.Enabled = true;
                    lBtn.BaseColor = i == mess.CurrentPreset ? Color.FromArgb(207, 186, 170) : Color.FromArgb(128, 208, 255);
                }
                else
                {
                    sBtn.Text = "PRESET " +(i-1).ToString();
                    lBtn.Text = "PRESET " + (i - 1).ToString();
                    lBtn.Enabled = false;
                }
            }
        }

        public void InitiForm()
        {
        }

        /// <summary>
        /// Advances whichever transfer is active. It does nothing until the window handle exists,
        /// since Invoke needs it, and nothing while _isRead is false, so acks from other traffic
        /// leave this form's queue alone. The body runs on the UI thread; if no FrmBar is found
        /// among this form's controls, the ack is dropped and the state stays as it was.
        /// </summary>
        void ReadForAck(string key, uint err)
        {
            if (!IsHandleCreated)
                return;
            if (!_isRead)
                return;

            Invoke(new MethodInvoker(delegate
            {
                FrmBar bar = Controls["FrmBar"] as FrmBar;
                if (bar == null)
                    return;

                #region---------CASE  2   READ
                // _readMark picks the branch: 1 reads every flagged preset from the device into
                // _fac, 2 writes every preset in _fac to the device, and 3 just streams one
                // parameter queue.
                switch (_readMark)
                {
                    case 1:
                        #region 写
                        // The read queue for _presetIndex has drained, so the device row now holds
                        // that preset. Its snapshot and name are stored in _fac before the search
                        // moves on.
                        if (_frameQueue.Count == 0)
                        {
                            //一组预置下载完成

                            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                            //把前面的预置保存起来
                            _fac.Presets[_presetIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                            _fac.PresetNames[_presetIndex] = mess.ArchiveNames[_presetIndex];

                            bool isdone = false;
                            // Finds the next slot after _presetIndex whose PresetFlag is 1, builds
                            // its full-parameter read queue and sends its first frame; the later
                            // frames go out one per ack through the else branch.
                            for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                            {
                                if (mess.PresetFlag[i] != 1)
                                    continue;
                                _presetIndex = (byte)i;
                                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)AppCommon.ReadOption.FullDevParam, _presetIndex, false);
                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                                isdone = true;
                                break;
                            }
                            //判断完毕
                            if (!isdone)
                            {
                                //修改主界面
                                bar.BarValue = bar.Maximum;
                                // No flagged slot remains. State is reset so later acks are
                                // ignored, the live parameters are put back from the snapshot
                                // taken in Presets[0] when the export began, and the whole set is
                                // written to _savePath.
                                _readMark = 0;
                                _presetIndex = 1;
                                AppCommon.TbCurrPreset(mess, _fac.Presets[0]);
                                _isRead = false;
                                bar.Close();
                                SaveFac(_fac, _savePath);
                            }
                        }
                        else
                        {
                            // Steps by one per frame against a Maximum set to six times the first
                            // preset's queue length, so across several presets the bar is an
                            // estimate rather than an exact count.
                            bar.BarValue += 1;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        #endregion
                        break;
                    case 2:
                        #region 读
                        // The frames for the current preset have drained. The loop picks the next
                        // slot after _presetIndex that has an archive in _fac, marks it present in
                        // DevMess and applies it as the live parameters. It then queues the
                        // send-command parameters, a rename frame, and a copy frame with SaveFlag
                        // 2.
                        if (_frameQueue.Count == 0)
                        {
                            //一组预置下载完成

                            //修改设备参数

                            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;



                            bool isdone = false;
                            // For a file holding presets 1, 3 and 5, btn_LoadAll_Click starts slot
                            // 1. Each drain here then advances to 3, then to 5, and the next drain
                            // finds no archive and finishes.
                            for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                            {
                                if (_fac.Presets[i] == null)
                                    continue;
                                _presetIndex = (byte)i;
                                mess.PresetFlag[_presetIndex] = 1;
                                mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];
                                mess.Aarhive[_presetIndex] = _fac.Presets[_presetIndex];

                                AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);

                                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)Req.SendCmd, 0, false);

                                ProPresetSave proSave = new ProPresetSave();
                                proSave.PresetNo = _presetIndex;
                                // The name is padded with spaces to 20 characters before being
                                // turned into the char array the rename frame carries.
                                proSave.PresetName = _fac.PresetNames[i].PadRight(20, ' ').ToCharArray();
                                _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, proSave, 0x0a));

                                ProPresetCopy copy = new ProPresetCopy();
                                copy.PresetNo = _presetIndex;
                                copy.SaveFlag = 2;
                                _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 0x0d));

                                // A boot-load frame is queued only for the slot the file records
                                // as BootPreset.
                                if (_fac.BootPreset == _presetIndex)
                                {
                                    mess.BootPreset = _presetIndex;
                                    ProPresetLoad load = new ProPresetLoad();
                                    load.LoadNo = mess.BootPreset;
                                    _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, load, 0x08));
                                }

                                copy.SaveFlag = 1;
                                FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 0x0d, false);

                                isdone = true;
                                break;
                            }
                            //判断完毕
                            if (!isdone)
                            {
                                //当前预置
                                if (_fac.CurrentPreset > 1 && _fac.CurrentPreset < 32)
                                {
                                    // When the file's CurrentPreset lies in 2..31, that preset is
                                    // applied, recorded along with the boot slot, and the device
                                    // is told to load it, followed by an info request. Otherwise
                                    // the parameters of Presets[CurrentPreset] are only applied
                                    // locally.
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                    mess.CurrentPreset = _fac.CurrentPreset;
                                    mess.BootPreset = _fac.BootPreset;
                                    ProPresetLoad load = new ProPresetLoad();
                                    load.LoadNo = mess.CurrentPreset;
                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, load, 0x0b, false);
                                    // This pause runs inside Invoke, so the UI thread is blocked
                                    // for 200 ms before the info request is built.
                                    Thread.Sleep(200);
                                    ProPresetInfoGet iget = new ProPresetInfoGet();
                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, iget, (byte)WRType.Ram, false);
                                }
                                else
                                {
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                }
                                // Resets the mode and sets the slot search back to 1, then redraws
                                // this form and Frm004 from the updated DevMess. Frm004 must be
                                // registered in AppCommon.OpenForm, since its lookup result is
                                // used without a null check.
                                _readMark = 0;
                                _presetIndex = 1;
                                _isRead = false;
                                //修改主界面
                                RefreshForm();
                                Frm004 frm = AppCommon.OpenForm["Frm004"] as Frm004;
                                frm.RefreshForm();
                                bar.BarValue = bar.Maximum;
                                bar.Close();
                            }
                        }
                        else
                        {
                            bar.BarValue += 1;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        #endregion
                        break;
                    // Single-queue mode, used by the Load buttons and by single-file Import.
                    case 3:
                        #region 参数
                        if (_frameQueue.Count == 0)
                        {
                            bar.BarValue = bar.Maximum;
                            _isRead = false;
                            _readMark = 0;
                            RefreshForm();
                            Frm004 frm = AppCommon.OpenForm["Frm004"] as Frm004;
                            frm.RefreshForm();
                            bar.Close();
                        }
                        else
                        {
                            // Progress is Maximum minus the frames still queued, so with Maximum
                            // 40 and 10 frames left the bar shows 30.
                            bar.BarValue = bar.Maximum - _frameQueue.Count;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        #endregion
                        break;
                }

                #endregion
            }));           
        }

        /// <summary>
        /// 预置保存到文件:
        /// </summary>
        /// <param name="fac"></param>
        /// <param name="path"></param>
        void SaveFac(DevFactory fac, string path)
        {

            // Writes the serialized DevFactory in one block; FileMode.Create replaces any existing
            // file. Any exception from serialization or I/O is shown as text and not rethrown, and
            // the success tip M0006 appears only after the write completes.
            try
            {
                //序列化到文件
                byte[] srcObj = ObjHelper.SerializeObject(fac);
                using (FileStream sw = new FileStream(path, FileMode.Create))
                {
                    sw.Write(srcObj, 0, srcObj.Length);
                    sw.Flush();
                    sw.Close();
                }
                //提示
                AppCommon.ShowTips("M0006");
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }
        #endregion

        #region=====事件区


        /// <summary>
        /// Loads device preset N, where N comes from the L_N name. It queues a full-parameter read
        /// for that preset followed by a 0x0b load frame, sets mode 3 and sends the first frame;
        /// the rest follow one per ack. Nothing happens while the device is offline.
        /// </summary>
        void lbtn_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            //加载预置到
            byte preset = Convert.ToByte(btn.Name.Replace("L_", ""));
            //判断是否在线
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;

            FrmBar bar = null;
            //分配进度条
            if (FindForm().Controls.ContainsKey("FrmBar"))
            {
                bar = FindForm().Controls["FrmBar"] as FrmBar;
            }
            else
            {
                bar = new FrmBar();
                bar.ProStyle = FrmBar.Style.ProcessBar;
                bar.TopLevel = false;
                bar.FormBorderStyle = FormBorderStyle.None;
                bar.Show();
                bar.Top = (Height - bar.Height) / 2;
                bar.Left = (Width - bar.Width) / 2;
                Controls.Add(bar);
                bar.BringToFront();
            }
            _readMark = 3;//标记为参数读取
            // PresetIndex holds the chosen preset only while the queue is built, and is set back
            // to 0 before anything is sent.
            mess.PresetIndex = preset; 
 
            _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)AppCommon.ReadOption.FullDevParam, preset, false);

            //主机跳转
            ProPresetLoad load = new ProPresetLoad();
            load.LoadNo = preset;
            _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, load, 0x0b));
            // The maximum counts every queued frame, including the load frame and the one sent
            // below.
            bar.Maximum = _frameQueue.Count;
            mess.PresetIndex = 0;

            // The preset is recorded as current as soon as the transfer starts, before any ack
            // arrives.
            mess.CurrentPreset = preset;
            _isRead = true;
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
        }

        void sbtn_Click(object sender, EventArgs e)
        {
          

            // For an online device, opens the Frm009a dialog with the slot index and its current
            // label, then redraws once the modal dialog closes.
            MyBaseButton btn = sender as MyBaseButton;

            //保存预置到
            byte preset = Convert.ToByte(btn.Name.Replace("S_", ""));
            //判断在线状态
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;
          
            // Slot 1, labelled Default in the designer, is refused with tip M0011.
            if (preset == 1)
            {
                AppCommon.ShowTips("M0011");
                return;
            }
            //修改保存名称
            Frm009a frm = new Frm009a();
            frm.ArcIndex = preset;
            frm.ArcName = btn.Text;
            frm.ShowDialog();
            //修改主界面
            RefreshForm();
            
        }

        /// <summary>
        /// 备份所有预置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_SaveAll_Click(object sender, EventArgs e)
        {
            // Exports every preset to a .240Presets file. A 32-slot DevFactory is seeded with the
            // live parameters in slot 0 and the stored slot-1 archive. The first slot whose
            // PresetFlag is 1 then starts a mode 1 read, and ReadForAck reads the rest and saves
            // when done. If no slot is flagged, tip M0001 is shown and nothing is read.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "240Presets files(*.240Presets)|*.240Presets";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK)
                return;
            //默认保存路径
            _savePath=sfd.FileName;

            //初始化
            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[32];
            _fac.Presets = new DevArchive[32];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());

            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.Presets[1] = mess.Aarhive[1];
            _fac.PresetNames[0] = mess.ArchiveNames[0];
            _fac.PresetNames[1] = mess.ArchiveNames[1];
            _fac.CurrentPreset = mess.CurrentPreset;
            _fac.BootPreset = mess.BootPreset;

            bool isBegin = false;
            _presetIndex = 1;
            // Only the first flagged slot is started here; the loop breaks after it, and the ack
            // handler continues from _presetIndex.
            for (int i = _presetIndex; i < _fac.Presets.Length; i++)
            {
                if (mess.PresetFlag[i] != 1)
                {
                    continue;
                }
                else
                {
                    isBegin = true;
                    AppCommon.SetBar(this.FindForm());
                    FrmBar bar = FindForm().Controls["FrmBar"] as FrmBar;

                    _readMark = 1;
                    _isRead = true;
                    _presetIndex = (byte)i;
                    mess.PresetIndex = _presetIndex;
                    _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)AppCommon.ReadOption.FullDevParam, _presetIndex, false);
                    // Scaled by six so that the later presets in the export still fit under the
                    // bar.
                    bar.Maximum = _frameQueue.Count*6;
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());             
                    break;
                }
            }

            if (!isBegin)
            {
                AppCommon.ShowTips("M0001");
            }
        }


        /// <summary>
        /// Imports a .240Presets file after the M0002 confirmation. The live parameters are kept in
        /// Aarhive[0], and then the file is read.
        /// </summary>
        void btn_LoadAll_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "240Presets files(*.240Presets)|*.240Presets";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            if (AppCommon.ShowYesNoQuestion("M0002") != DialogResult.Yes)
                return;


            DevArchive arc = AppCommon.BuildArchive(CSysMess.CurDevRow);
            mess.Aarhive[0] = arc;

            string filepath = ofd.FileName;
            if (!File.Exists(filepath))
            {
                return;
            }
            try
            {
                using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, (int)fs.Length);
                    fs.Close();
                    _fac = (DevFactory)ObjHelper.DeserializeObject(buffer);
                    // A file built for a different ProId is rejected without a message, before any
                    // slot is changed.
                    if (mess.DevInf.ProId != _fac.ProId)
                    {
                        return;
                    }

                    AppCommon.SetBar(this.FindForm());
                    FrmBar bar = FindForm().Controls["FrmBar"] as FrmBar;

                    //初始化所有预置
                    for (int i = 1; i < mess.PresetFlag.Length; i++)
                    {
                        if (mess.PresetFlag[i] == 0)
                            continue;
                        mess.Aarhive[i] = null;
                        mess.ArchiveNames[i] = "";
                        mess.PresetFlag[i] = 0;
                    }


                    _readMark = 2;//标记为写预置
                    _isRead = true;
                    _presetIndex = 1;

                    // Only the first slot holding an archive is applied and queued here in mode 2;
                    // ReadForAck walks the remaining slots as each queue drains.
                    for (int i = _presetIndex; i < _fac.Presets.Length; i++)
                    {
                        if (_fac.Presets[i] == null)
                            continue;

                        _presetIndex = (byte)i;
                        //填写预置序号
                        mess.PresetFlag[_presetIndex] = 1;
                        mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];
                        AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);
                        //初始化预置组
                        _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)Req.SendCmd, 0, false);

                        //保存预置改名
                        ProPresetSave proSave = new ProPresetSave();
                        proSave.PresetNo = _presetIndex;
                        proSave.PresetName = _fac.PresetNames[i].PadRight(20, ' ').ToCharArray();
                        _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, proSave, 0x0a));
                        //保存预置
                        ProPresetCopy copy = new ProPresetCopy();
                        copy.PresetNo = _presetIndex;
                        copy.SaveFlag = 2;
                        _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 0x0d));

                        // Like the export, the bar maximum is six times the first preset's queue
                        // length, so progress is approximate.
                        bar.Maximum =_frameQueue.Count*6;
                        copy.SaveFlag = 1;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, copy,0x0d,false);

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
                return;
            }
        }

        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Imports one .240Preset file. After a ProId match, the live parameters are kept in
            // Aarhive[20] and the file's slot-0 archive becomes the live parameters.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "240Preset files(*.240Preset)|*.240Preset";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            string filepath = ofd.FileName;
            using (FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read))
            {
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                fs.Close();
                _fac = (DevFactory)ObjHelper.DeserializeObject(buffer);

                //判断预置类型是否能导入此预置
                if (Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString()) != _fac.ProId)
                {
                    return;
                }

                //修改预置到default
                mess.Aarhive[20] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                AppCommon.TbCurrPreset(mess, _fac.Presets[0]);
            }
            //是否在线
            if (mess.Online)
            {
                // An online device gets the full send-command queue in mode 3 only after
                // confirmation; declining leaves the local change in place without sending
                // anything.
                if (AppCommon.ShowYesNoQuestion("M0012") != DialogResult.Yes)
                    return;
                _frameQueue = AppCommon.GetDevParam(CSysMess.CurDevRow, (byte)Req.SendCmd, 0, false);

                AppCommon.SetBar(this);
                FrmBar bar = FindForm().Controls["FrmBar"] as FrmBar;
                bar.Maximum = _frameQueue.Count;
                _readMark = 3;//标记为参数写入
                _isRead = true;
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
            }
            else
            {
                // Offline, only the screens are redrawn from the imported parameters.
                RefreshForm();
                //修改主界面
                Frm004 frm = AppCommon.OpenForm["Frm004"] as Frm004;
                frm.RefreshForm();
            }       
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Exports only the live parameters as a one-slot DevFactory named after the device
            // unit. No online check is made, since nothing is read from the device.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "240Preset files(*.240Preset)|*.240Preset";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK)
                return;
            string filepath = sfd.FileName;

            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[1];
            _fac.Presets = new DevArchive[1];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.PresetNames[0] = CSysMess.CurDevRow["unit"].ToString();

            SaveFac(_fac, filepath);
        }

        private void ts_Boot_Click(object sender, EventArgs e)
        {
            // The slot comes from the S_ button that opened the context menu, read back through
            // SourceControl.
            MyBaseButton btn = pMenu_Preset.SourceControl as MyBaseButton;
            int preset = int.Parse(btn.Name.Replace("S_", ""));
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // An unused slot is refused with tip M0013; otherwise it becomes BootPreset and a 0x08
            // load frame is built for it.
            if (preset >= 1 && mess.PresetFlag[preset] == 0)
            {
                AppCommon.ShowTips("M0013");
                return;
            }
            mess.BootPreset = (uint)preset;
            ProPresetLoad load = new ProPresetLoad();
            load.LoadNo = mess.BootPreset;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, load, 0x08,true);
            AppCommon.ShowTips("M0014");
        }

        private void ts_NoBoot_Click(object sender, EventArgs e)
        {
            // Clears the boot preset by building the same 0x08 frame with LoadNo 0.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.BootPreset = 0;
            ProPresetLoad load = new ProPresetLoad();
            load.LoadNo = mess.BootPreset;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, load,0x08,true);
            AppCommon.ShowTips("M0014");
        }

     
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The names S_1..S_10 and L_1..L_10 must stay as they are, because the
        /// constructor, RefreshForm and the click handlers look the buttons up and parse the slot
        /// number from the name. Every S_ button carries pMenu_Preset, which is how ts_Boot_Click
        /// finds its slot.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMenu_Preset = new WinCtls.MyContextMenuStrip();
            this.ts_Boot = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_NoBoot = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_L = new System.Windows.Forms.Panel();
            this.myLable5 = new WinCtls.MyLable();
            this.L_7 = new WinCtls.MyBaseButton();
            this.L_1 = new WinCtls.MyBaseButton();
            this.L_8 = new WinCtls.MyBaseButton();
            this.L_9 = new WinCtls.MyBaseButton();
            this.L_10 = new WinCtls.MyBaseButton();
            this.L_2 = new WinCtls.MyBaseButton();
            this.L_3 = new WinCtls.MyBaseButton();
            this.L_4 = new WinCtls.MyBaseButton();
            this.L_5 = new WinCtls.MyBaseButton();
            this.L_6 = new WinCtls.MyBaseButton();
            this.myLable3 = new WinCtls.MyLable();
            this.pnl_S = new System.Windows.Forms.Panel();
            this.myLable4 = new WinCtls.MyLable();
            this.S_7 = new WinCtls.MyBaseButton();
            this.S_1 = new WinCtls.MyBaseButton();
            this.S_8 = new WinCtls.MyBaseButton();
            this.S_9 = new WinCtls.MyBaseButton();
            this.S_10 = new WinCtls.MyBaseButton();
            this.S_2 = new WinCtls.MyBaseButton();
            this.S_3 = new WinCtls.MyBaseButton();
            this.S_4 = new WinCtls.MyBaseButton();
            this.S_5 = new WinCtls.MyBaseButton();
            this.S_6 = new WinCtls.MyBaseButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Load = new WinCtls.MyBaseButton();
            this.btn_LoadAll = new WinCtls.MyBaseButton();
            this.btn_SaveAll = new WinCtls.MyBaseButton();
            this.btn_Save = new WinCtls.MyBaseButton();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.myPanel1 = new WinCtls.MyPanel();
            this.pMenu_Preset.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnl_L.SuspendLayout();
            this.pnl_S.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMenu_Preset
            // 
            this.pMenu_Preset.Arrow = System.Drawing.Color.Black;
            this.pMenu_Preset.Back = System.Drawing.Color.White;
            this.pMenu_Preset.BackRadius = 4;
            this.pMenu_Preset.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.pMenu_Preset.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Preset.Fore = System.Drawing.Color.Black;
            this.pMenu_Preset.HoverFore = System.Drawing.Color.White;
            this.pMenu_Preset.ItemAnamorphosis = true;
            this.pMenu_Preset.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Preset.ItemBorderShow = true;
            this.pMenu_Preset.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Preset.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Preset.ItemRadius = 4;
            this.pMenu_Preset.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Preset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Boot,
            this.ts_NoBoot});
            this.pMenu_Preset.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu_Preset.Name = "pMenu";
            this.pMenu_Preset.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Preset.Size = new System.Drawing.Size(147, 48);
            this.pMenu_Preset.TitleAnamorphosis = true;
            this.pMenu_Preset.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.pMenu_Preset.TitleRadius = 4;
            this.pMenu_Preset.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Boot
            // 
            this.ts_Boot.Name = "ts_Boot";
            this.ts_Boot.Size = new System.Drawing.Size(146, 22);
            this.ts_Boot.Text = "Boot";
            this.ts_Boot.Click += new System.EventHandler(this.ts_Boot_Click);
            // 
            // ts_NoBoot
            // 
            this.ts_NoBoot.Name = "ts_NoBoot";
            this.ts_NoBoot.Size = new System.Drawing.Size(146, 22);
            this.ts_NoBoot.Text = "Cancel Boot";
            this.ts_NoBoot.Click += new System.EventHandler(this.ts_NoBoot_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 312);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pnl_L, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.myLable3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pnl_S, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(737, 312);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // pnl_L
            // 
            this.pnl_L.Controls.Add(this.myLable5);
            this.pnl_L.Controls.Add(this.L_7);
            this.pnl_L.Controls.Add(this.L_1);
            this.pnl_L.Controls.Add(this.L_8);
            this.pnl_L.Controls.Add(this.L_9);
            this.pnl_L.Controls.Add(this.L_10);
            this.pnl_L.Controls.Add(this.L_2);
            this.pnl_L.Controls.Add(this.L_3);
            this.pnl_L.Controls.Add(this.L_4);
            this.pnl_L.Controls.Add(this.L_5);
            this.pnl_L.Controls.Add(this.L_6);
            this.pnl_L.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_L.Location = new System.Drawing.Point(6, 192);
            this.pnl_L.Name = "pnl_L";
            this.pnl_L.Size = new System.Drawing.Size(725, 114);
            this.pnl_L.TabIndex = 3;
            // 
            // myLable5
            // 
            this.myLable5.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable5.Font = new System.Drawing.Font("宋体", 12F);
            this.myLable5.Location = new System.Drawing.Point(0, 0);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(114, 114);
            this.myLable5.TabIndex = 44;
            this.myLable5.Text = "Load";
            this.myLable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // L_7
            // 
            this.L_7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_7.Font = new System.Drawing.Font("宋体", 11F);
            this.L_7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_7.Location = new System.Drawing.Point(243, 64);
            this.L_7.Name = "L_7";
            this.L_7.RoundStyle = WinCtls.RoundStyle.None;
            this.L_7.ShowNice = true;
            this.L_7.Size = new System.Drawing.Size(110, 38);
            this.L_7.TabIndex = 43;
            this.L_7.Text = "PRESET 6";
            this.L_7.UseVisualStyleBackColor = true;
            // 
            // L_1
            // 
            this.L_1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_1.Font = new System.Drawing.Font("宋体", 11F);
            this.L_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_1.Location = new System.Drawing.Point(120, 13);
            this.L_1.Name = "L_1";
            this.L_1.RoundStyle = WinCtls.RoundStyle.None;
            this.L_1.ShowNice = true;
            this.L_1.Size = new System.Drawing.Size(110, 38);
            this.L_1.TabIndex = 39;
            this.L_1.Text = "Default ";
            this.L_1.UseVisualStyleBackColor = true;
            // 
            // L_8
            // 
            this.L_8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_8.Font = new System.Drawing.Font("宋体", 11F);
            this.L_8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_8.Location = new System.Drawing.Point(366, 64);
            this.L_8.Name = "L_8";
            this.L_8.RoundStyle = WinCtls.RoundStyle.None;
            this.L_8.ShowNice = true;
            this.L_8.Size = new System.Drawing.Size(110, 38);
            this.L_8.TabIndex = 42;
            this.L_8.Text = "PRESET 7";
            this.L_8.UseVisualStyleBackColor = true;
            // 
            // L_9
            // 
            this.L_9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_9.Font = new System.Drawing.Font("宋体", 11F);
            this.L_9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_9.Location = new System.Drawing.Point(489, 64);
            this.L_9.Name = "L_9";
            this.L_9.RoundStyle = WinCtls.RoundStyle.None;
            this.L_9.ShowNice = true;
            this.L_9.Size = new System.Drawing.Size(110, 38);
            this.L_9.TabIndex = 41;
            this.L_9.Text = "PRESET 8";
            this.L_9.UseVisualStyleBackColor = true;
            // 
            // L_10
            // 
            this.L_10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_10.Font = new System.Drawing.Font("宋体", 11F);
            this.L_10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_10.Location = new System.Drawing.Point(612, 64);
            this.L_10.Name = "L_10";
            this.L_10.RoundStyle = WinCtls.RoundStyle.None;
            this.L_10.ShowNice = true;
            this.L_10.Size = new System.Drawing.Size(110, 38);
            this.L_10.TabIndex = 40;
            this.L_10.Text = "PRESET 9";
            this.L_10.UseVisualStyleBackColor = true;
            // 
            // L_2
            // 
            this.L_2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_2.Font = new System.Drawing.Font("宋体", 11F);
            this.L_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_2.Location = new System.Drawing.Point(243, 13);
            this.L_2.Name = "L_2";
            this.L_2.RoundStyle = WinCtls.RoundStyle.None;
            this.L_2.ShowNice = true;
            this.L_2.Size = new System.Drawing.Size(110, 38);
            this.L_2.TabIndex = 38;
            this.L_2.Text = "PRESET 1";
            this.L_2.UseVisualStyleBackColor = true;
            // 
            // L_3
            // 
            this.L_3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_3.Font = new System.Drawing.Font("宋体", 11F);
            this.L_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_3.Location = new System.Drawing.Point(366, 13);
            this.L_3.Name = "L_3";
            this.L_3.RoundStyle = WinCtls.RoundStyle.None;
            this.L_3.ShowNice = true;
            this.L_3.Size = new System.Drawing.Size(110, 38);
            this.L_3.TabIndex = 37;
            this.L_3.Text = "PRESET 2";
            this.L_3.UseVisualStyleBackColor = true;
            // 
            // L_4
            // 
            this.L_4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_4.Font = new System.Drawing.Font("宋体", 11F);
            this.L_4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_4.Location = new System.Drawing.Point(489, 13);
            this.L_4.Name = "L_4";
            this.L_4.RoundStyle = WinCtls.RoundStyle.None;
            this.L_4.ShowNice = true;
            this.L_4.Size = new System.Drawing.Size(110, 38);
            this.L_4.TabIndex = 36;
            this.L_4.Text = "PRESET 3";
            this.L_4.UseVisualStyleBackColor = true;
            // 
            // L_5
            // 
            this.L_5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_5.Font = new System.Drawing.Font("宋体", 11F);
            this.L_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_5.Location = new System.Drawing.Point(612, 13);
            this.L_5.Name = "L_5";
            this.L_5.RoundStyle = WinCtls.RoundStyle.None;
            this.L_5.ShowNice = true;
            this.L_5.Size = new System.Drawing.Size(110, 38);
            this.L_5.TabIndex = 35;
            this.L_5.Text = "PRESET 4";
            this.L_5.UseVisualStyleBackColor = true;
            // 
            // L_6
            // 
            this.L_6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.L_6.Font = new System.Drawing.Font("宋体", 11F);
            this.L_6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.L_6.Location = new System.Drawing.Point(120, 64);
            this.L_6.Name = "L_6";
            this.L_6.RoundStyle = WinCtls.RoundStyle.None;
            this.L_6.ShowNice = true;
            this.L_6.Size = new System.Drawing.Size(110, 38);
            this.L_6.TabIndex = 34;
            this.L_6.Text = "PRESET 5";
            this.L_6.UseVisualStyleBackColor = true;
            // 
            // myLable3
            // 
            this.myLable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myLable3.Font = new System.Drawing.Font("宋体", 12F);
            this.myLable3.Location = new System.Drawing.Point(6, 3);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(725, 60);
            this.myLable3.TabIndex = 1;
            this.myLable3.Text = "Hardware Memory";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pnl_S
            // 
            this.pnl_S.Controls.Add(this.myLable4);
            this.pnl_S.Controls.Add(this.S_7);
            this.pnl_S.Controls.Add(this.S_1);
            this.pnl_S.Controls.Add(this.S_8);
            this.pnl_S.Controls.Add(this.S_9);
            this.pnl_S.Controls.Add(this.S_10);
            this.pnl_S.Controls.Add(this.S_2);
            this.pnl_S.Controls.Add(this.S_3);
            this.pnl_S.Controls.Add(this.S_4);
            this.pnl_S.Controls.Add(this.S_5);
            this.pnl_S.Controls.Add(this.S_6);
            this.pnl_S.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_S.Location = new System.Drawing.Point(6, 69);
            this.pnl_S.Name = "pnl_S";
            this.pnl_S.Size = new System.Drawing.Size(725, 114);
            this.pnl_S.TabIndex = 2;
            // 
            // myLable4
            // 
            this.myLable4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable4.Font = new System.Drawing.Font("宋体", 12F);
            this.myLable4.Location = new System.Drawing.Point(0, 0);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(114, 114);
            this.myLable4.TabIndex = 34;
            this.myLable4.Text = "Save";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // S_7
            // 
            this.S_7.ContextMenuStrip = this.pMenu_Preset;
            this.S_7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_7.Font = new System.Drawing.Font("宋体", 11F);
            this.S_7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_7.Location = new System.Drawing.Point(243, 63);
            this.S_7.Name = "S_7";
            this.S_7.RoundStyle = WinCtls.RoundStyle.None;
            this.S_7.ShowNice = true;
            this.S_7.Size = new System.Drawing.Size(110, 38);
            this.S_7.TabIndex = 33;
            this.S_7.Text = "PRESET 6";
            this.S_7.UseVisualStyleBackColor = true;
            // 
            // S_1
            // 
            this.S_1.ContextMenuStrip = this.pMenu_Preset;
            this.S_1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_1.Font = new System.Drawing.Font("宋体", 11F);
            this.S_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_1.Location = new System.Drawing.Point(120, 12);
            this.S_1.Name = "S_1";
            this.S_1.RoundStyle = WinCtls.RoundStyle.None;
            this.S_1.ShowNice = true;
            this.S_1.Size = new System.Drawing.Size(110, 38);
            this.S_1.TabIndex = 29;
            this.S_1.Text = "Default ";
            this.S_1.UseVisualStyleBackColor = true;
            // 
            // S_8
            // 
            this.S_8.ContextMenuStrip = this.pMenu_Preset;
            this.S_8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_8.Font = new System.Drawing.Font("宋体", 11F);
            this.S_8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_8.Location = new System.Drawing.Point(366, 63);
            this.S_8.Name = "S_8";
            this.S_8.RoundStyle = WinCtls.RoundStyle.None;
            this.S_8.ShowNice = true;
            this.S_8.Size = new System.Drawing.Size(110, 38);
            this.S_8.TabIndex = 32;
            this.S_8.Text = "PRESET 7";
            this.S_8.UseVisualStyleBackColor = true;
            // 
            // S_9
            // 
            this.S_9.ContextMenuStrip = this.pMenu_Preset;
            this.S_9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_9.Font = new System.Drawing.Font("宋体", 11F);
            this.S_9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_9.Location = new System.Drawing.Point(489, 63);
            this.S_9.Name = "S_9";
            this.S_9.RoundStyle = WinCtls.RoundStyle.None;
            this.S_9.ShowNice = true;
            this.S_9.Size = new System.Drawing.Size(110, 38);
            this.S_9.TabIndex = 31;
            this.S_9.Text = "PRESET 8";
            this.S_9.UseVisualStyleBackColor = true;
            // 
            // S_10
            // 
            this.S_10.ContextMenuStrip = this.pMenu_Preset;
            this.S_10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_10.Font = new System.Drawing.Font("宋体", 11F);
            this.S_10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_10.Location = new System.Drawing.Point(612, 63);
            this.S_10.Name = "S_10";
            this.S_10.RoundStyle = WinCtls.RoundStyle.None;
            this.S_10.ShowNice = true;
            this.S_10.Size = new System.Drawing.Size(110, 38);
            this.S_10.TabIndex = 30;
            this.S_10.Text = "PRESET 9";
            this.S_10.UseVisualStyleBackColor = true;
            // 
            // S_2
            // 
            this.S_2.ContextMenuStrip = this.pMenu_Preset;
            this.S_2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_2.Font = new System.Drawing.Font("宋体", 11F);
            this.S_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_2.Location = new System.Drawing.Point(243, 12);
            this.S_2.Name = "S_2";
            this.S_2.RoundStyle = WinCtls.RoundStyle.None;
            this.S_2.ShowNice = true;
            this.S_2.Size = new System.Drawing.Size(110, 38);
            this.S_2.TabIndex = 28;
            this.S_2.Text = "PRESET 1";
            this.S_2.UseVisualStyleBackColor = true;
            // 
            // S_3
            // 
            this.S_3.ContextMenuStrip = this.pMenu_Preset;
            this.S_3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_3.Font = new System.Drawing.Font("宋体", 11F);
            this.S_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_3.Location = new System.Drawing.Point(366, 12);
            this.S_3.Name = "S_3";
            this.S_3.RoundStyle = WinCtls.RoundStyle.None;
            this.S_3.ShowNice = true;
            this.S_3.Size = new System.Drawing.Size(110, 38);
            this.S_3.TabIndex = 26;
            this.S_3.Text = "PRESET 2";
            this.S_3.UseVisualStyleBackColor = true;
            // 
            // S_4
            // 
            this.S_4.ContextMenuStrip = this.pMenu_Preset;
            this.S_4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_4.Font = new System.Drawing.Font("宋体", 11F);
            this.S_4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_4.Location = new System.Drawing.Point(489, 12);
            this.S_4.Name = "S_4";
            this.S_4.RoundStyle = WinCtls.RoundStyle.None;
            this.S_4.ShowNice = true;
            this.S_4.Size = new System.Drawing.Size(110, 38);
            this.S_4.TabIndex = 24;
            this.S_4.Text = "PRESET 3";
            this.S_4.UseVisualStyleBackColor = true;
            // 
            // S_5
            // 
            this.S_5.ContextMenuStrip = this.pMenu_Preset;
            this.S_5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_5.Font = new System.Drawing.Font("宋体", 11F);
            this.S_5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_5.Location = new System.Drawing.Point(612, 12);
            this.S_5.Name = "S_5";
            this.S_5.RoundStyle = WinCtls.RoundStyle.None;
            this.S_5.ShowNice = true;
            this.S_5.Size = new System.Drawing.Size(110, 38);
            this.S_5.TabIndex = 22;
            this.S_5.Text = "PRESET 4";
            this.S_5.UseVisualStyleBackColor = true;
            // 
            // S_6
            // 
            this.S_6.ContextMenuStrip = this.pMenu_Preset;
            this.S_6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.S_6.Font = new System.Drawing.Font("宋体", 11F);
            this.S_6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.S_6.Location = new System.Drawing.Point(120, 63);
            this.S_6.Name = "S_6";
            this.S_6.RoundStyle = WinCtls.RoundStyle.None;
            this.S_6.ShowNice = true;
            this.S_6.Size = new System.Drawing.Size(110, 38);
            this.S_6.TabIndex = 20;
            this.S_6.Text = "PRESET 5";
            this.S_6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btn_Load, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn_LoadAll, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn_SaveAll, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn_Save, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.myLable2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.myLable1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(737, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(271, 312);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btn_Load
            // 
            this.btn_Load.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btn_Load.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Load.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_Load.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Load.Location = new System.Drawing.Point(6, 192);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Load.ShowNice = true;
            this.btn_Load.Size = new System.Drawing.Size(125, 114);
            this.btn_Load.TabIndex = 21;
            this.btn_Load.Text = "Import";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_LoadAll
            // 
            this.btn_LoadAll.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btn_LoadAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_LoadAll.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_LoadAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_LoadAll.Location = new System.Drawing.Point(140, 192);
            this.btn_LoadAll.Name = "btn_LoadAll";
            this.btn_LoadAll.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_LoadAll.ShowNice = true;
            this.btn_LoadAll.Size = new System.Drawing.Size(125, 114);
            this.btn_LoadAll.TabIndex = 20;
            this.btn_LoadAll.Text = "Import";
            this.btn_LoadAll.UseVisualStyleBackColor = true;
            this.btn_LoadAll.Click += new System.EventHandler(this.btn_LoadAll_Click);
            // 
            // btn_SaveAll
            // 
            this.btn_SaveAll.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btn_SaveAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SaveAll.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_SaveAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_SaveAll.Location = new System.Drawing.Point(140, 69);
            this.btn_SaveAll.Name = "btn_SaveAll";
            this.btn_SaveAll.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_SaveAll.ShowNice = true;
            this.btn_SaveAll.Size = new System.Drawing.Size(125, 114);
            this.btn_SaveAll.TabIndex = 19;
            this.btn_SaveAll.Text = "Export";
            this.btn_SaveAll.UseVisualStyleBackColor = true;
            this.btn_SaveAll.Click += new System.EventHandler(this.btn_SaveAll_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btn_Save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Save.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Save.Location = new System.Drawing.Point(6, 69);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Save.ShowNice = true;
            this.btn_Save.Size = new System.Drawing.Size(125, 114);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "Export";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // myLable2
            // 
            this.myLable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myLable2.Font = new System.Drawing.Font("宋体", 12F);
            this.myLable2.Location = new System.Drawing.Point(140, 3);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(125, 60);
            this.myLable2.TabIndex = 1;
            this.myLable2.Text = "Factory";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myLable1.Font = new System.Drawing.Font("宋体", 12F);
            this.myLable1.Location = new System.Drawing.Point(6, 3);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(125, 60);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "Parameters";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(1008, 72);
            this.myPanel1.TabIndex = 1;
            // 
            // Frm009
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm009";
            this.Text = "Frm009";
            this.pMenu_Preset.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnl_L.ResumeLayout(false);
            this.pnl_S.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
