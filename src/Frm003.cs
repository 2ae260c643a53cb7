/*
 * Shows and edits the routes from the inputs to four outputs for the current device, whose DevMess
 * is read from CSysMess.CurDevRow["mess"]. RefreshForm rebuilds each MixControl's RouteList from
 * the mixer entries that are not muted, then asks each control to redraw. Clicking an item flips
 * that mixer entry's Mute flag and sends the entry to the device through FrameBuild.BuildFrame.
 * The constructor wires the click handlers only after InitializeComponent has created the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevOpt;


using WinCtls;

namespace AppClient
{
    /// <summary>
    /// 路由界面
    /// </summary>
    public class Frm003 : BaseForm, IForm
    {
        #region 控件
        private WinCtls.MyLable myLable1;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyLable myLable11;
        private WinCtls.MyLable myLable12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private WinCtls.MyPanel pnl_Mix;
        private MixControl Out3;
        private MixControl Out2;
        private MixControl Out1;
        private MixControl Out0;
        private System.Windows.Forms.PictureBox _pBox;
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.PictureBox pBox
        {
            get { return _pBox; }
            set { _pBox = value; }
        }
        #endregion

        #region 公有函数
        public Frm003()
        {
            InitializeComponent();
            // Children that are not MixControl are skipped, so only the output controls get the
            // click handler.
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is MixControl)) continue;
                MixControl m = item as MixControl;
                m.ItemClick += new EventHandler(mix_ItemClick);
            }
        }
        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        public void RefreshForm()
        {
            DevMess mess = (CSysMess.CurDevRow["mess"]) as DevMess;

            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is MixControl)) continue;
                MixControl m = item as MixControl;
                // Every list is emptied first, so a route that has since been muted does not
                // linger after a refresh.
                m.RouteList.Clear();
            }

            foreach (string key in mess.MixerList.Keys)
            {
                // A Mute value of exactly 1 hides the route; any other value shows it.
                if (mess.MixerList[key].Mixer.Mute == 1) continue;
                // The second '-'-separated part of the key names the target control. For example,
                // key "A-Out2" lands in the RouteList of the control named "Out2".
                string[] sp = key.Split('-');
                MixControl m = pnl_Mix.Controls[sp[1]] as MixControl;
                m.RouteList.Add(key);
            }

            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is MixControl)) continue;
                MixControl m = item as MixControl;
                m.RefreshRoute();
            }
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        public void InitiForm()
        {
        }
        #endregion


        #region 内部函数
        private void mix_ItemClick(object sender, EventArgs e)
        {
            MixControl mix = sender as MixControl;

            DevMess mess = (CSysMess.CurDevRow["mess"]) as DevMess;

            // Builds the key in the same form RefreshForm splits: CurrKey, then '-', then OutKey.
            string key = mix.CurrKey + "-" + mix.OutKey;

            // Toggles the flag: 1 becomes 0, and any other value becomes 1.
            if (mess.MixerList[key].Mixer.Mute == 1)
            {
                mess.MixerList[key].Mixer.Mute = 0;
            }
            else
            {
                mess.MixerList[key].Mixer.Mute = 1;
            }

            // Sends the changed entry with Req.SendCmd, then invalidates pBox so it repaints.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.MixerList[key], (byte)Req.SendCmd, false);
            pBox.Invalidate();
        }
        #endregion

        #region 窗体设计
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Names Out0 to Out3 must match the output part of the mixer keys, because RefreshForm
        /// finds controls by Name. OutKey holds the same text for building the key on click.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Mix = new WinCtls.MyPanel();
            this.Out3 = new MixControl();
            this.Out2 = new MixControl();
            this.Out1 = new MixControl();
            this.Out0 = new MixControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.myLable12 = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.pnl_Mix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Mix.Controls.Add(this.Out3);
            this.pnl_Mix.Controls.Add(this.Out2);
            this.pnl_Mix.Controls.Add(this.Out1);
            this.pnl_Mix.Controls.Add(this.Out0);
            this.pnl_Mix.Location = new System.Drawing.Point(380, 152);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(273, 132);
            this.pnl_Mix.TabIndex = 14;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.CurrKey = "";
            this.Out3.Location = new System.Drawing.Point(209, -4);
            this.Out3.Name = "Out3";
            this.Out3.OutKey = "Out3";
            this.Out3.RouteList = new List<string>();
            this.Out3.ShowNum = 2;
            this.Out3.Size = new System.Drawing.Size(54, 130);
            this.Out3.TabIndex = 23;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.CurrKey = "";
            this.Out2.Location = new System.Drawing.Point(142, -4);
            this.Out2.Name = "Out2";
            this.Out2.OutKey = "Out2";
            this.Out2.RouteList = new List<string>();
            this.Out2.ShowNum = 2;
            this.Out2.Size = new System.Drawing.Size(54, 130);
            this.Out2.TabIndex = 22;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.CurrKey = "";
            this.Out1.Location = new System.Drawing.Point(75, -4);
            this.Out1.Name = "Out1";
            this.Out1.OutKey = "Out1";
            this.Out1.RouteList = new List<string>();
            this.Out1.ShowNum = 2;
            this.Out1.Size = new System.Drawing.Size(54, 130);
            this.Out1.TabIndex = 21;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.CurrKey = "";
            this.Out0.Location = new System.Drawing.Point(8, -4);
            this.Out0.Name = "Out0";
            this.Out0.OutKey = "Out0";
            this.Out0.RouteList = new List<string>();
            this.Out0.ShowNum = 2;
            this.Out0.Size = new System.Drawing.Size(54, 130);
            this.Out0.TabIndex = 20;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Gray;
            this.pictureBox2.Location = new System.Drawing.Point(377, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 460);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gray;
            this.pictureBox1.Location = new System.Drawing.Point(3, 144);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(835, 1);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Italic);
            this.myLable12.Location = new System.Drawing.Point(473, 64);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(107, 33);
            this.myLable12.TabIndex = 11;
            this.myLable12.Text = "OUTPUT";
            this.myLable12.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable11
            // 
            this.myLable11.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Italic);
            this.myLable11.Location = new System.Drawing.Point(197, 152);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(91, 132);
            this.myLable11.TabIndex = 10;
            this.myLable11.Text = "INPUT";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable11.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable8.Location = new System.Drawing.Point(321, 236);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(44, 24);
            this.myLable8.TabIndex = 7;
            this.myLable8.Text = "IN B";
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable7.Location = new System.Drawing.Point(321, 169);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(45, 24);
            this.myLable7.TabIndex = 6;
            this.myLable7.Text = "IN A";
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable3.Location = new System.Drawing.Point(586, 114);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(61, 24);
            this.myLable3.TabIndex = 3;
            this.myLable3.Text = "OUT 4";
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable4.Location = new System.Drawing.Point(519, 114);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(61, 24);
            this.myLable4.TabIndex = 2;
            this.myLable4.Text = "OUT 3";
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable2.Location = new System.Drawing.Point(452, 114);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(61, 24);
            this.myLable2.TabIndex = 1;
            this.myLable2.Text = "OUT 2";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.Location = new System.Drawing.Point(385, 114);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(61, 24);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "OUT 1";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Frm003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.pnl_Mix);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.myLable12);
            this.Controls.Add(this.myLable11);
            this.Controls.Add(this.myLable8);
            this.Controls.Add(this.myLable7);
            this.Controls.Add(this.myLable3);
            this.Controls.Add(this.myLable4);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.myLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm003";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "路由设置";
            this.pnl_Mix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
