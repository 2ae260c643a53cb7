using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    partial class DelayControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private MyBaseButton btn_Bypass;
        private MyUpDownText upText_ms;
        private MyUpDownText upText_cm;
        private MyUpDownText upText_in;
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
            this.upText_cm = new WinCtls.MyUpDownText();
            this.upText_in = new WinCtls.MyUpDownText();
            this.upText_ms = new WinCtls.MyUpDownText();
            this.btn_Bypass = new WinCtls.MyBaseButton();
            this.SuspendLayout();
            // 
            // upText_cm
            // 
            this.upText_cm.BackColor = System.Drawing.SystemColors.Window;
            this.upText_cm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upText_cm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.upText_cm.Increment = 0.1F;
            this.upText_cm.Location = new System.Drawing.Point(3, 54);
            this.upText_cm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_cm.MaxValue = 0F;
            this.upText_cm.MinValue = -60F;
            this.upText_cm.Name = "upText_cm";
            this.upText_cm.Places = 1;
            this.upText_cm.ReadOnly = false;
            this.upText_cm.ShowDownButton = false;
            this.upText_cm.ShowUpDown = false;
            this.upText_cm.Size = new System.Drawing.Size(112, 26);
            this.upText_cm.TabIndex = 3;
            this.upText_cm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_cm.Unit = "cm";
            this.upText_cm.Value = 0F;
            this.upText_cm.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // upText_in
            // 
            this.upText_in.BackColor = System.Drawing.SystemColors.Window;
            this.upText_in.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upText_in.ForeColor = System.Drawing.SystemColors.ControlText;
            this.upText_in.Increment = 0.1F;
            this.upText_in.Location = new System.Drawing.Point(3, 83);
            this.upText_in.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_in.MaxValue = 0F;
            this.upText_in.MinValue = -60F;
            this.upText_in.Name = "upText_in";
            this.upText_in.Places = 1;
            this.upText_in.ReadOnly = false;
            this.upText_in.ShowDownButton = false;
            this.upText_in.ShowUpDown = false;
            this.upText_in.Size = new System.Drawing.Size(112, 26);
            this.upText_in.TabIndex = 2;
            this.upText_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_in.Unit = "inch";
            this.upText_in.Value = 0F;
            this.upText_in.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // upText_ms
            // 
            this.upText_ms.BackColor = System.Drawing.SystemColors.Window;
            this.upText_ms.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upText_ms.ForeColor = System.Drawing.SystemColors.ControlText;
            this.upText_ms.Increment = 0.02F;
            this.upText_ms.Location = new System.Drawing.Point(3, 25);
            this.upText_ms.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.upText_ms.MaxValue = 20F;
            this.upText_ms.MinValue = 0F;
            this.upText_ms.Name = "upText_ms";
            this.upText_ms.Places = 2;
            this.upText_ms.ReadOnly = false;
            this.upText_ms.ShowDownButton = false;
            this.upText_ms.ShowUpDown = false;
            this.upText_ms.Size = new System.Drawing.Size(112, 26);
            this.upText_ms.TabIndex = 1;
            this.upText_ms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_ms.Unit = "ms";
            this.upText_ms.Value = 0F;
            this.upText_ms.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // btn_Bypass
            // 
            this.btn_Bypass.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bypass.Font = new System.Drawing.Font("Arial", 8F);
            this.btn_Bypass.Location = new System.Drawing.Point(4, 112);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.RoundStyle = WinCtls.RoundStyle.All;
            this.btn_Bypass.ShowNice = true;
            this.btn_Bypass.Size = new System.Drawing.Size(110, 24);
            this.btn_Bypass.TabIndex = 8;
            this.btn_Bypass.TabStop = false;
            this.btn_Bypass.Text = "ON";
            this.btn_Bypass.UseVisualStyleBackColor = false;
            this.btn_Bypass.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // DelayControl
            // 
            this.Controls.Add(this.upText_cm);
            this.Controls.Add(this.upText_in);
            this.Controls.Add(this.upText_ms);
            this.Controls.Add(this.btn_Bypass);
            this.Name = "DelayControl";
            this.Size = new System.Drawing.Size(119, 141);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
