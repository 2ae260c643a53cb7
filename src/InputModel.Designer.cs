using System.ComponentModel;
using WinCtls;

namespace AppClient
{
    partial class InputModel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private MyLable lbl_Name;
        private MyBaseButton btn_Gain;
        private MyBaseButton btn_PEQ;
        private MyBaseButton btn_NoiseGate;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Name = new WinCtls.MyLable();
            this.btn_Gain = new WinCtls.MyBaseButton();
            this.btn_PEQ = new WinCtls.MyBaseButton();
            this.btn_NoiseGate = new WinCtls.MyBaseButton();
            this.SuspendLayout();
            // 
            // lbl_Name
            // 
            this.lbl_Name.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.lbl_Name.Location = new System.Drawing.Point(0, 0);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(55, 30);
            this.lbl_Name.TabIndex = 0;
            this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Name.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // btn_Gain
            // 
            this.btn_Gain.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btn_Gain.Location = new System.Drawing.Point(65, 3);
            this.btn_Gain.Name = "btn_Gain";
            this.btn_Gain.RoundStyle = WinCtls.RoundStyle.All;
            this.btn_Gain.ShowNice = true;
            this.btn_Gain.Size = new System.Drawing.Size(76, 24);
            this.btn_Gain.TabIndex = 1;
            this.btn_Gain.TabStop = false;
            this.btn_Gain.Tag = "Gain";
            this.btn_Gain.Text = "GAIN";
            this.btn_Gain.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_PEQ
            // 
            this.btn_PEQ.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btn_PEQ.Location = new System.Drawing.Point(151, 3);
            this.btn_PEQ.Name = "btn_PEQ";
            this.btn_PEQ.RoundStyle = WinCtls.RoundStyle.All;
            this.btn_PEQ.ShowNice = true;
            this.btn_PEQ.Size = new System.Drawing.Size(76, 24);
            this.btn_PEQ.TabIndex = 2;
            this.btn_PEQ.TabStop = false;
            this.btn_PEQ.Tag = "PEQ";
            this.btn_PEQ.Text = "PEQ";
            this.btn_PEQ.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_NoiseGate
            // 
            this.btn_NoiseGate.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btn_NoiseGate.Location = new System.Drawing.Point(237, 3);
            this.btn_NoiseGate.Name = "btn_NoiseGate";
            this.btn_NoiseGate.RoundStyle = WinCtls.RoundStyle.All;
            this.btn_NoiseGate.ShowNice = true;
            this.btn_NoiseGate.Size = new System.Drawing.Size(76, 24);
            this.btn_NoiseGate.TabIndex = 3;
            this.btn_NoiseGate.TabStop = false;
            this.btn_NoiseGate.Tag = "NoiseGate";
            this.btn_NoiseGate.Text = "NOISE GATE";
            this.btn_NoiseGate.Click += new System.EventHandler(this.btn_Click);
            // 
            // InputModel
            // 
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.btn_Gain);
            this.Controls.Add(this.btn_PEQ);
            this.Controls.Add(this.btn_NoiseGate);
            this.Name = "InputModel";
            this.Size = new System.Drawing.Size(411, 30);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
