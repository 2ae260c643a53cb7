namespace AppClient
{
    partial class Frm005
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

        #region -- Component Designer generated code --

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm005));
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
            this.Menu = new WinCtls.MyContextMenuStrip();
            this.cm_CopyOutFilters = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PasteOutFilters = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Eq = new System.Windows.Forms.Panel();
            this.myLable16 = new WinCtls.MyLable();
            this.myLable15 = new WinCtls.MyLable();
            this.myLable14 = new WinCtls.MyLable();
            this.myLable13 = new WinCtls.MyLable();
            this.myLable49 = new WinCtls.MyLable();
            this.myLable50 = new WinCtls.MyLable();
            this.myLable51 = new WinCtls.MyLable();
            this.myLable52 = new WinCtls.MyLable();
            this.myLable53 = new WinCtls.MyLable();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Reset = new WinCtls.MyBaseButton();
            this.btn_EqBypass = new WinCtls.MyBaseButton();
            this.btn_Bypass_L = new WinCtls.MyBaseButton();
            this.hlp_Type_L = new WinCtls.MyComboBox();
            this.myLable18 = new WinCtls.MyLable();
            this.txt_Freq_L = new WinCtls.MyUpDownText();
            this.btn_Bypass_H = new WinCtls.MyBaseButton();
            this.hlp_Type_H = new WinCtls.MyComboBox();
            this.myLable17 = new WinCtls.MyLable();
            this.txt_Freq_H = new WinCtls.MyUpDownText();
            this.myLine3 = new WinCtls.MyLine();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.myLable9 = new WinCtls.MyLable();
            this.myLable10 = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable12 = new WinCtls.MyLable();
            this.myLine2 = new WinCtls.MyLine();
            this.myLable6 = new WinCtls.MyLable();
            this.myLable5 = new WinCtls.MyLable();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.myLine1 = new WinCtls.MyLine();
            this.Eq = new WinCtls.EqualizerList();
            this.tm_Send = new WinCtls.MyTimer();
            this.tmHlp = new WinCtls.MyTimer();
            this.myLine4 = new WinCtls.MyLine();
            this.eqc_8 = new AppClient.EqControl();
            this.eqc_7 = new AppClient.EqControl();
            this.eqc_6 = new AppClient.EqControl();
            this.eqc_5 = new AppClient.EqControl();
            this.eqc_4 = new AppClient.EqControl();
            this.eqc_3 = new AppClient.EqControl();
            this.eqc_2 = new AppClient.EqControl();
            this.eqc_1 = new AppClient.EqControl();
            this.eqc_0 = new AppClient.EqControl();
            this.Menu.SuspendLayout();
            this.pnl_Eq.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine4)).BeginInit();
            this.SuspendLayout();
            this.Menu.Arrow = System.Drawing.Color.Black;
            this.Menu.Back = System.Drawing.Color.White;
            this.Menu.BackRadius = 4;
            this.Menu.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Menu.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Menu.Fore = System.Drawing.Color.Black;
            this.Menu.HoverFore = System.Drawing.Color.White;
            this.Menu.ItemAnamorphosis = true;
            this.Menu.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu.ItemBorderShow = true;
            this.Menu.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu.ItemRadius = 4;
            this.Menu.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_CopyOutFilters,
            this.cm_PasteOutFilters});
            this.Menu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu.Name = "Menu";
            this.Menu.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu.Size = new System.Drawing.Size(190, 48);
            this.Menu.TitleAnamorphosis = true;
            this.Menu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Menu.TitleRadius = 4;
            this.Menu.TitleRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu.Opening += new System.ComponentModel.CancelEventHandler(this.Menu_Opening);
            // 
            // cm_CopyOutFilters
            // 
            this.cm_CopyOutFilters.Name = "cm_CopyOutFilters";
            this.cm_CopyOutFilters.Size = new System.Drawing.Size(189, 22);
            this.cm_CopyOutFilters.Text = "Copy Output Filters";
            this.cm_CopyOutFilters.Click += new System.EventHandler(this.cm_CopyOutFilters_Click);
            // 
            // cm_PasteOutFilters
            // 
            this.cm_PasteOutFilters.Enabled = false;
            this.cm_PasteOutFilters.Name = "cm_PasteOutFilters";
            this.cm_PasteOutFilters.Size = new System.Drawing.Size(189, 22);
            this.cm_PasteOutFilters.Text = "Paste Output Filters";
            this.cm_PasteOutFilters.Click += new System.EventHandler(this.cm_PasteOutFilters_Click);
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Eq.Controls.Add(this.myLable16);
            this.pnl_Eq.Controls.Add(this.eqc_8);
            this.pnl_Eq.Controls.Add(this.myLable15);
            this.pnl_Eq.Controls.Add(this.eqc_7);
            this.pnl_Eq.Controls.Add(this.myLable14);
            this.pnl_Eq.Controls.Add(this.eqc_6);
            this.pnl_Eq.Controls.Add(this.myLable13);
            this.pnl_Eq.Controls.Add(this.eqc_5);
            this.pnl_Eq.Controls.Add(this.myLable49);
            this.pnl_Eq.Controls.Add(this.myLable50);
            this.pnl_Eq.Controls.Add(this.myLable51);
            this.pnl_Eq.Controls.Add(this.myLable52);
            this.pnl_Eq.Controls.Add(this.myLable53);
            this.pnl_Eq.Controls.Add(this.eqc_4);
            this.pnl_Eq.Controls.Add(this.eqc_3);
            this.pnl_Eq.Controls.Add(this.eqc_2);
            this.pnl_Eq.Controls.Add(this.eqc_1);
            this.pnl_Eq.Controls.Add(this.eqc_0);
            this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Eq.Location = new System.Drawing.Point(0, 262);
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Size = new System.Drawing.Size(1008, 156);
            this.pnl_Eq.TabIndex = 50;
            // 
            // myLable16
            // 
            this.myLable16.Location = new System.Drawing.Point(28, 129);
            this.myLable16.Name = "myLable16";
            this.myLable16.Size = new System.Drawing.Size(68, 22);
            this.myLable16.TabIndex = 53;
            this.myLable16.Text = "EQ9";
            this.myLable16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable16.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable15
            // 
            this.myLable15.Location = new System.Drawing.Point(557, 98);
            this.myLable15.Name = "myLable15";
            this.myLable15.Size = new System.Drawing.Size(68, 22);
            this.myLable15.TabIndex = 51;
            this.myLable15.Text = "EQ8";
            this.myLable15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable15.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable14
            // 
            this.myLable14.Location = new System.Drawing.Point(28, 98);
            this.myLable14.Name = "myLable14";
            this.myLable14.Size = new System.Drawing.Size(68, 22);
            this.myLable14.TabIndex = 49;
            this.myLable14.Text = "EQ7";
            this.myLable14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable14.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable13
            // 
            this.myLable13.Location = new System.Drawing.Point(557, 67);
            this.myLable13.Name = "myLable13";
            this.myLable13.Size = new System.Drawing.Size(68, 22);
            this.myLable13.TabIndex = 47;
            this.myLable13.Text = "EQ6";
            this.myLable13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable13.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable49
            // 
            this.myLable49.Location = new System.Drawing.Point(28, 67);
            this.myLable49.Name = "myLable49";
            this.myLable49.Size = new System.Drawing.Size(68, 22);
            this.myLable49.TabIndex = 45;
            this.myLable49.Text = "EQ5";
            this.myLable49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable49.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable50
            // 
            this.myLable50.Location = new System.Drawing.Point(557, 36);
            this.myLable50.Name = "myLable50";
            this.myLable50.Size = new System.Drawing.Size(68, 22);
            this.myLable50.TabIndex = 44;
            this.myLable50.Text = "EQ4";
            this.myLable50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable50.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable51
            // 
            this.myLable51.Location = new System.Drawing.Point(28, 36);
            this.myLable51.Name = "myLable51";
            this.myLable51.Size = new System.Drawing.Size(68, 22);
            this.myLable51.TabIndex = 43;
            this.myLable51.Text = "EQ3";
            this.myLable51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable51.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable52
            // 
            this.myLable52.Location = new System.Drawing.Point(557, 5);
            this.myLable52.Name = "myLable52";
            this.myLable52.Size = new System.Drawing.Size(68, 22);
            this.myLable52.TabIndex = 42;
            this.myLable52.Text = "EQ2";
            this.myLable52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable52.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable53
            // 
            this.myLable53.Location = new System.Drawing.Point(28, 5);
            this.myLable53.Name = "myLable53";
            this.myLable53.Size = new System.Drawing.Size(68, 22);
            this.myLable53.TabIndex = 41;
            this.myLable53.Text = "EQ1";
            this.myLable53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable53.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.myLine4);
            this.panel1.Controls.Add(this.btn_Reset);
            this.panel1.Controls.Add(this.btn_EqBypass);
            this.panel1.Controls.Add(this.btn_Bypass_L);
            this.panel1.Controls.Add(this.hlp_Type_L);
            this.panel1.Controls.Add(this.myLable18);
            this.panel1.Controls.Add(this.txt_Freq_L);
            this.panel1.Controls.Add(this.btn_Bypass_H);
            this.panel1.Controls.Add(this.hlp_Type_H);
            this.panel1.Controls.Add(this.myLable17);
            this.panel1.Controls.Add(this.txt_Freq_H);
            this.panel1.Controls.Add(this.myLine3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 418);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 42);
            this.panel1.TabIndex = 51;
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(143, 14);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Radius = 1;
            this.btn_Reset.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Reset.ShowNice = true;
            this.btn_Reset.Size = new System.Drawing.Size(70, 23);
            this.btn_Reset.TabIndex = 65;
            this.btn_Reset.TabStop = false;
            this.btn_Reset.Text = "EQ RESET";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_EqBypass
            // 
            this.btn_EqBypass.Location = new System.Drawing.Point(53, 14);
            this.btn_EqBypass.Name = "btn_EqBypass";
            this.btn_EqBypass.Radius = 1;
            this.btn_EqBypass.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_EqBypass.ShowNice = true;
            this.btn_EqBypass.Size = new System.Drawing.Size(70, 23);
            this.btn_EqBypass.TabIndex = 64;
            this.btn_EqBypass.TabStop = false;
            this.btn_EqBypass.Text = "EQ BYPASS";
            this.btn_EqBypass.UseVisualStyleBackColor = true;
            this.btn_EqBypass.Click += new System.EventHandler(this.btn_EqBypass_Click);
            // 
            // btn_Bypass_L
            // 
            this.btn_Bypass_L.Location = new System.Drawing.Point(905, 12);
            this.btn_Bypass_L.Name = "btn_Bypass_L";
            this.btn_Bypass_L.Radius = 1;
            this.btn_Bypass_L.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Bypass_L.Size = new System.Drawing.Size(60, 24);
            this.btn_Bypass_L.TabIndex = 63;
            this.btn_Bypass_L.Text = "ON";
            this.btn_Bypass_L.UseVisualStyleBackColor = true;
            this.btn_Bypass_L.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // hlp_Type_L
            // 
            this.hlp_Type_L.BackColor = System.Drawing.Color.Transparent;
            this.hlp_Type_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hlp_Type_L.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlp_Type_L.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.Integer;
            this.hlp_Type_L.ItemHeight = 21;
            this.hlp_Type_L.Items = new string[0];
            this.hlp_Type_L.ItemWidth = 123;
            this.hlp_Type_L.Lines = new string[0];
            this.hlp_Type_L.Location = new System.Drawing.Point(777, 12);
            this.hlp_Type_L.MaxLength = 32767;
            this.hlp_Type_L.MinimumSize = new System.Drawing.Size(20, 24);
            this.hlp_Type_L.Name = "hlp_Type_L";
            this.hlp_Type_L.ReadOnly = true;
            this.hlp_Type_L.SelectedIndex = -1;
            this.hlp_Type_L.Size = new System.Drawing.Size(123, 24);
            this.hlp_Type_L.TabIndex = 62;
            this.hlp_Type_L.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.hlp_Type_L.WaterColor = System.Drawing.Color.DarkGray;
            this.hlp_Type_L.WaterText = "";
            this.hlp_Type_L.SelectIdChanged += new System.EventHandler(this.hlp_Type_SelectIdChanged);
            // 
            // myLable18
            // 
            this.myLable18.Location = new System.Drawing.Point(628, 13);
            this.myLable18.Name = "myLable18";
            this.myLable18.Size = new System.Drawing.Size(68, 22);
            this.myLable18.TabIndex = 60;
            this.myLable18.Text = "LPF";
            this.myLable18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable18.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // txt_Freq_L
            // 
            this.txt_Freq_L.BackColor = System.Drawing.Color.Transparent;
            this.txt_Freq_L.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Freq_L.Increment = 1F;
            this.txt_Freq_L.Location = new System.Drawing.Point(703, 12);
            this.txt_Freq_L.MaxValue = 20000F;
            this.txt_Freq_L.MinValue = 20F;
            this.txt_Freq_L.Name = "txt_Freq_L";
            this.txt_Freq_L.Places = 2;
            this.txt_Freq_L.ReadOnly = false;
            this.txt_Freq_L.ShowDownButton = false;
            this.txt_Freq_L.ShowUpDown = false;
            this.txt_Freq_L.Size = new System.Drawing.Size(71, 25);
            this.txt_Freq_L.TabIndex = 61;
            this.txt_Freq_L.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Freq_L.Unit = "Hz";
            this.txt_Freq_L.Value = 20F;
            this.txt_Freq_L.ValueChanged += new System.EventHandler(this.txt_Freq_ValueChanged);
            // 
            // btn_Bypass_H
            // 
            this.btn_Bypass_H.Location = new System.Drawing.Point(534, 12);
            this.btn_Bypass_H.Name = "btn_Bypass_H";
            this.btn_Bypass_H.Radius = 1;
            this.btn_Bypass_H.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Bypass_H.Size = new System.Drawing.Size(60, 24);
            this.btn_Bypass_H.TabIndex = 58;
            this.btn_Bypass_H.Text = "ON";
            this.btn_Bypass_H.UseVisualStyleBackColor = true;
            this.btn_Bypass_H.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // hlp_Type_H
            // 
            this.hlp_Type_H.BackColor = System.Drawing.Color.Transparent;
            this.hlp_Type_H.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hlp_Type_H.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hlp_Type_H.InputTypeSet = WinCtls.MyBaseTextBox.Inputtype.Integer;
            this.hlp_Type_H.ItemHeight = 21;
            this.hlp_Type_H.Items = new string[0];
            this.hlp_Type_H.ItemWidth = 123;
            this.hlp_Type_H.Lines = new string[0];
            this.hlp_Type_H.Location = new System.Drawing.Point(406, 12);
            this.hlp_Type_H.MaxLength = 32767;
            this.hlp_Type_H.MinimumSize = new System.Drawing.Size(20, 24);
            this.hlp_Type_H.Name = "hlp_Type_H";
            this.hlp_Type_H.ReadOnly = true;
            this.hlp_Type_H.SelectedIndex = -1;
            this.hlp_Type_H.Size = new System.Drawing.Size(123, 24);
            this.hlp_Type_H.TabIndex = 57;
            this.hlp_Type_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.hlp_Type_H.WaterColor = System.Drawing.Color.DarkGray;
            this.hlp_Type_H.WaterText = "";
            this.hlp_Type_H.SelectIdChanged += new System.EventHandler(this.hlp_Type_SelectIdChanged);
            // 
            // myLable17
            // 
            this.myLable17.Location = new System.Drawing.Point(257, 13);
            this.myLable17.Name = "myLable17";
            this.myLable17.Size = new System.Drawing.Size(68, 22);
            this.myLable17.TabIndex = 54;
            this.myLable17.Text = "HPF";
            this.myLable17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable17.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // txt_Freq_H
            // 
            this.txt_Freq_H.BackColor = System.Drawing.Color.Transparent;
            this.txt_Freq_H.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Freq_H.Increment = 1F;
            this.txt_Freq_H.Location = new System.Drawing.Point(332, 12);
            this.txt_Freq_H.MaxValue = 20000F;
            this.txt_Freq_H.MinValue = 20F;
            this.txt_Freq_H.Name = "txt_Freq_H";
            this.txt_Freq_H.Places = 2;
            this.txt_Freq_H.ReadOnly = false;
            this.txt_Freq_H.ShowDownButton = false;
            this.txt_Freq_H.ShowUpDown = false;
            this.txt_Freq_H.Size = new System.Drawing.Size(71, 25);
            this.txt_Freq_H.TabIndex = 56;
            this.txt_Freq_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Freq_H.Unit = "Hz";
            this.txt_Freq_H.Value = 20F;
            this.txt_Freq_H.ValueChanged += new System.EventHandler(this.txt_Freq_ValueChanged);
            // 
            // myLine3
            // 
            this.myLine3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLine3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLine3.Location = new System.Drawing.Point(0, 0);
            this.myLine3.Name = "myLine3";
            this.myLine3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine3.Size = new System.Drawing.Size(1008, 10);
            this.myLine3.TabIndex = 59;
            this.myLine3.TabStop = false;
            // 
            // myLable7
            // 
            this.myLable7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable7.Location = new System.Drawing.Point(900, 225);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(62, 22);
            this.myLable7.TabIndex = 49;
            this.myLable7.Text = "BYPASS";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable8.Location = new System.Drawing.Point(836, 225);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(57, 22);
            this.myLable8.TabIndex = 48;
            this.myLable8.Text = "GAIN";
            this.myLable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable9.Location = new System.Drawing.Point(775, 224);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(57, 22);
            this.myLable9.TabIndex = 47;
            this.myLable9.Text = "Q";
            this.myLable9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable9.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable10.Location = new System.Drawing.Point(703, 224);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(68, 22);
            this.myLable10.TabIndex = 46;
            this.myLable10.Text = "FREQ";
            this.myLable10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable11
            // 
            this.myLable11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable11.Location = new System.Drawing.Point(626, 224);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(71, 22);
            this.myLable11.TabIndex = 45;
            this.myLable11.Text = "TYPE";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable11.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable12
            // 
            this.myLable12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable12.Location = new System.Drawing.Point(560, 224);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(68, 22);
            this.myLable12.TabIndex = 44;
            this.myLable12.Text = "NO.";
            this.myLable12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable12.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLine2
            // 
            this.myLine2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLine2.Location = new System.Drawing.Point(561, 248);
            this.myLine2.Name = "myLine2";
            this.myLine2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine2.Size = new System.Drawing.Size(419, 10);
            this.myLine2.TabIndex = 43;
            this.myLine2.TabStop = false;
            // 
            // myLable6
            // 
            this.myLable6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable6.Location = new System.Drawing.Point(375, 224);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(62, 22);
            this.myLable6.TabIndex = 42;
            this.myLable6.Text = "BYPASS";
            this.myLable6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable5.Location = new System.Drawing.Point(312, 224);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(57, 22);
            this.myLable5.TabIndex = 41;
            this.myLable5.Text = "GAIN";
            this.myLable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable4.Location = new System.Drawing.Point(249, 224);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(57, 22);
            this.myLable4.TabIndex = 40;
            this.myLable4.Text = "Q";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable3.Location = new System.Drawing.Point(175, 224);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(68, 22);
            this.myLable3.TabIndex = 39;
            this.myLable3.Text = "FREQ";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.Location = new System.Drawing.Point(98, 224);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(71, 22);
            this.myLable2.TabIndex = 38;
            this.myLable2.Text = "TYPE";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.Location = new System.Drawing.Point(29, 224);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(68, 22);
            this.myLable1.TabIndex = 37;
            this.myLable1.Text = "NO.";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLine1
            // 
            this.myLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLine1.Location = new System.Drawing.Point(31, 248);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine1.Size = new System.Drawing.Size(419, 10);
            this.myLine1.TabIndex = 36;
            this.myLine1.TabStop = false;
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
            eqItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem1.Bypass = ((byte)(0));
            eqItem1.EqIndex = 0;
            eqItem1.Fc = 0U;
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
            eqItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem2.Bypass = ((byte)(0));
            eqItem2.EqIndex = 1;
            eqItem2.Fc = 0U;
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
            eqItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem3.Bypass = ((byte)(0));
            eqItem3.EqIndex = 2;
            eqItem3.Fc = 0U;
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
            eqItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem4.Bypass = ((byte)(0));
            eqItem4.EqIndex = 3;
            eqItem4.Fc = 0U;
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
            eqItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem5.Bypass = ((byte)(0));
            eqItem5.EqIndex = 4;
            eqItem5.Fc = 0U;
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
            eqItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem6.Bypass = ((byte)(0));
            eqItem6.EqIndex = 5;
            eqItem6.Fc = 0U;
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
            eqItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem7.Bypass = ((byte)(0));
            eqItem7.EqIndex = 6;
            eqItem7.Fc = 0U;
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
            eqItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem8.Bypass = ((byte)(0));
            eqItem8.EqIndex = 7;
            eqItem8.Fc = 0U;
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
            eqItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem9.Bypass = ((byte)(0));
            eqItem9.EqIndex = 8;
            eqItem9.Fc = 0U;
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
            this.Eq.EqType = WinCtls.EqualizerList.OprateType.Level;
            this.Eq.FcPlaces = ((byte)(0));
            this.Eq.FontColor = System.Drawing.SystemColors.ControlText;
            this.Eq.FormStyle = WinCtls.EqualizerList.EqStyle.SHL;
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
            this.Eq.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            this.Eq.ItemDiffColor = false;
            this.Eq.Location = new System.Drawing.Point(2, 0);
            this.Eq.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.Eq.MaxGain = 16;
            this.Eq.MaxTickGain = 18;
            this.Eq.MinGain = -16;
            this.Eq.MinTickGain = -18;
            this.Eq.Name = "Eq";
            this.Eq.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("Eq.PeqBtnColorList")));
            this.Eq.PeqCount = 9;
            this.Eq.SelectedHlpIndex = 0;
            this.Eq.SelectType = WinCtls.EqualizerList.Select.None;
            this.Eq.ShowDark = true;
            this.Eq.ShowLockMenu = false;
            this.Eq.ShowNum = 9;
            this.Eq.ShowPhase = false;
            this.Eq.Size = new System.Drawing.Size(1005, 223);
            this.Eq.SteptGain = 3;
            this.Eq.TabIndex = 0;
            this.Eq.TableBottom = 20F;
            this.Eq.TableLeft = 35F;
            this.Eq.TableRight = 10F;
            this.Eq.TableTop = 10F;
            this.Eq.TabStop = false;
            this.Eq.Text = "IN A";
            this.Eq.TextFont = new System.Drawing.Font("Arial", 8F);
            this.Eq.TickColor = System.Drawing.Color.White;
            this.Eq.TickStept = 2;
            this.Eq.PeqMoved += new System.EventHandler(this.Eq_PeqMoved);
            this.Eq.HlpMoved += new System.EventHandler(this.Eq_HlpMoved);
            this.Eq.EqPressed += new System.EventHandler(this.Eq_EqPressed);
            this.Eq.HlpMouseUp += new System.EventHandler(this.Eq_HlpMouseUp);
            this.Eq.EqMouseUp += new System.EventHandler(this.Eq_EqMouseUp);
            this.Eq.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Eq_MouseUp);
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = null;
            this.tm_Send.Interval = 200D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // tmHlp
            // 
            this.tmHlp.Channel = null;
            this.tmHlp.EqIndex = 0;
            this.tmHlp.HlpfType = null;
            this.tmHlp.Interval = 200D;
            this.tmHlp.SynchronizingObject = this;
            this.tmHlp.Tag = null;
            // 
            // myLine4
            // 
            this.myLine4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLine4.Location = new System.Drawing.Point(241, 10);
            this.myLine4.Name = "myLine4";
            this.myLine4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myLine4.Size = new System.Drawing.Size(10, 30);
            this.myLine4.TabIndex = 54;
            this.myLine4.TabStop = false;
            // 
            // eqc_8
            // 
            this.eqc_8.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_8.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_8.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_8.ByPassValue = 0;
            this.eqc_8.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_8.EqIndex = 8;
            this.eqc_8.FreqValue = 20F;
            this.eqc_8.GainIncrement = 0.1F;
            this.eqc_8.GainValue = 0F;
            this.eqc_8.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_8.Location = new System.Drawing.Point(83, 129);
            this.eqc_8.Name = "eqc_8";
            this.eqc_8.QIncrement = 0.1F;
            this.eqc_8.QValue = 0.3F;
            this.eqc_8.ShowBtnBorder = true;
            this.eqc_8.Size = new System.Drawing.Size(353, 25);
            this.eqc_8.TabIndex = 52;
            this.eqc_8.TBoxWidth = 75;
            this.eqc_8.Text = "eqControl5";
            this.eqc_8.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_8.TypeValue = 0;
            // 
            // eqc_7
            // 
            this.eqc_7.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_7.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_7.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_7.ByPassValue = 0;
            this.eqc_7.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_7.EqIndex = 7;
            this.eqc_7.FreqValue = 20F;
            this.eqc_7.GainIncrement = 0.1F;
            this.eqc_7.GainValue = 0F;
            this.eqc_7.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_7.Location = new System.Drawing.Point(612, 98);
            this.eqc_7.Name = "eqc_7";
            this.eqc_7.QIncrement = 0.1F;
            this.eqc_7.QValue = 0.3F;
            this.eqc_7.ShowBtnBorder = true;
            this.eqc_7.Size = new System.Drawing.Size(353, 25);
            this.eqc_7.TabIndex = 50;
            this.eqc_7.TBoxWidth = 75;
            this.eqc_7.Text = "eqControl5";
            this.eqc_7.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_7.TypeValue = 0;
            // 
            // eqc_6
            // 
            this.eqc_6.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_6.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_6.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_6.ByPassValue = 0;
            this.eqc_6.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_6.EqIndex = 6;
            this.eqc_6.FreqValue = 20F;
            this.eqc_6.GainIncrement = 0.1F;
            this.eqc_6.GainValue = 0F;
            this.eqc_6.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_6.Location = new System.Drawing.Point(83, 98);
            this.eqc_6.Name = "eqc_6";
            this.eqc_6.QIncrement = 0.1F;
            this.eqc_6.QValue = 0.3F;
            this.eqc_6.ShowBtnBorder = true;
            this.eqc_6.Size = new System.Drawing.Size(353, 25);
            this.eqc_6.TabIndex = 48;
            this.eqc_6.TBoxWidth = 75;
            this.eqc_6.Text = "eqControl5";
            this.eqc_6.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_6.TypeValue = 0;
            // 
            // eqc_5
            // 
            this.eqc_5.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_5.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_5.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_5.ByPassValue = 0;
            this.eqc_5.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_5.EqIndex = 5;
            this.eqc_5.FreqValue = 20F;
            this.eqc_5.GainIncrement = 0.1F;
            this.eqc_5.GainValue = 0F;
            this.eqc_5.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_5.Location = new System.Drawing.Point(612, 67);
            this.eqc_5.Name = "eqc_5";
            this.eqc_5.QIncrement = 0.1F;
            this.eqc_5.QValue = 0.3F;
            this.eqc_5.ShowBtnBorder = true;
            this.eqc_5.Size = new System.Drawing.Size(353, 25);
            this.eqc_5.TabIndex = 46;
            this.eqc_5.TBoxWidth = 75;
            this.eqc_5.Text = "eqControl5";
            this.eqc_5.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_5.TypeValue = 0;
            // 
            // eqc_4
            // 
            this.eqc_4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_4.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_4.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_4.ByPassValue = 0;
            this.eqc_4.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_4.EqIndex = 4;
            this.eqc_4.FreqValue = 20F;
            this.eqc_4.GainIncrement = 0.1F;
            this.eqc_4.GainValue = 0F;
            this.eqc_4.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_4.Location = new System.Drawing.Point(83, 67);
            this.eqc_4.Name = "eqc_4";
            this.eqc_4.QIncrement = 0.1F;
            this.eqc_4.QValue = 0.3F;
            this.eqc_4.ShowBtnBorder = true;
            this.eqc_4.Size = new System.Drawing.Size(353, 25);
            this.eqc_4.TabIndex = 40;
            this.eqc_4.TBoxWidth = 75;
            this.eqc_4.Text = "eqControl5";
            this.eqc_4.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_4.TypeValue = 0;
            // 
            // eqc_3
            // 
            this.eqc_3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_3.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_3.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_3.ByPassValue = 0;
            this.eqc_3.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_3.EqIndex = 3;
            this.eqc_3.FreqValue = 20F;
            this.eqc_3.GainIncrement = 0.1F;
            this.eqc_3.GainValue = 0F;
            this.eqc_3.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_3.Location = new System.Drawing.Point(612, 36);
            this.eqc_3.Name = "eqc_3";
            this.eqc_3.QIncrement = 0.1F;
            this.eqc_3.QValue = 0.3F;
            this.eqc_3.ShowBtnBorder = true;
            this.eqc_3.ShowUpDown = false;
            this.eqc_3.Size = new System.Drawing.Size(353, 25);
            this.eqc_3.TabIndex = 39;
            this.eqc_3.TBoxWidth = 75;
            this.eqc_3.Text = "eqControl6";
            this.eqc_3.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_3.TypeValue = 0;
            // 
            // eqc_2
            // 
            this.eqc_2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_2.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_2.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_2.ByPassValue = 0;
            this.eqc_2.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_2.EqIndex = 2;
            this.eqc_2.FreqValue = 20F;
            this.eqc_2.GainIncrement = 0.1F;
            this.eqc_2.GainValue = 0F;
            this.eqc_2.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_2.Location = new System.Drawing.Point(83, 36);
            this.eqc_2.Name = "eqc_2";
            this.eqc_2.QIncrement = 0.1F;
            this.eqc_2.QValue = 0.3F;
            this.eqc_2.ShowBtnBorder = true;
            this.eqc_2.Size = new System.Drawing.Size(353, 25);
            this.eqc_2.TabIndex = 38;
            this.eqc_2.TBoxWidth = 75;
            this.eqc_2.Text = "eqControl4";
            this.eqc_2.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_2.TypeValue = 0;
            // 
            // eqc_1
            // 
            this.eqc_1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_1.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_1.ByPassValue = 0;
            this.eqc_1.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_1.EqIndex = 1;
            this.eqc_1.FreqValue = 20F;
            this.eqc_1.GainIncrement = 0.1F;
            this.eqc_1.GainValue = 0F;
            this.eqc_1.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_1.Location = new System.Drawing.Point(612, 5);
            this.eqc_1.Name = "eqc_1";
            this.eqc_1.QIncrement = 0.1F;
            this.eqc_1.QValue = 0.3F;
            this.eqc_1.ShowBtnBorder = true;
            this.eqc_1.Size = new System.Drawing.Size(353, 25);
            this.eqc_1.TabIndex = 37;
            this.eqc_1.TBoxWidth = 75;
            this.eqc_1.Text = "eqControl1";
            this.eqc_1.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_1.TypeValue = 0;
            // 
            // eqc_0
            // 
            this.eqc_0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_0.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_0.ByPassValue = 0;
            this.eqc_0.ChangeValue = AppClient.EqControl.ValueType.Type;
            this.eqc_0.EqIndex = 0;
            this.eqc_0.FreqValue = 20F;
            this.eqc_0.GainIncrement = 0.1F;
            this.eqc_0.GainValue = 0F;
            this.eqc_0.HLSLVStep = AppClient.EqControl.SLVStep.One;
            this.eqc_0.Location = new System.Drawing.Point(83, 5);
            this.eqc_0.Name = "eqc_0";
            this.eqc_0.QIncrement = 0.1F;
            this.eqc_0.QValue = 0.3F;
            this.eqc_0.ShowBtnBorder = true;
            this.eqc_0.Size = new System.Drawing.Size(353, 25);
            this.eqc_0.TabIndex = 36;
            this.eqc_0.TBoxWidth = 75;
            this.eqc_0.Text = "eqControl2";
            this.eqc_0.TypeItems = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.eqc_0.TypeValue = 0;
            // 
            // Frm005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.pnl_Eq);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myLable7);
            this.Controls.Add(this.myLable8);
            this.Controls.Add(this.myLable9);
            this.Controls.Add(this.myLable10);
            this.Controls.Add(this.myLable11);
            this.Controls.Add(this.myLable12);
            this.Controls.Add(this.myLine2);
            this.Controls.Add(this.myLable6);
            this.Controls.Add(this.myLable5);
            this.Controls.Add(this.myLable4);
            this.Controls.Add(this.myLable3);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.myLine1);
            this.Controls.Add(this.Eq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm005";
            this.Text = "Frm001";
            this.Menu.ResumeLayout(false);
            this.pnl_Eq.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
