namespace ZalreNex
{
    partial class MainForm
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainWindow_panel = new System.Windows.Forms.Panel();
            this.main_ver_label = new System.Windows.Forms.Label();
            this.btn_main_minimized = new System.Windows.Forms.Button();
            this.btn_main_closed = new System.Windows.Forms.Button();
            this.program_label = new System.Windows.Forms.Label();
            this.limit_label = new System.Windows.Forms.Label();
            this.btn_paidBlockIP = new System.Windows.Forms.Button();
            this.btn_paidSave = new System.Windows.Forms.Button();
            this.Info_label = new System.Windows.Forms.Label();
            this.LogOut_btn = new System.Windows.Forms.Button();
            this.banner_webBrowser = new System.Windows.Forms.WebBrowser();
            this.panel_Home = new System.Windows.Forms.Panel();
            this.panel_Buy = new System.Windows.Forms.Panel();
            this.panel_QnA = new System.Windows.Forms.Panel();
            this.panel_Help = new System.Windows.Forms.Panel();
            this.point_label = new System.Windows.Forms.Label();
            this.proxy_listView = new System.Windows.Forms.ListView();
            this.btn_paidReset = new System.Windows.Forms.Button();
            this.MainWindow_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainWindow_panel
            // 
            this.MainWindow_panel.BackColor = System.Drawing.Color.Transparent;
            this.MainWindow_panel.Controls.Add(this.main_ver_label);
            this.MainWindow_panel.Controls.Add(this.btn_main_minimized);
            this.MainWindow_panel.Controls.Add(this.btn_main_closed);
            this.MainWindow_panel.Location = new System.Drawing.Point(1, 1);
            this.MainWindow_panel.Name = "MainWindow_panel";
            this.MainWindow_panel.Size = new System.Drawing.Size(448, 40);
            this.MainWindow_panel.TabIndex = 0;
            this.MainWindow_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.MainWindow_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseMove);
            // 
            // main_ver_label
            // 
            this.main_ver_label.AutoSize = true;
            this.main_ver_label.ForeColor = System.Drawing.Color.Transparent;
            this.main_ver_label.Location = new System.Drawing.Point(130, 15);
            this.main_ver_label.Name = "main_ver_label";
            this.main_ver_label.Size = new System.Drawing.Size(0, 12);
            this.main_ver_label.TabIndex = 3;
            this.main_ver_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.main_ver_label.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseMove);
            // 
            // btn_main_minimized
            // 
            this.btn_main_minimized.BackColor = System.Drawing.Color.Transparent;
            this.btn_main_minimized.BackgroundImage = global::RalleTec.Properties.Resources.최소화버튼;
            this.btn_main_minimized.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_main_minimized.FlatAppearance.BorderSize = 0;
            this.btn_main_minimized.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_main_minimized.Location = new System.Drawing.Point(393, 8);
            this.btn_main_minimized.Name = "btn_main_minimized";
            this.btn_main_minimized.Size = new System.Drawing.Size(18, 18);
            this.btn_main_minimized.TabIndex = 30;
            this.btn_main_minimized.UseVisualStyleBackColor = false;
            this.btn_main_minimized.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_BtnMain);
            // 
            // btn_main_closed
            // 
            this.btn_main_closed.BackgroundImage = global::RalleTec.Properties.Resources.닫기버튼;
            this.btn_main_closed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_main_closed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_main_closed.FlatAppearance.BorderSize = 0;
            this.btn_main_closed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_main_closed.Location = new System.Drawing.Point(420, 8);
            this.btn_main_closed.Name = "btn_main_closed";
            this.btn_main_closed.Size = new System.Drawing.Size(18, 18);
            this.btn_main_closed.TabIndex = 2;
            this.btn_main_closed.UseVisualStyleBackColor = true;
            this.btn_main_closed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_BtnMain);
            // 
            // program_label
            // 
            this.program_label.AutoSize = true;
            this.program_label.BackColor = System.Drawing.Color.Transparent;
            this.program_label.ForeColor = System.Drawing.Color.Black;
            this.program_label.Location = new System.Drawing.Point(19, 132);
            this.program_label.Name = "program_label";
            this.program_label.Size = new System.Drawing.Size(162, 12);
            this.program_label.TabIndex = 1;
            this.program_label.Text = "서비스명 : Proxy 유동아이피";
            // 
            // limit_label
            // 
            this.limit_label.AutoSize = true;
            this.limit_label.BackColor = System.Drawing.Color.Transparent;
            this.limit_label.Location = new System.Drawing.Point(279, 129);
            this.limit_label.Name = "limit_label";
            this.limit_label.Size = new System.Drawing.Size(0, 12);
            this.limit_label.TabIndex = 0;
            // 
            // btn_paidBlockIP
            // 
            this.btn_paidBlockIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_paidBlockIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_paidBlockIP.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_paidBlockIP.FlatAppearance.BorderSize = 0;
            this.btn_paidBlockIP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_paidBlockIP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_paidBlockIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_paidBlockIP.Location = new System.Drawing.Point(200, 146);
            this.btn_paidBlockIP.Name = "btn_paidBlockIP";
            this.btn_paidBlockIP.Size = new System.Drawing.Size(70, 26);
            this.btn_paidBlockIP.TabIndex = 6;
            this.btn_paidBlockIP.Text = "신고하기";
            this.btn_paidBlockIP.UseVisualStyleBackColor = true;
            this.btn_paidBlockIP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_BtnBlockIP);
            this.btn_paidBlockIP.MouseLeave += new System.EventHandler(this.MouseLeave_BtnBlockIP);
            this.btn_paidBlockIP.MouseHover += new System.EventHandler(this.MouseHover_BtnBlockIP);
            // 
            // btn_paidSave
            // 
            this.btn_paidSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_paidSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_paidSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_paidSave.FlatAppearance.BorderSize = 0;
            this.btn_paidSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_paidSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_paidSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_paidSave.Image = global::RalleTec.Properties.Resources.아이피저장;
            this.btn_paidSave.Location = new System.Drawing.Point(224, 454);
            this.btn_paidSave.Name = "btn_paidSave";
            this.btn_paidSave.Size = new System.Drawing.Size(105, 38);
            this.btn_paidSave.TabIndex = 5;
            this.btn_paidSave.UseVisualStyleBackColor = true;
            this.btn_paidSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_BtnSave);
            this.btn_paidSave.MouseLeave += new System.EventHandler(this.MouseLeave_BtnSave);
            this.btn_paidSave.MouseHover += new System.EventHandler(this.MouseHover_BtnSave);
            // 
            // Info_label
            // 
            this.Info_label.AutoSize = true;
            this.Info_label.BackColor = System.Drawing.Color.Transparent;
            this.Info_label.Location = new System.Drawing.Point(19, 157);
            this.Info_label.Name = "Info_label";
            this.Info_label.Size = new System.Drawing.Size(0, 12);
            this.Info_label.TabIndex = 3;
            // 
            // LogOut_btn
            // 
            this.LogOut_btn.BackColor = System.Drawing.Color.Transparent;
            this.LogOut_btn.BackgroundImage = global::RalleTec.Properties.Resources.로그아웃;
            this.LogOut_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LogOut_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LogOut_btn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(181)))), ((int)(((byte)(53)))));
            this.LogOut_btn.FlatAppearance.BorderSize = 0;
            this.LogOut_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(181)))), ((int)(((byte)(53)))));
            this.LogOut_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(181)))), ((int)(((byte)(53)))));
            this.LogOut_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LogOut_btn.Location = new System.Drawing.Point(360, 40);
            this.LogOut_btn.Name = "LogOut_btn";
            this.LogOut_btn.Size = new System.Drawing.Size(90, 79);
            this.LogOut_btn.TabIndex = 4;
            this.LogOut_btn.UseVisualStyleBackColor = false;
            this.LogOut_btn.Click += new System.EventHandler(this.LogOut_btn_Click);
            this.LogOut_btn.MouseLeave += new System.EventHandler(this.MouseLeave_Panel);
            this.LogOut_btn.MouseHover += new System.EventHandler(this.MouseHover_Panel);
            // 
            // banner_webBrowser
            // 
            this.banner_webBrowser.Location = new System.Drawing.Point(14, 497);
            this.banner_webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.banner_webBrowser.Name = "banner_webBrowser";
            this.banner_webBrowser.ScrollBarsEnabled = false;
            this.banner_webBrowser.Size = new System.Drawing.Size(424, 95);
            this.banner_webBrowser.TabIndex = 5;
            // 
            // panel_Home
            // 
            this.panel_Home.BackColor = System.Drawing.Color.Transparent;
            this.panel_Home.BackgroundImage = global::RalleTec.Properties.Resources.홈페이지;
            this.panel_Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_Home.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Home.ForeColor = System.Drawing.Color.Transparent;
            this.panel_Home.Location = new System.Drawing.Point(0, 40);
            this.panel_Home.Name = "panel_Home";
            this.panel_Home.Size = new System.Drawing.Size(90, 79);
            this.panel_Home.TabIndex = 6;
            this.panel_Home.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_Panel);
            this.panel_Home.MouseLeave += new System.EventHandler(this.MouseLeave_Panel);
            this.panel_Home.MouseHover += new System.EventHandler(this.MouseHover_Panel);
            // 
            // panel_Buy
            // 
            this.panel_Buy.BackColor = System.Drawing.Color.Transparent;
            this.panel_Buy.BackgroundImage = global::RalleTec.Properties.Resources.결제하기;
            this.panel_Buy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_Buy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Buy.ForeColor = System.Drawing.Color.Transparent;
            this.panel_Buy.Location = new System.Drawing.Point(90, 40);
            this.panel_Buy.Name = "panel_Buy";
            this.panel_Buy.Size = new System.Drawing.Size(90, 79);
            this.panel_Buy.TabIndex = 7;
            this.panel_Buy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_Panel);
            this.panel_Buy.MouseLeave += new System.EventHandler(this.MouseLeave_Panel);
            this.panel_Buy.MouseHover += new System.EventHandler(this.MouseHover_Panel);
            // 
            // panel_QnA
            // 
            this.panel_QnA.BackColor = System.Drawing.Color.Transparent;
            this.panel_QnA.BackgroundImage = global::RalleTec.Properties.Resources.문의;
            this.panel_QnA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_QnA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_QnA.ForeColor = System.Drawing.Color.Transparent;
            this.panel_QnA.Location = new System.Drawing.Point(180, 40);
            this.panel_QnA.Name = "panel_QnA";
            this.panel_QnA.Size = new System.Drawing.Size(90, 79);
            this.panel_QnA.TabIndex = 8;
            this.panel_QnA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_QnA_MouseClick);
            this.panel_QnA.MouseLeave += new System.EventHandler(this.MouseLeave_Panel);
            this.panel_QnA.MouseHover += new System.EventHandler(this.MouseHover_Panel);
            // 
            // panel_Help
            // 
            this.panel_Help.BackColor = System.Drawing.Color.Transparent;
            this.panel_Help.BackgroundImage = global::RalleTec.Properties.Resources.도움말;
            this.panel_Help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel_Help.ForeColor = System.Drawing.Color.Transparent;
            this.panel_Help.Location = new System.Drawing.Point(270, 40);
            this.panel_Help.Name = "panel_Help";
            this.panel_Help.Size = new System.Drawing.Size(90, 79);
            this.panel_Help.TabIndex = 9;
            this.panel_Help.Tag = "";
            this.panel_Help.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_Panel);
            this.panel_Help.MouseLeave += new System.EventHandler(this.MouseLeave_Panel);
            this.panel_Help.MouseHover += new System.EventHandler(this.MouseHover_Panel);
            // 
            // point_label
            // 
            this.point_label.BackColor = System.Drawing.Color.Transparent;
            this.point_label.Location = new System.Drawing.Point(279, 156);
            this.point_label.Name = "point_label";
            this.point_label.Size = new System.Drawing.Size(150, 14);
            this.point_label.TabIndex = 10;
            this.point_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // proxy_listView
            // 
            this.proxy_listView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.proxy_listView.Location = new System.Drawing.Point(14, 176);
            this.proxy_listView.Name = "proxy_listView";
            this.proxy_listView.Size = new System.Drawing.Size(424, 274);
            this.proxy_listView.TabIndex = 11;
            this.proxy_listView.UseCompatibleStateImageBehavior = false;
            this.proxy_listView.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListViewColumsWidthFixed);
            this.proxy_listView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.proxyClipBoardCopy);
            this.proxy_listView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MouseDoubleClick_IPaddrSelected);
            // 
            // btn_paidReset
            // 
            this.btn_paidReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_paidReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_paidReset.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_paidReset.FlatAppearance.BorderSize = 0;
            this.btn_paidReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_paidReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_paidReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_paidReset.Image = global::RalleTec.Properties.Resources.연결끊기;
            this.btn_paidReset.Location = new System.Drawing.Point(334, 454);
            this.btn_paidReset.Name = "btn_paidReset";
            this.btn_paidReset.Size = new System.Drawing.Size(105, 38);
            this.btn_paidReset.TabIndex = 12;
            this.btn_paidReset.UseVisualStyleBackColor = true;
            this.btn_paidReset.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_BtnReset);
            this.btn_paidReset.MouseLeave += new System.EventHandler(this.MouseLeave_BtnReset);
            this.btn_paidReset.MouseHover += new System.EventHandler(this.MouseHover_BtnReset);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RalleTec.Properties.Resources.메인_배경;
            this.ClientSize = new System.Drawing.Size(450, 600);
            this.Controls.Add(this.btn_paidReset);
            this.Controls.Add(this.proxy_listView);
            this.Controls.Add(this.point_label);
            this.Controls.Add(this.btn_paidBlockIP);
            this.Controls.Add(this.limit_label);
            this.Controls.Add(this.panel_Help);
            this.Controls.Add(this.panel_QnA);
            this.Controls.Add(this.banner_webBrowser);
            this.Controls.Add(this.panel_Buy);
            this.Controls.Add(this.panel_Home);
            this.Controls.Add(this.btn_paidSave);
            this.Controls.Add(this.LogOut_btn);
            this.Controls.Add(this.Info_label);
            this.Controls.Add(this.program_label);
            this.Controls.Add(this.MainWindow_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Proxy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MainWindow_panel.ResumeLayout(false);
            this.MainWindow_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel MainWindow_panel;
        private System.Windows.Forms.Button btn_main_minimized;
        private System.Windows.Forms.Button btn_main_closed;
        private System.Windows.Forms.Label program_label;
        public System.Windows.Forms.Label limit_label;
        public System.Windows.Forms.Label Info_label;
        private System.Windows.Forms.Button LogOut_btn;
        private System.Windows.Forms.Button btn_paidSave;
        public System.Windows.Forms.WebBrowser banner_webBrowser;
        private System.Windows.Forms.Panel panel_Home;
        private System.Windows.Forms.Panel panel_Buy;
        private System.Windows.Forms.Panel panel_QnA;
        private System.Windows.Forms.Panel panel_Help;
        private System.Windows.Forms.Button btn_paidBlockIP;
        private System.Windows.Forms.Label main_ver_label;
        public System.Windows.Forms.ListView proxy_listView;
        private System.Windows.Forms.Button btn_paidReset;
        public System.Windows.Forms.Label point_label;
    }
}
