namespace AppClient
{
    partial class Frm001
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Out3 = new WinCtls.MyNiceTextBar();
            this.Out2 = new WinCtls.MyNiceTextBar();
            this.Out1 = new WinCtls.MyNiceTextBar();
            this.Out0 = new WinCtls.MyNiceTextBar();
            this.In1 = new WinCtls.MyNiceTextBar();
            this.In0 = new WinCtls.MyNiceTextBar();
            this.tm_Send = new WinCtls.MyTimer();
            this.tm_Vu = new WinCtls.MyTimer();
            this.l_In1 = new WinCtls.MyOutputLevel();
            this.l_In0 = new WinCtls.MyOutputLevel();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Vu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_In0)).BeginInit();
            this.SuspendLayout();
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.Out3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out3.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out3.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out3.ButtonImage = true;
            this.Out3.ChannelId = 0;
            this.Out3.ChannelName = "";
            this.Out3.ControlIndex = null;
            this.Out3.Location = new System.Drawing.Point(815, 53);
            this.Out3.MaxValue = 15F;
            this.Out3.MinValue = -60F;
            this.Out3.ModAddr = 0;
            this.Out3.MuteValue = ((byte)(0));
            this.Out3.Name = "Out3";
            this.Out3.PhaseValue = ((byte)(0));
            this.Out3.Places = 1;
            this.Out3.ShowBtnBorder = true;
            this.Out3.ShowSpeak = false;
            this.Out3.ShowUpDown = false;
            this.Out3.Size = new System.Drawing.Size(96, 355);
            this.Out3.SmallChange = 0.1F;
            this.Out3.TabIndex = 5;
            this.Out3.Text = "OUT 4";
            this.Out3.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.Out3.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out3.TickFrequency = 15;
            this.Out3.TickLargeStep = 1;
            this.Out3.TickStep = 3;
            this.Out3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out3.TickType = default(WinCtls.MyNiceTextBar.TickMode);
            this.Out3.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out3.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out3.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out3.TrackBarColor = System.Drawing.Color.Green;
            this.Out3.Unit = "dB";
            this.Out3.UpDownTextWith = 70;
            this.Out3.Value = -40F;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.Out2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out2.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out2.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out2.ButtonImage = true;
            this.Out2.ChannelId = 0;
            this.Out2.ChannelName = "";
            this.Out2.ControlIndex = null;
            this.Out2.Location = new System.Drawing.Point(681, 53);
            this.Out2.MaxValue = 15F;
            this.Out2.MinValue = -60F;
            this.Out2.ModAddr = 0;
            this.Out2.MuteValue = ((byte)(0));
            this.Out2.Name = "Out2";
            this.Out2.PhaseValue = ((byte)(0));
            this.Out2.Places = 1;
            this.Out2.ShowBtnBorder = true;
            this.Out2.ShowSpeak = false;
            this.Out2.ShowUpDown = false;
            this.Out2.Size = new System.Drawing.Size(96, 355);
            this.Out2.SmallChange = 0.1F;
            this.Out2.TabIndex = 4;
            this.Out2.Text = "OUT 3";
            this.Out2.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.Out2.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out2.TickFrequency = 15;
            this.Out2.TickLargeStep = 1;
            this.Out2.TickStep = 3;
            this.Out2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out2.TickType = default(WinCtls.MyNiceTextBar.TickMode);
            this.Out2.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out2.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out2.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out2.TrackBarColor = System.Drawing.Color.Green;
            this.Out2.Unit = "dB";
            this.Out2.UpDownTextWith = 70;
            this.Out2.Value = -40F;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.Out1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out1.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out1.ButtonImage = true;
            this.Out1.ChannelId = 0;
            this.Out1.ChannelName = "";
            this.Out1.ControlIndex = null;
            this.Out1.Location = new System.Drawing.Point(547, 53);
            this.Out1.MaxValue = 15F;
            this.Out1.MinValue = -60F;
            this.Out1.ModAddr = 0;
            this.Out1.MuteValue = ((byte)(0));
            this.Out1.Name = "Out1";
            this.Out1.PhaseValue = ((byte)(0));
            this.Out1.Places = 1;
            this.Out1.ShowBtnBorder = true;
            this.Out1.ShowSpeak = false;
            this.Out1.ShowUpDown = false;
            this.Out1.Size = new System.Drawing.Size(96, 355);
            this.Out1.SmallChange = 0.1F;
            this.Out1.TabIndex = 3;
            this.Out1.Text = "OUT 2";
            this.Out1.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.Out1.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out1.TickFrequency = 15;
            this.Out1.TickLargeStep = 1;
            this.Out1.TickStep = 3;
            this.Out1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out1.TickType = default(WinCtls.MyNiceTextBar.TickMode);
            this.Out1.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out1.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out1.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out1.TrackBarColor = System.Drawing.Color.Green;
            this.Out1.Unit = "dB";
            this.Out1.UpDownTextWith = 70;
            this.Out1.Value = -40F;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.Out0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Out0.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out0.ButtonImage = true;
            this.Out0.ChannelId = 0;
            this.Out0.ChannelName = "";
            this.Out0.ControlIndex = null;
            this.Out0.Location = new System.Drawing.Point(413, 53);
            this.Out0.MaxValue = 15F;
            this.Out0.MinValue = -60F;
            this.Out0.ModAddr = 0;
            this.Out0.MuteValue = ((byte)(0));
            this.Out0.Name = "Out0";
            this.Out0.PhaseValue = ((byte)(0));
            this.Out0.Places = 1;
            this.Out0.ShowBtnBorder = true;
            this.Out0.ShowSpeak = false;
            this.Out0.ShowUpDown = false;
            this.Out0.Size = new System.Drawing.Size(96, 355);
            this.Out0.SmallChange = 0.1F;
            this.Out0.TabIndex = 2;
            this.Out0.Text = "OUT 1";
            this.Out0.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.Out0.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out0.TickFrequency = 15;
            this.Out0.TickLargeStep = 1;
            this.Out0.TickStep = 3;
            this.Out0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out0.TickType = default(WinCtls.MyNiceTextBar.TickMode);
            this.Out0.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Out0.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out0.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Out0.TrackBarColor = System.Drawing.Color.Green;
            this.Out0.Unit = "dB";
            this.Out0.UpDownTextWith = 70;
            this.Out0.Value = -40F;
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.In1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.In1.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In1.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In1.ButtonImage = true;
            this.In1.ChannelId = 0;
            this.In1.ChannelName = "";
            this.In1.ControlIndex = null;
            this.In1.Location = new System.Drawing.Point(230, 53);
            this.In1.MaxValue = 6F;
            this.In1.MinValue = -60F;
            this.In1.ModAddr = 0;
            this.In1.MuteValue = ((byte)(0));
            this.In1.Name = "In1";
            this.In1.PhaseValue = ((byte)(0));
            this.In1.Places = 1;
            this.In1.ShowBtnBorder = true;
            this.In1.ShowSpeak = false;
            this.In1.ShowUpDown = false;
            this.In1.Size = new System.Drawing.Size(96, 355);
            this.In1.SmallChange = 0.1F;
            this.In1.TabIndex = 1;
            this.In1.Text = "IN B";
            this.In1.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.In1.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.In1.TickFrequency = 15;
            this.In1.TickLargeStep = 1;
            this.In1.TickStep = 3;
            this.In1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In1.TickType = default(WinCtls.MyNiceTextBar.TickMode);
            this.In1.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In1.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.In1.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.In1.TrackBarColor = System.Drawing.Color.Green;
            this.In1.Unit = "dB";
            this.In1.UpDownTextWith = 70;
            this.In1.Value = -40F;
            // 
            // In0
            // 
            this.In0.Activity = true;
            this.In0.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.In0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.In0.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In0.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In0.ButtonImage = true;
            this.In0.ChannelId = 0;
            this.In0.ChannelName = "";
            this.In0.ControlIndex = null;
            this.In0.Location = new System.Drawing.Point(97, 53);
            this.In0.MaxValue = 6F;
            this.In0.MinValue = -60F;
            this.In0.ModAddr = 0;
            this.In0.MuteValue = ((byte)(0));
            this.In0.Name = "In0";
            this.In0.PhaseValue = ((byte)(0));
            this.In0.Places = 1;
            this.In0.ShowBtnBorder = true;
            this.In0.ShowSpeak = false;
            this.In0.ShowUpDown = false;
            this.In0.Size = new System.Drawing.Size(96, 355);
            this.In0.SmallChange = 0.1F;
            this.In0.TabIndex = 0;
            this.In0.Text = "IN A";
            this.In0.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.In0.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.In0.TickFrequency = 15;
            this.In0.TickLargeStep = 1;
            this.In0.TickStep = 3;
            this.In0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In0.TickType = default(WinCtls.MyNiceTextBar.TickMode);
            this.In0.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In0.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.In0.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.In0.TrackBarColor = System.Drawing.Color.Green;
            this.In0.Unit = "dB";
            this.In0.UpDownTextWith = 70;
            this.In0.Value = 0F;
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
            // tm_Vu
            // 
            this.tm_Vu.Channel = null;
            this.tm_Vu.EqIndex = 0;
            this.tm_Vu.HlpfType = null;
            this.tm_Vu.Interval = 75D;
            this.tm_Vu.SynchronizingObject = this;
            this.tm_Vu.Tag = null;
            // 
            // l_In1
            // 
            this.l_In1.BackColor = System.Drawing.Color.FromArgb(0, 127, 0);
            this.l_In1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_In1.CurState = 0u;
            this.l_In1.Location = new System.Drawing.Point(294, 87);
            this.l_In1.MaxValue = 15F;
            this.l_In1.MinValue = -60F;
            this.l_In1.Name = "l_In1";
            this.l_In1.Size = new System.Drawing.Size(15, 226);
            this.l_In1.StepCount = 12;
            this.l_In1.TabIndex = 13;
            this.l_In1.TabStop = false;
            this.l_In1.Value = -500F;
            // 
            // l_In0
            // 
            this.l_In0.BackColor = System.Drawing.Color.FromArgb(0, 127, 0);
            this.l_In0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_In0.CurState = 0u;
            this.l_In0.Location = new System.Drawing.Point(161, 87);
            this.l_In0.MaxValue = 15F;
            this.l_In0.MinValue = -60F;
            this.l_In0.Name = "l_In0";
            this.l_In0.Size = new System.Drawing.Size(15, 226);
            this.l_In0.StepCount = 12;
            this.l_In0.TabIndex = 12;
            this.l_In0.TabStop = false;
            this.l_In0.Value = -500F;
            // 
            // Frm001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.l_In1);
            this.Controls.Add(this.l_In0);
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.Out0);
            this.Controls.Add(this.In1);
            this.Controls.Add(this.In0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Vu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_In0)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private WinCtls.MyNiceTextBar In0;
        private WinCtls.MyNiceTextBar In1;
        private WinCtls.MyNiceTextBar Out1;
        private WinCtls.MyNiceTextBar Out0;
        private WinCtls.MyNiceTextBar Out3;
        private WinCtls.MyNiceTextBar Out2;
        private WinCtls.MyTimer tm_Send;
        private WinCtls.MyTimer tm_Vu;
        private WinCtls.MyOutputLevel l_In1;
        private WinCtls.MyOutputLevel l_In0;
    }
}
