namespace AppClient
{
    partial class Frm002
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            WinCtls.EqItem eqItem11 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem12 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem13 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem14 = new WinCtls.EqItem();
            WinCtls.EqItem eqItem15 = new WinCtls.EqItem();
            WinCtls.HlpItem hlpItem5 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem6 = new WinCtls.HlpItem();
            this.Menu = new WinCtls.MyContextMenuStrip();
            this.cm_CopyInFilters = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PasteInFilters = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Eq = new System.Windows.Forms.Panel();
            this.myLable49 = new WinCtls.MyLable();
            this.myLable50 = new WinCtls.MyLable();
            this.myLable51 = new WinCtls.MyLable();
            this.myLable52 = new WinCtls.MyLable();
            this.myLable53 = new WinCtls.MyLable();
            this.eqc_4 = new EqControl();
            this.eqc_3 = new EqControl();
            this.eqc_2 = new EqControl();
            this.eqc_1 = new EqControl();
            this.eqc_0 = new EqControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Reset = new WinCtls.MyBaseButton();
            this.btn_EqBypass = new WinCtls.MyBaseButton();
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
            this.Menu.SuspendLayout();
            this.pnl_Eq.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // Menu
            // 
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
            this.cm_CopyInFilters,
            this.cm_PasteInFilters});
            this.Menu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu.Name = "Menu";
            this.Menu.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu.Size = new System.Drawing.Size(180, 48);
            this.Menu.TitleAnamorphosis = true;
            this.Menu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Menu.TitleRadius = 4;
            this.Menu.TitleRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu.Opening += new System.ComponentModel.CancelEventHandler(this.Menu_Opening);
            // 
            // cm_CopyInFilters
            // 
            this.cm_CopyInFilters.Name = "cm_CopyInFilters";
            this.cm_CopyInFilters.Size = new System.Drawing.Size(179, 22);
            this.cm_CopyInFilters.Text = "Copy Input Filters";
            this.cm_CopyInFilters.Click += new System.EventHandler(this.cm_CopyInFilters_Click);
            // 
            // cm_PasteInFilters
            // 
            this.cm_PasteInFilters.Enabled = false;
            this.cm_PasteInFilters.Name = "cm_PasteInFilters";
            this.cm_PasteInFilters.Size = new System.Drawing.Size(179, 22);
            this.cm_PasteInFilters.Text = "Paste Input Filters";
            this.cm_PasteInFilters.Click += new System.EventHandler(this.cm_PasteInFilters_Click);
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.BackColor = System.Drawing.Color.Transparent;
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
            // myLable49
            // 
            this.myLable49.Location = new System.Drawing.Point(28, 69);
            this.myLable49.Name = "myLable49";
            this.myLable49.Size = new System.Drawing.Size(68, 22);
            this.myLable49.TabIndex = 45;
            this.myLable49.Text = "EQ5";
            this.myLable49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable49.TextStyle = WinCtls.TextStyle.Nomal;
            // 
            // myLable50
            // 
            this.myLable50.Location = new System.Drawing.Point(557, 38);
            this.myLable50.Name = "myLable50";
            this.myLable50.Size = new System.Drawing.Size(68, 22);
            this.myLable50.TabIndex = 44;
            this.myLable50.Text = "EQ4";
            this.myLable50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable50.TextStyle = WinCtls.TextStyle.Nomal;
            // 
            // myLable51
            // 
            this.myLable51.Location = new System.Drawing.Point(28, 38);
            this.myLable51.Name = "myLable51";
            this.myLable51.Size = new System.Drawing.Size(68, 22);
            this.myLable51.TabIndex = 43;
            this.myLable51.Text = "EQ3";
            this.myLable51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable51.TextStyle = WinCtls.TextStyle.Nomal;
            // 
            // myLable52
            // 
            this.myLable52.Location = new System.Drawing.Point(557, 7);
            this.myLable52.Name = "myLable52";
            this.myLable52.Size = new System.Drawing.Size(68, 22);
            this.myLable52.TabIndex = 42;
            this.myLable52.Text = "EQ2";
            this.myLable52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable52.TextStyle = WinCtls.TextStyle.Nomal;
            // 
            // myLable53
            // 
            this.myLable53.Location = new System.Drawing.Point(28, 7);
            this.myLable53.Name = "myLable53";
            this.myLable53.Size = new System.Drawing.Size(68, 22);
            this.myLable53.TabIndex = 41;
            this.myLable53.Text = "EQ1";
            this.myLable53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable53.TextStyle = WinCtls.TextStyle.Nomal;
            // 
            // eqc_4
            // 
            this.eqc_4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_4.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_4.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_4.ByPassValue = ((byte)(0));
            this.eqc_4.ChangeValue = EqControl.ValueType.Type;
            this.eqc_4.EqIndex = 4;
            this.eqc_4.FreqValue = 20F;
            this.eqc_4.GainIncrement = 0.1F;
            this.eqc_4.GainValue = 0F;
            this.eqc_4.HLSLVStep = EqControl.SLVStep.One;
            this.eqc_4.Location = new System.Drawing.Point(83, 69);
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
            this.eqc_4.TypeValue = ((byte)(0));
            // 
            // eqc_3
            // 
            this.eqc_3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_3.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_3.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_3.ByPassValue = ((byte)(0));
            this.eqc_3.ChangeValue = EqControl.ValueType.Type;
            this.eqc_3.EqIndex = 3;
            this.eqc_3.FreqValue = 20F;
            this.eqc_3.GainIncrement = 0.1F;
            this.eqc_3.GainValue = 0F;
            this.eqc_3.HLSLVStep = EqControl.SLVStep.One;
            this.eqc_3.Location = new System.Drawing.Point(612, 38);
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
            this.eqc_3.TypeValue = ((byte)(0));
            // 
            // eqc_2
            // 
            this.eqc_2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_2.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_2.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_2.ByPassValue = ((byte)(0));
            this.eqc_2.ChangeValue = EqControl.ValueType.Type;
            this.eqc_2.EqIndex = 2;
            this.eqc_2.FreqValue = 20F;
            this.eqc_2.GainIncrement = 0.1F;
            this.eqc_2.GainValue = 0F;
            this.eqc_2.HLSLVStep = EqControl.SLVStep.One;
            this.eqc_2.Location = new System.Drawing.Point(83, 38);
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
            this.eqc_2.TypeValue = ((byte)(0));
            // 
            // eqc_1
            // 
            this.eqc_1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_1.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_1.ByPassValue = ((byte)(0));
            this.eqc_1.ChangeValue = EqControl.ValueType.Type;
            this.eqc_1.EqIndex = 1;
            this.eqc_1.FreqValue = 20F;
            this.eqc_1.GainIncrement = 0.1F;
            this.eqc_1.GainValue = 0F;
            this.eqc_1.HLSLVStep = EqControl.SLVStep.One;
            this.eqc_1.Location = new System.Drawing.Point(612, 7);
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
            this.eqc_1.TypeValue = ((byte)(0));
            // 
            // eqc_0
            // 
            this.eqc_0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.eqc_0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqc_0.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.eqc_0.ByPassValue = ((byte)(0));
            this.eqc_0.ChangeValue = EqControl.ValueType.Type;
            this.eqc_0.EqIndex = 0;
            this.eqc_0.FreqValue = 20F;
            this.eqc_0.GainIncrement = 0.1F;
            this.eqc_0.GainValue = 0F;
            this.eqc_0.HLSLVStep = EqControl.SLVStep.One;
            this.eqc_0.Location = new System.Drawing.Point(83, 7);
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
            this.eqc_0.TypeValue = ((byte)(0));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Reset);
            this.panel1.Controls.Add(this.btn_EqBypass);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 418);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 42);
            this.panel1.TabIndex = 52;
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(143, 13);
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
            this.btn_EqBypass.Location = new System.Drawing.Point(53, 13);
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
            // myLable7
            // 
            this.myLable7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable7.Location = new System.Drawing.Point(900, 224);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(62, 22);
            this.myLable7.TabIndex = 49;
            this.myLable7.Text = "BYPASS";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable7.TextStyle = WinCtls.TextStyle.Nomal;
            // 
            // myLable8
            // 
            this.myLable8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable8.Location = new System.Drawing.Point(836, 224);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(57, 22);
            this.myLable8.TabIndex = 48;
            this.myLable8.Text = "GAIN";
            this.myLable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable8.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable9.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable10.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable11.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable12.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable6.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable5.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable4.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable3.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable2.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.myLable1.TextStyle = WinCtls.TextStyle.Nomal;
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
            this.Eq.DecCount = ((byte)(12));
            eqItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem11.Bypass = ((byte)(0));
            eqItem11.EqIndex = 0;
            eqItem11.Fc = ((uint)(0u));
            eqItem11.Gain = 0F;
            eqItem11.HoverImage = null;
            eqItem11.IsSelect = false;
            eqItem11.MouseState = WinCtls.ControlState.Normal;
            eqItem11.Name = "0";
            eqItem11.NorImage = null;
            eqItem11.Q = 0F;
            eqItem11.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem11.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem11.Rectangle")));
            eqItem11.SelectedHoverImage = null;
            eqItem11.SelectedImage = null;
            eqItem11.Tag = null;
            eqItem11.Text = "1";
            eqItem11.Type = ((byte)(0));
            eqItem12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem12.Bypass = ((byte)(0));
            eqItem12.EqIndex = 1;
            eqItem12.Fc = ((uint)(0u));
            eqItem12.Gain = 0F;
            eqItem12.HoverImage = null;
            eqItem12.IsSelect = false;
            eqItem12.MouseState = WinCtls.ControlState.Normal;
            eqItem12.Name = "1";
            eqItem12.NorImage = null;
            eqItem12.Q = 0F;
            eqItem12.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem12.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem12.Rectangle")));
            eqItem12.SelectedHoverImage = null;
            eqItem12.SelectedImage = null;
            eqItem12.Tag = null;
            eqItem12.Text = "2";
            eqItem12.Type = ((byte)(0));
            eqItem13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem13.Bypass = ((byte)(0));
            eqItem13.EqIndex = 2;
            eqItem13.Fc = ((uint)(0u));
            eqItem13.Gain = 0F;
            eqItem13.HoverImage = null;
            eqItem13.IsSelect = false;
            eqItem13.MouseState = WinCtls.ControlState.Normal;
            eqItem13.Name = "2";
            eqItem13.NorImage = null;
            eqItem13.Q = 0F;
            eqItem13.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem13.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem13.Rectangle")));
            eqItem13.SelectedHoverImage = null;
            eqItem13.SelectedImage = null;
            eqItem13.Tag = null;
            eqItem13.Text = "3";
            eqItem13.Type = ((byte)(0));
            eqItem14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem14.Bypass = ((byte)(0));
            eqItem14.EqIndex = 3;
            eqItem14.Fc = ((uint)(0u));
            eqItem14.Gain = 0F;
            eqItem14.HoverImage = null;
            eqItem14.IsSelect = false;
            eqItem14.MouseState = WinCtls.ControlState.Normal;
            eqItem14.Name = "3";
            eqItem14.NorImage = null;
            eqItem14.Q = 0F;
            eqItem14.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem14.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem14.Rectangle")));
            eqItem14.SelectedHoverImage = null;
            eqItem14.SelectedImage = null;
            eqItem14.Tag = null;
            eqItem14.Text = "4";
            eqItem14.Type = ((byte)(0));
            eqItem15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            eqItem15.Bypass = ((byte)(0));
            eqItem15.EqIndex = 4;
            eqItem15.Fc = ((uint)(0u));
            eqItem15.Gain = 0F;
            eqItem15.HoverImage = null;
            eqItem15.IsSelect = false;
            eqItem15.MouseState = WinCtls.ControlState.Normal;
            eqItem15.Name = "4";
            eqItem15.NorImage = null;
            eqItem15.Q = 0F;
            eqItem15.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem15.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem15.Rectangle")));
            eqItem15.SelectedHoverImage = null;
            eqItem15.SelectedImage = null;
            eqItem15.Tag = null;
            eqItem15.Text = "5";
            eqItem15.Type = ((byte)(0));
            this.Eq.EqItems.Add(eqItem11);
            this.Eq.EqItems.Add(eqItem12);
            this.Eq.EqItems.Add(eqItem13);
            this.Eq.EqItems.Add(eqItem14);
            this.Eq.EqItems.Add(eqItem15);
            this.Eq.EqItemSize = new System.Drawing.Size(16, 16);
            this.Eq.EqType = WinCtls.EqualizerList.OprateType.Double;
            this.Eq.FcPlaces = ((byte)(0));
            this.Eq.FontColor = System.Drawing.SystemColors.ControlText;
            this.Eq.FormStyle = WinCtls.EqualizerList.EqStyle.Default;
            this.Eq.HLpCount = 0;
            hlpItem5.BackColor = System.Drawing.Color.Gold;
            hlpItem5.Bypass = ((byte)(0));
            hlpItem5.Fc = ((ushort)(0));
            hlpItem5.HlpIndex = 0;
            hlpItem5.HorL = "H";
            hlpItem5.IsSelect = true;
            hlpItem5.MouseState = WinCtls.ControlState.Normal;
            hlpItem5.Name = "0_H";
            hlpItem5.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem5.Rectangle")));
            hlpItem5.Slope = ((byte)(0));
            hlpItem5.Tag = null;
            hlpItem5.Text = "H";
            hlpItem5.Type = ((byte)(0));
            hlpItem5.Visible = true;
            hlpItem6.BackColor = System.Drawing.Color.Gold;
            hlpItem6.Bypass = ((byte)(0));
            hlpItem6.Fc = ((ushort)(0));
            hlpItem6.HlpIndex = 0;
            hlpItem6.HorL = "L";
            hlpItem6.IsSelect = false;
            hlpItem6.MouseState = WinCtls.ControlState.Normal;
            hlpItem6.Name = "0_L";
            hlpItem6.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem6.Rectangle")));
            hlpItem6.Slope = ((byte)(0));
            hlpItem6.Tag = null;
            hlpItem6.Text = "L";
            hlpItem6.Type = ((byte)(0));
            hlpItem6.Visible = true;
            this.Eq.HlpItems.Add(hlpItem5);
            this.Eq.HlpItems.Add(hlpItem6);
            this.Eq.HlpItemSize = new System.Drawing.Size(18, 18);
            this.Eq.IsDrawText = false;
            this.Eq.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
            this.Eq.ItemDiffColor = false;
            this.Eq.Location = new System.Drawing.Point(2, 0);
            this.Eq.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.Eq.MaxGain = ((sbyte)(16));
            this.Eq.MaxTickGain = ((sbyte)(18));
            this.Eq.MinGain = ((sbyte)(-16));
            this.Eq.MinTickGain = ((sbyte)(-18));
            this.Eq.Name = "Eq";
            this.Eq.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("Eq.PeqBtnColorList")));
            this.Eq.PeqCount = ((byte)(5));
            this.Eq.SelectedHlpIndex = 0;
            this.Eq.SelectType = WinCtls.EqualizerList.Select.Eq;
            this.Eq.ShowDark = true;
            this.Eq.ShowLockMenu = false;
            this.Eq.ShowNum = ((byte)(5));
            this.Eq.ShowPhase = false;
            this.Eq.Size = new System.Drawing.Size(1005, 223);
            this.Eq.SteptGain = ((sbyte)(3));
            this.Eq.TabIndex = 0;
            this.Eq.TableBottom = 20F;
            this.Eq.TableLeft = 35F;
            this.Eq.TableRight = 10F;
            this.Eq.TableTop = 10F;
            this.Eq.TabStop = false;
            this.Eq.Text = "IN A";
            this.Eq.TextFont = new System.Drawing.Font("Arial", 8F);
            this.Eq.TickColor = System.Drawing.Color.White;
            this.Eq.TickStept = ((sbyte)(2));
            this.Eq.PeqMoved += new System.EventHandler(this.Eq_PeqMoved);
            this.Eq.EqPressed += new System.EventHandler(this.Eq_EqPressed);
            this.Eq.EqMouseUp += new System.EventHandler(this.Eq_EqMouseUp);
            this.Eq.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Eq_MouseUp);
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = null;
            this.tm_Send.Interval = 200;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // Frm002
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
            this.Name = "Frm002";
            this.Text = "Frm001";
            this.Menu.ResumeLayout(false);
            this.pnl_Eq.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyLine myLine1;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyLable myLable5;
        private WinCtls.MyLable myLable6;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyLable myLable9;
        private WinCtls.MyLable myLable10;
        private WinCtls.MyLable myLable11;
        private WinCtls.MyLable myLable12;
        private WinCtls.MyLine myLine2;
        private WinCtls.MyTimer tm_Send;
        private System.Windows.Forms.Panel pnl_Eq;
        private WinCtls.MyLable myLable49;
        private WinCtls.MyLable myLable50;
        private WinCtls.MyLable myLable51;
        private WinCtls.MyLable myLable52;
        private WinCtls.MyLable myLable53;
        private EqControl eqc_4;
        private EqControl eqc_3;
        private EqControl eqc_2;
        private EqControl eqc_1;
        private EqControl eqc_0;
        private WinCtls.EqualizerList Eq;
        private WinCtls.MyContextMenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem cm_CopyInFilters;
        private System.Windows.Forms.ToolStripMenuItem cm_PasteInFilters;
        private System.Windows.Forms.Panel panel1;
        private WinCtls.MyBaseButton btn_Reset;
        private WinCtls.MyBaseButton btn_EqBypass;
    }
}
