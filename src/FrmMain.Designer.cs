namespace AppClient
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.cm_DeleteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_CopyDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PasteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Main = new WinCtls.MyPanel();
            this.pnl = new System.Windows.Forms.Panel();
            this.Status = new System.Windows.Forms.StatusStrip();
            this.btn_State = new System.Windows.Forms.ToolStripSplitButton();
            this.btn_Connect = new System.Windows.Forms.ToolStripSplitButton();
            this.btn_Lang = new System.Windows.Forms.ToolStripSplitButton();
            this.btn_L003 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_L001 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Fir = new System.Windows.Forms.ToolStripStatusLabel();
            this.tm = new WinCtls.MyTimer();
            this.tm_OnlineTest = new WinCtls.MyTimer();
            this.Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            this.SuspendLayout();
            // 
            // cm_DeleteDev
            // 
            this.cm_DeleteDev.Name = "cm_DeleteDev";
            this.cm_DeleteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_CopyDev
            // 
            this.cm_CopyDev.Name = "cm_CopyDev";
            this.cm_CopyDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_PasteDev
            // 
            this.cm_PasteDev.Name = "cm_PasteDev";
            this.cm_PasteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Border3DStyle = WinCtls.MyPanel.BorderMode.Sunken;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(0, 198);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(1008, 460);
            this.pnl_Main.TabIndex = 6;
            // 
            // pnl
            // 
            this.pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(1008, 198);
            this.pnl.TabIndex = 7;
            // 
            // Status
            // 
            this.Status.AutoSize = false;
            this.Status.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Status.ImageScalingSize = new System.Drawing.Size(30, 28);
            this.Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_State,
            this.btn_Connect,
            this.btn_Lang,
            this.lbl_Fir});
            this.Status.Location = new System.Drawing.Point(0, 658);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(1008, 36);
            this.Status.SizingGrip = false;
            this.Status.TabIndex = 3;
            // 
            // btn_State
            // 
            this.btn_State.AutoSize = false;
            this.btn_State.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_State.DropDownButtonWidth = 0;
            this.btn_State.Image = ((System.Drawing.Image)(resources.GetObject("btn_State.Image")));
            this.btn_State.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_State.Name = "btn_State";
            this.btn_State.Size = new System.Drawing.Size(32, 34);
            this.btn_State.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // btn_Connect
            // 
            this.btn_Connect.AutoSize = false;
            this.btn_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Connect.DropDownButtonWidth = 0;
            this.btn_Connect.Image = ((System.Drawing.Image)(resources.GetObject("btn_Connect.Image")));
            this.btn_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Connect.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(100, 34);
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.ButtonClick += new System.EventHandler(this.btn_Connect_ButtonClick);
            // 
            // btn_Lang
            // 
            this.btn_Lang.AutoSize = false;
            this.btn_Lang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Lang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_L003,
            this.btn_L001});
            this.btn_Lang.Image = ((System.Drawing.Image)(resources.GetObject("btn_Lang.Image")));
            this.btn_Lang.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Lang.Name = "btn_Lang";
            this.btn_Lang.Size = new System.Drawing.Size(100, 34);
            this.btn_Lang.Text = "简体中文";
            this.btn_Lang.Visible = false;
            // 
            // btn_L003
            // 
            this.btn_L003.Name = "btn_L003";
            this.btn_L003.Size = new System.Drawing.Size(124, 22);
            this.btn_L003.Tag = "L003";
            this.btn_L003.Text = "English";
            this.btn_L003.Click += new System.EventHandler(this.btn_Lang_Click);
            // 
            // btn_L001
            // 
            this.btn_L001.Name = "btn_L001";
            this.btn_L001.Size = new System.Drawing.Size(124, 22);
            this.btn_L001.Tag = "L001";
            this.btn_L001.Text = "简体中文";
            this.btn_L001.Click += new System.EventHandler(this.btn_Lang_Click);
            // 
            // lbl_Fir
            // 
            this.lbl_Fir.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lbl_Fir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lbl_Fir.Name = "lbl_Fir";
            this.lbl_Fir.Size = new System.Drawing.Size(861, 31);
            this.lbl_Fir.Spring = true;
            this.lbl_Fir.Text = "v 1.0.11";
            this.lbl_Fir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tm
            // 
            this.tm.AutoReset = false;
            this.tm.Channel = null;
            this.tm.EqIndex = ((byte)(0));
            this.tm.HlpfType = "0";
            this.tm.Interval = 2000D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = ((byte)(0));
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500D;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 694);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 732);
            this.MinimumSize = new System.Drawing.Size(1024, 732);
            this.Name = "FrmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AUDIO SOUD SETUP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.SizeChanged += new System.EventHandler(this.FrmMain_SizeChanged);
            this.Status.ResumeLayout(false);
            this.Status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
