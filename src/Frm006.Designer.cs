namespace AppClient
{
    partial class Frm006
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
            this.Out0 = new AppClient.DelayControl();
            this.Out1 = new AppClient.DelayControl();
            this.Out2 = new AppClient.DelayControl();
            this.Out3 = new AppClient.DelayControl();
            this.SuspendLayout();
            // 
            // Out0
            // 
            this.Out0.Activity = false;
            this.Out0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out0.Bypass = ((uint)(0u));
            this.Out0.Increment = 0.02F;
            this.Out0.Location = new System.Drawing.Point(186, 161);
            this.Out0.MaxValue = 8.3F;
            this.Out0.MinValue = 0F;
            this.Out0.Name = "Out0";
            this.Out0.Size = new System.Drawing.Size(117, 139);
            this.Out0.TabIndex = 1;
            this.Out0.Text = "OUT 1";
            this.Out0.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out0.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out0.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0.Value = 0F;
            // 
            // Out1
            // 
            this.Out1.Activity = false;
            this.Out1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out1.Bypass = ((uint)(0u));
            this.Out1.Increment = 0.02F;
            this.Out1.Location = new System.Drawing.Point(359, 161);
            this.Out1.MaxValue = 8.3F;
            this.Out1.MinValue = 0F;
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(117, 139);
            this.Out1.TabIndex = 2;
            this.Out1.Text = "OUT 2";
            this.Out1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out1.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out1.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1.Value = 0F;
            // 
            // Out2
            // 
            this.Out2.Activity = false;
            this.Out2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out2.Bypass = ((uint)(0u));
            this.Out2.Increment = 0.02F;
            this.Out2.Location = new System.Drawing.Point(532, 161);
            this.Out2.MaxValue = 8.3F;
            this.Out2.MinValue = 0F;
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(117, 139);
            this.Out2.TabIndex = 3;
            this.Out2.Text = "OUT 3";
            this.Out2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out2.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out2.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2.Value = 0F;
            // 
            // Out3
            // 
            this.Out3.Activity = false;
            this.Out3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out3.Bypass = ((uint)(0u));
            this.Out3.Increment = 0.02F;
            this.Out3.Location = new System.Drawing.Point(705, 161);
            this.Out3.MaxValue = 8.3F;
            this.Out3.MinValue = 0F;
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(117, 139);
            this.Out3.TabIndex = 4;
            this.Out3.Text = "OUT 4";
            this.Out3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out3.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out3.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3.Value = 0F;
            // 
            // Frm006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.Out0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm006";
            this.Text = "Frm006";
            this.ResumeLayout(false);

        }

        #endregion

        private DelayControl Out0;
        private DelayControl Out1;
        private DelayControl Out2;
        private DelayControl Out3;
    }
}
