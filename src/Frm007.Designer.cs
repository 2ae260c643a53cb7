namespace AppClient
{
    partial class Frm007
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
            this.Out0 = new WinCtls.MyDrcControl();
            this.Out1 = new WinCtls.MyDrcControl();
            this.Out2 = new WinCtls.MyDrcControl();
            this.Out3 = new WinCtls.MyDrcControl();
            this.tm_Send = new WinCtls.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // Out0
            // 
            this.Out0.AttackMaxValue = ((uint)(8686u));
            this.Out0.AttackMinValue = ((uint)(9u));
            this.Out0.AttackValue = ((uint)(9u));
            this.Out0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out0.ButttonImage = true;
            this.Out0.ChannelId = 0;
            this.Out0.ChannelName = "";
            this.Out0.ControlIndex = null;
            this.Out0.FixValues = null;
            this.Out0.HoldMaxValue = 2000;
            this.Out0.HoldMinValue = ((uint)(0u));
            this.Out0.HoldValue = ((uint)(0u));
            this.Out0.KneeMaxValue = ((uint)(30u));
            this.Out0.KneeMinValue = ((uint)(0u));
            this.Out0.KneeValue = ((uint)(0u));
            this.Out0.Location = new System.Drawing.Point(218, 53);
            this.Out0.ModAddr = 0;
            this.Out0.Name = "Out0";
            this.Out0.RatioMaxValue = 0F;
            this.Out0.RatioMinValue = -60F;
            this.Out0.RatioValue = 0F;
            this.Out0.ReleaseMaxValue = ((uint)(8686u));
            this.Out0.ReleaseMinValue = ((uint)(9u));
            this.Out0.ReleaseValue = ((uint)(9u));
            this.Out0.ShowAttack = false;
            this.Out0.ShowBtnBorder = true;
            this.Out0.ShowHold = false;
            this.Out0.ShowKnee = false;
            this.Out0.ShowRatio = false;
            this.Out0.Size = new System.Drawing.Size(96, 355);
            this.Out0.SmallChange = 1;
            this.Out0.TabIndex = 1;
            this.Out0.Text = "OUT1";
            this.Out0.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out0.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out0.ThrdMaxValue = 22F;
            this.Out0.ThrdMinValue = -20F;
            this.Out0.ThrdValue = 6F;
            this.Out0.TickFrequency = 10;
            this.Out0.TickStep = 1;
            this.Out0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out0.TickType = WinCtls.MyDrcControl.TickMode.Step;
            this.Out0.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0.TitleType = WinCtls.MyDrcControl.TitleMode.Direct;
            this.Out0.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out0.TrackBarColor = System.Drawing.Color.Green;
            this.Out0.UpDownTextWith = 70;
            // 
            // Out1
            // 
            this.Out1.AttackMaxValue = ((uint)(8686u));
            this.Out1.AttackMinValue = ((uint)(9u));
            this.Out1.AttackValue = ((uint)(9u));
            this.Out1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out1.ButttonImage = true;
            this.Out1.ChannelId = 0;
            this.Out1.ChannelName = "";
            this.Out1.ControlIndex = null;
            this.Out1.FixValues = null;
            this.Out1.HoldMaxValue = 2000;
            this.Out1.HoldMinValue = ((uint)(0u));
            this.Out1.HoldValue = ((uint)(0u));
            this.Out1.KneeMaxValue = ((uint)(30u));
            this.Out1.KneeMinValue = ((uint)(0u));
            this.Out1.KneeValue = ((uint)(0u));
            this.Out1.Location = new System.Drawing.Point(377, 53);
            this.Out1.ModAddr = 0;
            this.Out1.Name = "Out1";
            this.Out1.RatioMaxValue = 0F;
            this.Out1.RatioMinValue = -60F;
            this.Out1.RatioValue = 0F;
            this.Out1.ReleaseMaxValue = ((uint)(8686u));
            this.Out1.ReleaseMinValue = ((uint)(9u));
            this.Out1.ReleaseValue = ((uint)(9u));
            this.Out1.ShowAttack = false;
            this.Out1.ShowBtnBorder = true;
            this.Out1.ShowHold = false;
            this.Out1.ShowKnee = false;
            this.Out1.ShowRatio = false;
            this.Out1.Size = new System.Drawing.Size(96, 355);
            this.Out1.SmallChange = 1;
            this.Out1.TabIndex = 2;
            this.Out1.Text = "OUT2";
            this.Out1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out1.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out1.ThrdMaxValue = 22F;
            this.Out1.ThrdMinValue = -20F;
            this.Out1.ThrdValue = 6F;
            this.Out1.TickFrequency = 10;
            this.Out1.TickStep = 1;
            this.Out1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out1.TickType = WinCtls.MyDrcControl.TickMode.Step;
            this.Out1.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1.TitleType = WinCtls.MyDrcControl.TitleMode.Direct;
            this.Out1.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out1.TrackBarColor = System.Drawing.Color.Green;
            this.Out1.UpDownTextWith = 70;
            // 
            // Out2
            // 
            this.Out2.AttackMaxValue = ((uint)(8686u));
            this.Out2.AttackMinValue = ((uint)(9u));
            this.Out2.AttackValue = ((uint)(9u));
            this.Out2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out2.ButttonImage = true;
            this.Out2.ChannelId = 0;
            this.Out2.ChannelName = "";
            this.Out2.ControlIndex = null;
            this.Out2.FixValues = null;
            this.Out2.HoldMaxValue = 2000;
            this.Out2.HoldMinValue = ((uint)(0u));
            this.Out2.HoldValue = ((uint)(0u));
            this.Out2.KneeMaxValue = ((uint)(30u));
            this.Out2.KneeMinValue = ((uint)(0u));
            this.Out2.KneeValue = ((uint)(0u));
            this.Out2.Location = new System.Drawing.Point(536, 53);
            this.Out2.ModAddr = 0;
            this.Out2.Name = "Out2";
            this.Out2.RatioMaxValue = 0F;
            this.Out2.RatioMinValue = -60F;
            this.Out2.RatioValue = 0F;
            this.Out2.ReleaseMaxValue = ((uint)(8686u));
            this.Out2.ReleaseMinValue = ((uint)(9u));
            this.Out2.ReleaseValue = ((uint)(9u));
            this.Out2.ShowAttack = false;
            this.Out2.ShowBtnBorder = true;
            this.Out2.ShowHold = false;
            this.Out2.ShowKnee = false;
            this.Out2.ShowRatio = false;
            this.Out2.Size = new System.Drawing.Size(96, 355);
            this.Out2.SmallChange = 1;
            this.Out2.TabIndex = 3;
            this.Out2.Text = "OUT 3";
            this.Out2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out2.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out2.ThrdMaxValue = 22F;
            this.Out2.ThrdMinValue = -20F;
            this.Out2.ThrdValue = 6F;
            this.Out2.TickFrequency = 10;
            this.Out2.TickStep = 1;
            this.Out2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out2.TickType = WinCtls.MyDrcControl.TickMode.Step;
            this.Out2.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2.TitleType = WinCtls.MyDrcControl.TitleMode.Direct;
            this.Out2.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out2.TrackBarColor = System.Drawing.Color.Green;
            this.Out2.UpDownTextWith = 70;
            // 
            // Out3
            // 
            this.Out3.AttackMaxValue = ((uint)(8686u));
            this.Out3.AttackMinValue = ((uint)(9u));
            this.Out3.AttackValue = ((uint)(9u));
            this.Out3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out3.ButttonImage = true;
            this.Out3.ChannelId = 0;
            this.Out3.ChannelName = "";
            this.Out3.ControlIndex = null;
            this.Out3.FixValues = null;
            this.Out3.HoldMaxValue = 2000;
            this.Out3.HoldMinValue = ((uint)(0u));
            this.Out3.HoldValue = ((uint)(0u));
            this.Out3.KneeMaxValue = ((uint)(30u));
            this.Out3.KneeMinValue = ((uint)(0u));
            this.Out3.KneeValue = ((uint)(0u));
            this.Out3.Location = new System.Drawing.Point(695, 53);
            this.Out3.ModAddr = 0;
            this.Out3.Name = "Out3";
            this.Out3.RatioMaxValue = 0F;
            this.Out3.RatioMinValue = -60F;
            this.Out3.RatioValue = 0F;
            this.Out3.ReleaseMaxValue = ((uint)(8686u));
            this.Out3.ReleaseMinValue = ((uint)(9u));
            this.Out3.ReleaseValue = ((uint)(9u));
            this.Out3.ShowAttack = false;
            this.Out3.ShowBtnBorder = true;
            this.Out3.ShowHold = false;
            this.Out3.ShowKnee = false;
            this.Out3.ShowRatio = false;
            this.Out3.Size = new System.Drawing.Size(96, 355);
            this.Out3.SmallChange = 1;
            this.Out3.TabIndex = 4;
            this.Out3.Text = "OUT 4";
            this.Out3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out3.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out3.ThrdMaxValue = 22F;
            this.Out3.ThrdMinValue = -20F;
            this.Out3.ThrdValue = 6F;
            this.Out3.TickFrequency = 10;
            this.Out3.TickStep = 1;
            this.Out3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out3.TickType = WinCtls.MyDrcControl.TickMode.Step;
            this.Out3.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3.TitleType = WinCtls.MyDrcControl.TitleMode.Direct;
            this.Out3.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out3.TrackBarColor = System.Drawing.Color.Green;
            this.Out3.UpDownTextWith = 70;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = null;
            this.tm_Send.Interval = 150D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // Frm007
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
            this.Name = "Frm007";
            this.Text = "Frm007";
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyDrcControl Out0;
        private WinCtls.MyDrcControl Out1;
        private WinCtls.MyDrcControl Out2;
        private WinCtls.MyDrcControl Out3;
        private WinCtls.MyTimer tm_Send;
    }
}
