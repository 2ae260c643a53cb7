using System;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// 预置保存窗体: names the live parameters and stores them into preset slot ArcIndex on the
    /// device.
    /// </summary>
    public partial class Frm009a : Form
    {
        public Frm009a()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// The preset slot to store into.
        /// </summary>
        public byte ArcIndex { get; set; }

        /// <summary>
        /// The slot's name: shown for editing, and the stored name after OK.
        /// </summary>
        public string ArcName { get; set; }

        #endregion

        #region 事件处理函数

        private void Frm009a_Load(object sender, EventArgs e)
        {
            txt_Name.Text = ArcName ?? "";
            txt_Name.SelectAll();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string name = txt_Name.Text.Trim();
            if (name.Length == 0)
                return;

            // The name first (0x0a), then the copy of the live parameters into the slot (0x0d).
            ProPresetSave save = new ProPresetSave();
            save.PresetNo = ArcIndex;
            save.PresetName = name.PadRight(20, ' ').ToCharArray();
            FrameBuild.BuildFrame(CSysMess.CurDevRow, save, 0x0a, false);

            ProPresetCopy copy = new ProPresetCopy();
            copy.PresetNo = ArcIndex;
            copy.SaveFlag = 2;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 0x0d, false);

            // The slot now holds the live parameters; the current preset stays as it was.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.PresetFlag[ArcIndex] = 1;
            mess.ArchiveNames[ArcIndex] = name;
            mess.Aarhive[ArcIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);

            ArcName = name;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
