namespace AppClient
{
    partial class Frm010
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Title = new WinCtls.MyLable();
            this.myLine1 = new WinCtls.MyLine();
            this.lbl_Ver = new WinCtls.MyLable();
            this.lbl_Date = new WinCtls.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new System.Drawing.Font("Calibri", 26F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.lbl_Title.Location = new System.Drawing.Point(254, 120);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(500, 50);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "DSP 24 Control";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Title.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLine1
            // 
            this.myLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLine1.Location = new System.Drawing.Point(304, 176);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine1.Size = new System.Drawing.Size(400, 10);
            this.myLine1.TabIndex = 1;
            this.myLine1.TabStop = false;
            // 
            // lbl_Ver
            // 
            this.lbl_Ver.Font = new System.Drawing.Font("Calibri", 14F);
            this.lbl_Ver.Location = new System.Drawing.Point(254, 196);
            this.lbl_Ver.Name = "lbl_Ver";
            this.lbl_Ver.Size = new System.Drawing.Size(500, 30);
            this.lbl_Ver.TabIndex = 2;
            this.lbl_Ver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Ver.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_Date
            // 
            this.lbl_Date.Font = new System.Drawing.Font("Calibri", 14F);
            this.lbl_Date.Location = new System.Drawing.Point(254, 232);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(500, 30);
            this.lbl_Date.TabIndex = 3;
            this.lbl_Date.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Date.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Frm010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.myLine1);
            this.Controls.Add(this.lbl_Ver);
            this.Controls.Add(this.lbl_Date);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm010";
            this.Text = "Frm010";
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyLable lbl_Title;
        private WinCtls.MyLine myLine1;
        private WinCtls.MyLable lbl_Ver;
        private WinCtls.MyLable lbl_Date;
    }
}
