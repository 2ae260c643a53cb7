using System.ComponentModel;
using WinCtls;

namespace AppClient
{
    partial class EqControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private MyComboBox cbo_Type;
        private MyUpDownText txt_Freq;
        private MyUpDownText txt_Q;
        private MyUpDownText txt_Gain;
        private MyBaseButton btn_Bypass;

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
            this.cbo_Type = new WinCtls.MyComboBox();
            this.txt_Freq = new WinCtls.MyUpDownText();
            this.txt_Q = new WinCtls.MyUpDownText();
            this.txt_Gain = new WinCtls.MyUpDownText();
            this.btn_Bypass = new WinCtls.MyBaseButton();
            this.SuspendLayout();
            // 
            // cbo_Type
            // 
            this.cbo_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Type.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Type.ItemHeight = 21;
            this.cbo_Type.Items = new string[0];
            this.cbo_Type.ItemWidth = 75;
            this.cbo_Type.Location = new System.Drawing.Point(14, 1);
            this.cbo_Type.Name = "cbo_Type";
            this.cbo_Type.ReadOnly = true;
            this.cbo_Type.SelectedIndex = 0;
            this.cbo_Type.Size = new System.Drawing.Size(75, 23);
            this.cbo_Type.TabIndex = 1;
            this.cbo_Type.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_Type.SelectIdChanged += new System.EventHandler(this.child_ValueChanged);
            // 
            // txt_Freq
            // 
            this.txt_Freq.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Freq.Increment = 1F;
            this.txt_Freq.Location = new System.Drawing.Point(92, 1);
            this.txt_Freq.MaxValue = 20000F;
            this.txt_Freq.MinValue = 20F;
            this.txt_Freq.Name = "txt_Freq";
            this.txt_Freq.Places = 0;
            this.txt_Freq.Size = new System.Drawing.Size(68, 23);
            this.txt_Freq.TabIndex = 2;
            this.txt_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Freq.Unit = "Hz";
            this.txt_Freq.Value = 20F;
            this.txt_Freq.ValueChanged += new System.EventHandler(this.child_ValueChanged);
            // 
            // txt_Q
            // 
            this.txt_Q.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Q.Increment = 0.1F;
            this.txt_Q.Location = new System.Drawing.Point(166, 1);
            this.txt_Q.MaxValue = 20F;
            this.txt_Q.MinValue = 0.3F;
            this.txt_Q.Name = "txt_Q";
            this.txt_Q.Places = 2;
            this.txt_Q.Size = new System.Drawing.Size(57, 23);
            this.txt_Q.TabIndex = 3;
            this.txt_Q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Q.Value = 1F;
            this.txt_Q.ValueChanged += new System.EventHandler(this.child_ValueChanged);
            // 
            // txt_Gain
            // 
            this.txt_Gain.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Gain.Increment = 0.1F;
            this.txt_Gain.Location = new System.Drawing.Point(229, 1);
            this.txt_Gain.MaxValue = 16F;
            this.txt_Gain.MinValue = -16F;
            this.txt_Gain.Name = "txt_Gain";
            this.txt_Gain.Places = 1;
            this.txt_Gain.Size = new System.Drawing.Size(57, 23);
            this.txt_Gain.TabIndex = 4;
            this.txt_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Gain.Unit = "dB";
            this.txt_Gain.Value = 0F;
            this.txt_Gain.ValueChanged += new System.EventHandler(this.child_ValueChanged);
            // 
            // btn_Bypass
            // 
            this.btn_Bypass.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bypass.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Bypass.Location = new System.Drawing.Point(294, 1);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.Radius = 1;
            this.btn_Bypass.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Bypass.ShowNice = true;
            this.btn_Bypass.Size = new System.Drawing.Size(57, 23);
            this.btn_Bypass.TabIndex = 5;
            this.btn_Bypass.TabStop = false;
            this.btn_Bypass.Text = "ON";
            this.btn_Bypass.UseVisualStyleBackColor = false;
            this.btn_Bypass.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // EqControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbo_Type);
            this.Controls.Add(this.txt_Freq);
            this.Controls.Add(this.txt_Q);
            this.Controls.Add(this.txt_Gain);
            this.Controls.Add(this.btn_Bypass);
            this.Name = "EqControl";
            this.Size = new System.Drawing.Size(353, 25);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
