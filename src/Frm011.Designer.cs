namespace AppClient
{
    partial class Frm011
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
            this.lbl_Chn = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable4 = new WinCtls.MyLable();
            this.txt_Freq_H = new WinCtls.MyUpDownText();
            this.hlp_Type_H = new WinCtls.MyComboBox();
            this.btn_Bypass_H = new WinCtls.MyBaseButton();
            this.myLable5 = new WinCtls.MyLable();
            this.txt_Freq_L = new WinCtls.MyUpDownText();
            this.hlp_Type_L = new WinCtls.MyComboBox();
            this.btn_Bypass_L = new WinCtls.MyBaseButton();
            this.SuspendLayout();
            // 
            // lbl_Chn
            // 
            this.lbl_Chn.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Italic);
            this.lbl_Chn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.lbl_Chn.Location = new System.Drawing.Point(254, 80);
            this.lbl_Chn.Name = "lbl_Chn";
            this.lbl_Chn.Size = new System.Drawing.Size(500, 40);
            this.lbl_Chn.TabIndex = 0;
            this.lbl_Chn.Text = "OUT 1";
            this.lbl_Chn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Chn.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.myLable1.Location = new System.Drawing.Point(395, 150);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(90, 24);
            this.myLable1.TabIndex = 1;
            this.myLable1.Text = "FREQ";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.myLable2.Location = new System.Drawing.Point(495, 150);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(123, 24);
            this.myLable2.TabIndex = 2;
            this.myLable2.Text = "TYPE";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.myLable3.Location = new System.Drawing.Point(628, 150);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(60, 24);
            this.myLable3.TabIndex = 3;
            this.myLable3.Text = "BYPASS";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.Font = new System.Drawing.Font("Calibri", 11F);
            this.myLable4.Location = new System.Drawing.Point(320, 184);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(68, 24);
            this.myLable4.TabIndex = 4;
            this.myLable4.Text = "HPF";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // txt_Freq_H
            // 
            this.txt_Freq_H.BackColor = System.Drawing.Color.Transparent;
            this.txt_Freq_H.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Freq_H.Increment = 1F;
            this.txt_Freq_H.Location = new System.Drawing.Point(395, 184);
            this.txt_Freq_H.MaxValue = 20000F;
            this.txt_Freq_H.MinValue = 20F;
            this.txt_Freq_H.Name = "txt_Freq_H";
            this.txt_Freq_H.Places = 0;
            this.txt_Freq_H.ReadOnly = false;
            this.txt_Freq_H.ShowDownButton = false;
            this.txt_Freq_H.ShowUpDown = true;
            this.txt_Freq_H.Size = new System.Drawing.Size(90, 25);
            this.txt_Freq_H.TabIndex = 5;
            this.txt_Freq_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Freq_H.Unit = "Hz";
            this.txt_Freq_H.Value = 20F;
            this.txt_Freq_H.ValueChanged += new System.EventHandler(this.txt_Freq_ValueChanged);
            // 
            // hlp_Type_H
            // 
            this.hlp_Type_H.BackColor = System.Drawing.Color.Transparent;
            this.hlp_Type_H.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hlp_Type_H.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlp_Type_H.ItemHeight = 21;
            this.hlp_Type_H.Items = new string[0];
            this.hlp_Type_H.ItemWidth = 123;
            this.hlp_Type_H.Location = new System.Drawing.Point(495, 184);
            this.hlp_Type_H.Name = "hlp_Type_H";
            this.hlp_Type_H.ReadOnly = true;
            this.hlp_Type_H.SelectedIndex = -1;
            this.hlp_Type_H.Size = new System.Drawing.Size(123, 24);
            this.hlp_Type_H.TabIndex = 6;
            this.hlp_Type_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.hlp_Type_H.SelectIdChanged += new System.EventHandler(this.hlp_Type_SelectIdChanged);
            // 
            // btn_Bypass_H
            // 
            this.btn_Bypass_H.Location = new System.Drawing.Point(628, 184);
            this.btn_Bypass_H.Name = "btn_Bypass_H";
            this.btn_Bypass_H.Radius = 1;
            this.btn_Bypass_H.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Bypass_H.Size = new System.Drawing.Size(60, 24);
            this.btn_Bypass_H.TabIndex = 7;
            this.btn_Bypass_H.TabStop = false;
            this.btn_Bypass_H.Text = "ON";
            this.btn_Bypass_H.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // myLable5
            // 
            this.myLable5.Font = new System.Drawing.Font("Calibri", 11F);
            this.myLable5.Location = new System.Drawing.Point(320, 224);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(68, 24);
            this.myLable5.TabIndex = 8;
            this.myLable5.Text = "LPF";
            this.myLable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // txt_Freq_L
            // 
            this.txt_Freq_L.BackColor = System.Drawing.Color.Transparent;
            this.txt_Freq_L.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Freq_L.Increment = 1F;
            this.txt_Freq_L.Location = new System.Drawing.Point(395, 224);
            this.txt_Freq_L.MaxValue = 20000F;
            this.txt_Freq_L.MinValue = 20F;
            this.txt_Freq_L.Name = "txt_Freq_L";
            this.txt_Freq_L.Places = 0;
            this.txt_Freq_L.ReadOnly = false;
            this.txt_Freq_L.ShowDownButton = false;
            this.txt_Freq_L.ShowUpDown = true;
            this.txt_Freq_L.Size = new System.Drawing.Size(90, 25);
            this.txt_Freq_L.TabIndex = 9;
            this.txt_Freq_L.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Freq_L.Unit = "Hz";
            this.txt_Freq_L.Value = 20000F;
            this.txt_Freq_L.ValueChanged += new System.EventHandler(this.txt_Freq_ValueChanged);
            // 
            // hlp_Type_L
            // 
            this.hlp_Type_L.BackColor = System.Drawing.Color.Transparent;
            this.hlp_Type_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hlp_Type_L.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlp_Type_L.ItemHeight = 21;
            this.hlp_Type_L.Items = new string[0];
            this.hlp_Type_L.ItemWidth = 123;
            this.hlp_Type_L.Location = new System.Drawing.Point(495, 224);
            this.hlp_Type_L.Name = "hlp_Type_L";
            this.hlp_Type_L.ReadOnly = true;
            this.hlp_Type_L.SelectedIndex = -1;
            this.hlp_Type_L.Size = new System.Drawing.Size(123, 24);
            this.hlp_Type_L.TabIndex = 10;
            this.hlp_Type_L.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.hlp_Type_L.SelectIdChanged += new System.EventHandler(this.hlp_Type_SelectIdChanged);
            // 
            // btn_Bypass_L
            // 
            this.btn_Bypass_L.Location = new System.Drawing.Point(628, 224);
            this.btn_Bypass_L.Name = "btn_Bypass_L";
            this.btn_Bypass_L.Radius = 1;
            this.btn_Bypass_L.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Bypass_L.Size = new System.Drawing.Size(60, 24);
            this.btn_Bypass_L.TabIndex = 11;
            this.btn_Bypass_L.TabStop = false;
            this.btn_Bypass_L.Text = "ON";
            this.btn_Bypass_L.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // Frm011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.lbl_Chn);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.myLable3);
            this.Controls.Add(this.myLable4);
            this.Controls.Add(this.txt_Freq_H);
            this.Controls.Add(this.hlp_Type_H);
            this.Controls.Add(this.btn_Bypass_H);
            this.Controls.Add(this.myLable5);
            this.Controls.Add(this.txt_Freq_L);
            this.Controls.Add(this.hlp_Type_L);
            this.Controls.Add(this.btn_Bypass_L);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm011";
            this.Text = "Frm011";
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyLable lbl_Chn;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyUpDownText txt_Freq_H;
        private WinCtls.MyComboBox hlp_Type_H;
        private WinCtls.MyBaseButton btn_Bypass_H;
        private WinCtls.MyLable myLable5;
        private WinCtls.MyUpDownText txt_Freq_L;
        private WinCtls.MyComboBox hlp_Type_L;
        private WinCtls.MyBaseButton btn_Bypass_L;
    }
}
