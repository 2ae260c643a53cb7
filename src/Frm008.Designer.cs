namespace AppClient
{
    partial class Frm008
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm008));
            WinCtls.EqItem eqItem1 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem2 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem3 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem4 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem5 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem6 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem7 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem8 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem9 = new WinCtls.EqItem();
            WinCtls.HlpItem hlpItem1 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem2 = new WinCtls.HlpItem();
            this.Eq = new WinCtls.EqualizerList();
            this.myLable1 = new WinCtls.MyLable();
            this.Out0 = new System.Windows.Forms.PictureBox();
            this.Out1 = new System.Windows.Forms.PictureBox();
            this.myLable2 = new WinCtls.MyLable();
            this.Out2 = new System.Windows.Forms.PictureBox();
            this.myLable3 = new WinCtls.MyLable();
            this.Out3 = new System.Windows.Forms.PictureBox();
            this.myLable4 = new WinCtls.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            this.SuspendLayout();
            // 
            // Eq
            // 
            this.Eq.ActiveItemColor = System.Drawing.Color.Yellow;
            this.Eq.AllByPass = false;
            this.Eq.AllVisible = true;
            this.Eq.BackColor = System.Drawing.Color.Black;
            this.Eq.BrightLineColor = System.Drawing.Color.DodgerBlue;
            this.Eq.BtnTextFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Eq.ChnFont = new System.Drawing.Font("Calibri", 30F, System.Drawing.FontStyle.Bold);
            this.Eq.ChnFontColor = System.Drawing.Color.White;
            this.Eq.ColorList = ((System.Collections.Generic.Dictionary<int, System.Drawing.Color>)(resources.GetObject("Eq.ColorList")));
            this.Eq.CurrEqIndex = 0;
            this.Eq.DarkLineColor = System.Drawing.Color.DodgerBlue;
            this.Eq.DecCount = 12;
            this.Eq.Dock = System.Windows.Forms.DockStyle.Top;
            eqItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem1.Bypass = ((byte)(0));
            eqItem1.EqIndex = 0;
            eqItem1.Fc = ((uint)(0u));
            eqItem1.Gain = 0F;
            eqItem1.HoverImage = null;
            eqItem1.IsSelect = false;
            eqItem1.MouseState = WinCtls.ControlState.Normal;
            eqItem1.Name = "0";
            eqItem1.NorImage = null;
            eqItem1.Q = 0F;
            eqItem1.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem1.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem1.Rectangle")));
            eqItem1.SelectedHoverImage = null;
            eqItem1.SelectedImage = null;
            eqItem1.Tag = null;
            eqItem1.Text = "1";
            eqItem1.Type = ((byte)(0));
            eqItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem2.Bypass = ((byte)(0));
            eqItem2.EqIndex = 1;
            eqItem2.Fc = ((uint)(0u));
            eqItem2.Gain = 0F;
            eqItem2.HoverImage = null;
            eqItem2.IsSelect = false;
            eqItem2.MouseState = WinCtls.ControlState.Normal;
            eqItem2.Name = "1";
            eqItem2.NorImage = null;
            eqItem2.Q = 0F;
            eqItem2.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem2.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem2.Rectangle")));
            eqItem2.SelectedHoverImage = null;
            eqItem2.SelectedImage = null;
            eqItem2.Tag = null;
            eqItem2.Text = "2";
            eqItem2.Type = ((byte)(0));
            eqItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem3.Bypass = ((byte)(0));
            eqItem3.EqIndex = 2;
            eqItem3.Fc = ((uint)(0u));
            eqItem3.Gain = 0F;
            eqItem3.HoverImage = null;
            eqItem3.IsSelect = false;
            eqItem3.MouseState = WinCtls.ControlState.Normal;
            eqItem3.Name = "2";
            eqItem3.NorImage = null;
            eqItem3.Q = 0F;
            eqItem3.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem3.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem3.Rectangle")));
            eqItem3.SelectedHoverImage = null;
            eqItem3.SelectedImage = null;
            eqItem3.Tag = null;
            eqItem3.Text = "3";
            eqItem3.Type = ((byte)(0));
            eqItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem4.Bypass = ((byte)(0));
            eqItem4.EqIndex = 3;
            eqItem4.Fc = ((uint)(0u));
            eqItem4.Gain = 0F;
            eqItem4.HoverImage = null;
            eqItem4.IsSelect = false;
            eqItem4.MouseState = WinCtls.ControlState.Normal;
            eqItem4.Name = "3";
            eqItem4.NorImage = null;
            eqItem4.Q = 0F;
            eqItem4.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem4.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem4.Rectangle")));
            eqItem4.SelectedHoverImage = null;
            eqItem4.SelectedImage = null;
            eqItem4.Tag = null;
            eqItem4.Text = "4";
            eqItem4.Type = ((byte)(0));
            eqItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem5.Bypass = ((byte)(0));
            eqItem5.EqIndex = 4;
            eqItem5.Fc = ((uint)(0u));
            eqItem5.Gain = 0F;
            eqItem5.HoverImage = null;
            eqItem5.IsSelect = false;
            eqItem5.MouseState = WinCtls.ControlState.Normal;
            eqItem5.Name = "4";
            eqItem5.NorImage = null;
            eqItem5.Q = 0F;
            eqItem5.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem5.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem5.Rectangle")));
            eqItem5.SelectedHoverImage = null;
            eqItem5.SelectedImage = null;
            eqItem5.Tag = null;
            eqItem5.Text = "5";
            eqItem5.Type = ((byte)(0));
            eqItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem6.Bypass = ((byte)(0));
            eqItem6.EqIndex = 5;
            eqItem6.Fc = ((uint)(0u));
            eqItem6.Gain = 0F;
            eqItem6.HoverImage = null;
            eqItem6.IsSelect = false;
            eqItem6.MouseState = WinCtls.ControlState.Normal;
            eqItem6.Name = "5";
            eqItem6.NorImage = null;
            eqItem6.Q = 0F;
            eqItem6.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem6.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem6.Rectangle")));
            eqItem6.SelectedHoverImage = null;
            eqItem6.SelectedImage = null;
            eqItem6.Tag = null;
            eqItem6.Text = "6";
            eqItem6.Type = ((byte)(0));
            eqItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem7.Bypass = ((byte)(0));
            eqItem7.EqIndex = 6;
            eqItem7.Fc = ((uint)(0u));
            eqItem7.Gain = 0F;
            eqItem7.HoverImage = null;
            eqItem7.IsSelect = false;
            eqItem7.MouseState = WinCtls.ControlState.Normal;
            eqItem7.Name = "6";
            eqItem7.NorImage = null;
            eqItem7.Q = 0F;
            eqItem7.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem7.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem7.Rectangle")));
            eqItem7.SelectedHoverImage = null;
            eqItem7.SelectedImage = null;
            eqItem7.Tag = null;
            eqItem7.Text = "7";
            eqItem7.Type = ((byte)(0));
            eqItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem8.Bypass = ((byte)(0));
            eqItem8.EqIndex = 7;
            eqItem8.Fc = ((uint)(0u));
            eqItem8.Gain = 0F;
            eqItem8.HoverImage = null;
            eqItem8.IsSelect = false;
            eqItem8.MouseState = WinCtls.ControlState.Normal;
            eqItem8.Name = "7";
            eqItem8.NorImage = null;
            eqItem8.Q = 0F;
            eqItem8.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem8.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem8.Rectangle")));
            eqItem8.SelectedHoverImage = null;
            eqItem8.SelectedImage = null;
            eqItem8.Tag = null;
            eqItem8.Text = "8";
            eqItem8.Type = ((byte)(0));
            eqItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            eqItem9.Bypass = ((byte)(0));
            eqItem9.EqIndex = 8;
            eqItem9.Fc = ((uint)(0u));
            eqItem9.Gain = 0F;
            eqItem9.HoverImage = null;
            eqItem9.IsSelect = false;
            eqItem9.MouseState = WinCtls.ControlState.Normal;
            eqItem9.Name = "8";
            eqItem9.NorImage = null;
            eqItem9.Q = 0F;
            eqItem9.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem9.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem9.Rectangle")));
            eqItem9.SelectedHoverImage = null;
            eqItem9.SelectedImage = null;
            eqItem9.Tag = null;
            eqItem9.Text = "9";
            eqItem9.Type = ((byte)(0));
            this.Eq.EqItems.Add(eqItem1);
            this.Eq.EqItems.Add(eqItem2);
            this.Eq.EqItems.Add(eqItem3);
            this.Eq.EqItems.Add(eqItem4);
            this.Eq.EqItems.Add(eqItem5);
            this.Eq.EqItems.Add(eqItem6);
            this.Eq.EqItems.Add(eqItem7);
            this.Eq.EqItems.Add(eqItem8);
            this.Eq.EqItems.Add(eqItem9);
            this.Eq.EqItemSize = new System.Drawing.Size(16, 16);
            this.Eq.EqType = WinCtls.EqualizerList.OprateType.Normal;
            this.Eq.FcPlaces = ((byte)(0));
            this.Eq.FontColor = System.Drawing.SystemColors.ControlText;
            this.Eq.FormStyle = WinCtls.EqualizerList.EqStyle.Big;
            hlpItem1.BackColor = System.Drawing.Color.Gold;
            hlpItem1.Bypass = ((byte)(0));
            hlpItem1.Fc = ((ushort)(0));
            hlpItem1.HlpIndex = 0;
            hlpItem1.HorL = "H";
            hlpItem1.IsSelect = false;
            hlpItem1.MouseState = WinCtls.ControlState.Normal;
            hlpItem1.Name = "0_H";
            hlpItem1.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem1.Rectangle")));
            hlpItem1.Slope = ((byte)(0));
            hlpItem1.Tag = null;
            hlpItem1.Text = "H";
            hlpItem1.Type = ((byte)(0));
            hlpItem1.Visible = true;
            hlpItem2.BackColor = System.Drawing.Color.Gold;
            hlpItem2.Bypass = ((byte)(0));
            hlpItem2.Fc = ((ushort)(0));
            hlpItem2.HlpIndex = 0;
            hlpItem2.HorL = "L";
            hlpItem2.IsSelect = false;
            hlpItem2.MouseState = WinCtls.ControlState.Normal;
            hlpItem2.Name = "0_L";
            hlpItem2.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem2.Rectangle")));
            hlpItem2.Slope = ((byte)(0));
            hlpItem2.Tag = null;
            hlpItem2.Text = "L";
            hlpItem2.Type = ((byte)(0));
            hlpItem2.Visible = true;
            this.Eq.HlpItems.Add(hlpItem1);
            this.Eq.HlpItems.Add(hlpItem2);
            this.Eq.HlpItemSize = new System.Drawing.Size(18, 18);
            this.Eq.IsDrawText = false;
            this.Eq.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            this.Eq.ItemDiffColor = false;
            this.Eq.Location = new System.Drawing.Point(0, 0);
            this.Eq.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.Eq.MaxGain = 16;
            this.Eq.MaxTickGain = 18;
            this.Eq.MinGain = -16;
            this.Eq.MinTickGain = -18;
            this.Eq.Name = "Eq";
            this.Eq.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("Eq.PeqBtnColorList")));
            this.Eq.PeqCount = 9;
            this.Eq.SelectedHlpIndex = 0;
            this.Eq.SelectType = WinCtls.EqualizerList.Select.Normal;
            this.Eq.ShowDark = false;
            this.Eq.ShowLockMenu = false;
            this.Eq.ShowNum = 9;
            this.Eq.ShowPhase = false;
            this.Eq.Size = new System.Drawing.Size(1008, 398);
            this.Eq.SteptGain = 3;
            this.Eq.TabIndex = 1;
            this.Eq.TableBottom = 20F;
            this.Eq.TableLeft = 50F;
            this.Eq.TableRight = 15F;
            this.Eq.TableTop = 20F;
            this.Eq.TabStop = false;
            this.Eq.TextFont = new System.Drawing.Font("Arial", 8F);
            this.Eq.TickColor = System.Drawing.Color.White;
            this.Eq.TickStept = 2;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(245, 420);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(47, 12);
            this.myLable1.TabIndex = 2;
            this.myLable1.Text = "OUT 1：";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Out0
            // 
            this.Out0.Location = new System.Drawing.Point(298, 420);
            this.Out0.Name = "Out0";
            this.Out0.Size = new System.Drawing.Size(37, 12);
            this.Out0.TabIndex = 3;
            this.Out0.TabStop = false;
            // 
            // Out1
            // 
            this.Out1.Location = new System.Drawing.Point(440, 420);
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(37, 12);
            this.Out1.TabIndex = 5;
            this.Out1.TabStop = false;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Location = new System.Drawing.Point(387, 420);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(47, 12);
            this.myLable2.TabIndex = 4;
            this.myLable2.Text = "OUT 2：";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Out2
            // 
            this.Out2.Location = new System.Drawing.Point(582, 420);
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(37, 12);
            this.Out2.TabIndex = 7;
            this.Out2.TabStop = false;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Location = new System.Drawing.Point(529, 420);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(47, 12);
            this.myLable3.TabIndex = 6;
            this.myLable3.Text = "OUT 3：";
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Out3
            // 
            this.Out3.Location = new System.Drawing.Point(727, 420);
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(37, 12);
            this.Out3.TabIndex = 9;
            this.Out3.TabStop = false;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Location = new System.Drawing.Point(674, 420);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(47, 12);
            this.myLable4.TabIndex = 8;
            this.myLable4.Text = "OUT 4：";
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Frm008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.myLable4);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.myLable3);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.Out0);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.Eq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm008";
            this.Text = "Frm008";
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WinCtls.EqualizerList Eq;
        private WinCtls.MyLable myLable1;
        private System.Windows.Forms.PictureBox Out0;
        private System.Windows.Forms.PictureBox Out1;
        private WinCtls.MyLable myLable2;
        private System.Windows.Forms.PictureBox Out2;
        private WinCtls.MyLable myLable3;
        private System.Windows.Forms.PictureBox Out3;
        private WinCtls.MyLable myLable4;
    }
}
