namespace AppClient
{
    partial class Frm009a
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
            this.lbl_Name = new WinCtls.MyLable();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.btn_OK = new WinCtls.MyBaseButton();
            this.btn_Cancel = new WinCtls.MyBaseButton();
            this.SuspendLayout();
            // 
            // lbl_Name
            // 
            this.lbl_Name.Font = new System.Drawing.Font("Calibri", 11F);
            this.lbl_Name.Location = new System.Drawing.Point(20, 22);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(95, 24);
            this.lbl_Name.TabIndex = 0;
            this.lbl_Name.Text = "Preset Name";
            this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Name.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("Calibri", 11F);
            this.txt_Name.Location = new System.Drawing.Point(118, 22);
            this.txt_Name.MaxLength = 20;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(180, 25);
            this.txt_Name.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Font = new System.Drawing.Font("Calibri", 10F);
            this.btn_OK.Location = new System.Drawing.Point(118, 68);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.RoundStyle = WinCtls.RoundStyle.All;
            this.btn_OK.ShowNice = true;
            this.btn_OK.Size = new System.Drawing.Size(85, 26);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("Calibri", 10F);
            this.btn_Cancel.Location = new System.Drawing.Point(213, 68);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.RoundStyle = WinCtls.RoundStyle.All;
            this.btn_Cancel.ShowNice = true;
            this.btn_Cancel.Size = new System.Drawing.Size(85, 26);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Frm009a
            // 
            this.AcceptButton = this.btn_OK;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(320, 112);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm009a";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Preset";
            this.Load += new System.EventHandler(this.Frm009a_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinCtls.MyLable lbl_Name;
        private System.Windows.Forms.TextBox txt_Name;
        private WinCtls.MyBaseButton btn_OK;
        private WinCtls.MyBaseButton btn_Cancel;
    }
}
