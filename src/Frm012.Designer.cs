namespace AppClient
{
    partial class Frm012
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
            this.In0 = new WinCtls.MyDrcControl();
            this.In1 = new WinCtls.MyDrcControl();
            this.tm_Send = new WinCtls.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // In0
            // 
            this.In0.AttackMaxValue = ((uint)(1000u));
            this.In0.AttackMinValue = ((uint)(1u));
            this.In0.AttackValue = ((uint)(10u));
            this.In0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.In0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In0.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In0.ButttonImage = true;
            this.In0.Location = new System.Drawing.Point(377, 53);
            this.In0.Name = "In0";
            this.In0.ReleaseMaxValue = ((uint)(5000u));
            this.In0.ReleaseMinValue = ((uint)(10u));
            this.In0.ReleaseValue = ((uint)(100u));
            this.In0.ShowAttack = true;
            this.In0.ShowBtnBorder = true;
            this.In0.ShowHold = false;
            this.In0.ShowKnee = false;
            this.In0.ShowRatio = false;
            this.In0.Size = new System.Drawing.Size(96, 355);
            this.In0.SmallChange = 1;
            this.In0.TabIndex = 1;
            this.In0.Text = "IN A";
            this.In0.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.In0.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.In0.ThrdMaxValue = 0F;
            this.In0.ThrdMinValue = -90F;
            this.In0.ThrdValue = -60F;
            this.In0.TickFrequency = 10;
            this.In0.TickStep = 1;
            this.In0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In0.TickType = WinCtls.MyDrcControl.TickMode.Step;
            this.In0.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In0.TitleType = WinCtls.MyDrcControl.TitleMode.Direct;
            this.In0.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.In0.TrackBarColor = System.Drawing.Color.Green;
            this.In0.UpDownTextWith = 70;
            // 
            // In1
            // 
            this.In1.AttackMaxValue = ((uint)(1000u));
            this.In1.AttackMinValue = ((uint)(1u));
            this.In1.AttackValue = ((uint)(10u));
            this.In1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.In1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In1.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In1.ButttonImage = true;
            this.In1.Location = new System.Drawing.Point(536, 53);
            this.In1.Name = "In1";
            this.In1.ReleaseMaxValue = ((uint)(5000u));
            this.In1.ReleaseMinValue = ((uint)(10u));
            this.In1.ReleaseValue = ((uint)(100u));
            this.In1.ShowAttack = true;
            this.In1.ShowBtnBorder = true;
            this.In1.ShowHold = false;
            this.In1.ShowKnee = false;
            this.In1.ShowRatio = false;
            this.In1.Size = new System.Drawing.Size(96, 355);
            this.In1.SmallChange = 1;
            this.In1.TabIndex = 2;
            this.In1.Text = "IN B";
            this.In1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.In1.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.In1.ThrdMaxValue = 0F;
            this.In1.ThrdMinValue = -90F;
            this.In1.ThrdValue = -60F;
            this.In1.TickFrequency = 10;
            this.In1.TickStep = 1;
            this.In1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In1.TickType = WinCtls.MyDrcControl.TickMode.Step;
            this.In1.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In1.TitleType = WinCtls.MyDrcControl.TitleMode.Direct;
            this.In1.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.In1.TrackBarColor = System.Drawing.Color.Green;
            this.In1.UpDownTextWith = 70;
            // 
            // tm_Send
            // 
            this.tm_Send.Interval = 150D;
            this.tm_Send.SynchronizingObject = this;
            // 
            // Frm012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.In1);
            this.Controls.Add(this.In0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm012";
            this.Text = "Frm012";
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyDrcControl In0;
        private WinCtls.MyDrcControl In1;
        private WinCtls.MyTimer tm_Send;
    }
}
