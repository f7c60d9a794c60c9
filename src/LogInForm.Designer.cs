namespace ZalreNex
{
    partial class LogInForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogInForm));
            this.window_panel = new System.Windows.Forms.Panel();
            this.min_btn = new System.Windows.Forms.Button();
            this.login_ver_label = new System.Windows.Forms.Label();
            this.close_btn = new System.Windows.Forms.Button();
            this.id_textBox = new System.Windows.Forms.TextBox();
            this.pw_textBox = new System.Windows.Forms.TextBox();
            this.LogIn_btn = new System.Windows.Forms.Button();
            this.Join_btn = new System.Windows.Forms.Button();
            this.idpwSearch_btn = new System.Windows.Forms.Button();
            this.warning_label = new System.Windows.Forms.Label();
            this.LogIn_tabControl = new System.Windows.Forms.TabControl();
            this.notice_tabPage = new System.Windows.Forms.TabPage();
            this.notice_webBrowser = new System.Windows.Forms.WebBrowser();
            this.faq_tabPage = new System.Windows.Forms.TabPage();
            this.faq_webBrowser = new System.Windows.Forms.WebBrowser();
            this.community_tabPage = new System.Windows.Forms.TabPage();
            this.community_webBrowser = new System.Windows.Forms.WebBrowser();
            this.login_banner_webBrowser = new System.Windows.Forms.WebBrowser();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pw_label = new System.Windows.Forms.Label();
            this.id_label = new System.Windows.Forms.Label();
            this.window_panel.SuspendLayout();
            this.LogIn_tabControl.SuspendLayout();
            this.notice_tabPage.SuspendLayout();
            this.faq_tabPage.SuspendLayout();
            this.community_tabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // window_panel
            // 
            this.window_panel.BackColor = System.Drawing.Color.Transparent;
            this.window_panel.Controls.Add(this.min_btn);
            this.window_panel.Controls.Add(this.login_ver_label);
            this.window_panel.Location = new System.Drawing.Point(1, 1);
            this.window_panel.Name = "window_panel";
            this.window_panel.Size = new System.Drawing.Size(659, 40);
            this.window_panel.TabIndex = 1;
            this.window_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.window_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseMove);
            // 
            // min_btn
            // 
            this.min_btn.BackColor = System.Drawing.SystemColors.Control;
            this.min_btn.BackgroundImage = global::RalleTec.Properties.Resources.최소화버튼;
            this.min_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.min_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.min_btn.FlatAppearance.BorderSize = 0;
            this.min_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.min_btn.Location = new System.Drawing.Point(602, 10);
            this.min_btn.Name = "min_btn";
            this.min_btn.Size = new System.Drawing.Size(20, 20);
            this.min_btn.TabIndex = 7;
            this.min_btn.UseVisualStyleBackColor = false;
            this.min_btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MIN_btn_MouseClick);
            // 
            // login_ver_label
            // 
            this.login_ver_label.AutoSize = true;
            this.login_ver_label.BackColor = System.Drawing.Color.Transparent;
            this.login_ver_label.ForeColor = System.Drawing.Color.Transparent;
            this.login_ver_label.Location = new System.Drawing.Point(130, 15);
            this.login_ver_label.Name = "login_ver_label";
            this.login_ver_label.Size = new System.Drawing.Size(0, 12);
            this.login_ver_label.TabIndex = 6;
            this.login_ver_label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.login_ver_label.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseMove);
            // 
            // close_btn
            // 
            this.close_btn.BackgroundImage = global::RalleTec.Properties.Resources.닫기버튼;
            this.close_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.close_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.close_btn.FlatAppearance.BorderSize = 0;
            this.close_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close_btn.Location = new System.Drawing.Point(634, 10);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(20, 20);
            this.close_btn.TabIndex = 8;
            this.close_btn.TabStop = false;
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.close_btn_MouseClick);
            // 
            // id_textBox
            // 
            this.id_textBox.Location = new System.Drawing.Point(68, 33);
            this.id_textBox.Name = "id_textBox";
            this.id_textBox.Size = new System.Drawing.Size(156, 21);
            this.id_textBox.TabIndex = 0;
            // 
            // pw_textBox
            // 
            this.pw_textBox.Location = new System.Drawing.Point(68, 61);
            this.pw_textBox.Name = "pw_textBox";
            this.pw_textBox.PasswordChar = '*';
            this.pw_textBox.Size = new System.Drawing.Size(156, 21);
            this.pw_textBox.TabIndex = 1;
            // 
            // LogIn_btn
            // 
            this.LogIn_btn.BackColor = System.Drawing.Color.Transparent;
            this.LogIn_btn.BackgroundImage = global::RalleTec.Properties.Resources.로그인_버튼;
            this.LogIn_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LogIn_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LogIn_btn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.LogIn_btn.FlatAppearance.BorderSize = 0;
            this.LogIn_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LogIn_btn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogIn_btn.Location = new System.Drawing.Point(228, 33);
            this.LogIn_btn.Name = "LogIn_btn";
            this.LogIn_btn.Size = new System.Drawing.Size(60, 51);
            this.LogIn_btn.TabIndex = 3;
            this.LogIn_btn.UseVisualStyleBackColor = false;
            this.LogIn_btn.Click += new System.EventHandler(this.LogIn_btn_Click);
            // 
            // Join_btn
            // 
            this.Join_btn.BackColor = System.Drawing.Color.Transparent;
            this.Join_btn.BackgroundImage = global::RalleTec.Properties.Resources.로그인_회원가입;
            this.Join_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Join_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Join_btn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Join_btn.FlatAppearance.BorderSize = 0;
            this.Join_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Join_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Join_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Join_btn.Location = new System.Drawing.Point(351, 331);
            this.Join_btn.Name = "Join_btn";
            this.Join_btn.Size = new System.Drawing.Size(148, 39);
            this.Join_btn.TabIndex = 4;
            this.Join_btn.UseVisualStyleBackColor = false;
            this.Join_btn.Click += new System.EventHandler(this.GoMemberJoin);
            // 
            // idpwSearch_btn
            // 
            this.idpwSearch_btn.BackColor = System.Drawing.Color.Transparent;
            this.idpwSearch_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("idpwSearch_btn.BackgroundImage")));
            this.idpwSearch_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.idpwSearch_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.idpwSearch_btn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.idpwSearch_btn.FlatAppearance.BorderSize = 0;
            this.idpwSearch_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.idpwSearch_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.idpwSearch_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.idpwSearch_btn.Location = new System.Drawing.Point(501, 331);
            this.idpwSearch_btn.Name = "idpwSearch_btn";
            this.idpwSearch_btn.Size = new System.Drawing.Size(148, 39);
            this.idpwSearch_btn.TabIndex = 5;
            this.idpwSearch_btn.UseVisualStyleBackColor = false;
            this.idpwSearch_btn.Click += new System.EventHandler(this.GoSearchIdPassword);
            // 
            // warning_label
            // 
            this.warning_label.AutoSize = true;
            this.warning_label.BackColor = System.Drawing.Color.Transparent;
            this.warning_label.Location = new System.Drawing.Point(363, 301);
            this.warning_label.Name = "warning_label";
            this.warning_label.Size = new System.Drawing.Size(0, 12);
            this.warning_label.TabIndex = 6;
            // 
            // LogIn_tabControl
            // 
            this.LogIn_tabControl.Controls.Add(this.notice_tabPage);
            this.LogIn_tabControl.Controls.Add(this.faq_tabPage);
            this.LogIn_tabControl.Controls.Add(this.community_tabPage);
            this.LogIn_tabControl.Location = new System.Drawing.Point(19, 387);
            this.LogIn_tabControl.Name = "LogIn_tabControl";
            this.LogIn_tabControl.SelectedIndex = 0;
            this.LogIn_tabControl.Size = new System.Drawing.Size(630, 199);
            this.LogIn_tabControl.TabIndex = 9;
            // 
            // notice_tabPage
            // 
            this.notice_tabPage.Controls.Add(this.notice_webBrowser);
            this.notice_tabPage.Location = new System.Drawing.Point(4, 22);
            this.notice_tabPage.Name = "notice_tabPage";
            this.notice_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.notice_tabPage.Size = new System.Drawing.Size(622, 173);
            this.notice_tabPage.TabIndex = 0;
            this.notice_tabPage.Text = "공지사항";
            this.notice_tabPage.UseVisualStyleBackColor = true;
            // 
            // notice_webBrowser
            // 
            this.notice_webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notice_webBrowser.Location = new System.Drawing.Point(3, 3);
            this.notice_webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.notice_webBrowser.Name = "notice_webBrowser";
            this.notice_webBrowser.ScrollBarsEnabled = false;
            this.notice_webBrowser.Size = new System.Drawing.Size(616, 167);
            this.notice_webBrowser.TabIndex = 0;
            // 
            // faq_tabPage
            // 
            this.faq_tabPage.Controls.Add(this.faq_webBrowser);
            this.faq_tabPage.Location = new System.Drawing.Point(4, 22);
            this.faq_tabPage.Name = "faq_tabPage";
            this.faq_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.faq_tabPage.Size = new System.Drawing.Size(622, 173);
            this.faq_tabPage.TabIndex = 1;
            this.faq_tabPage.Text = "자주하는질문";
            this.faq_tabPage.UseVisualStyleBackColor = true;
            // 
            // faq_webBrowser
            // 
            this.faq_webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faq_webBrowser.Location = new System.Drawing.Point(3, 3);
            this.faq_webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.faq_webBrowser.Name = "faq_webBrowser";
            this.faq_webBrowser.ScrollBarsEnabled = false;
            this.faq_webBrowser.Size = new System.Drawing.Size(616, 167);
            this.faq_webBrowser.TabIndex = 0;
            // 
            // community_tabPage
            // 
            this.community_tabPage.Controls.Add(this.community_webBrowser);
            this.community_tabPage.Location = new System.Drawing.Point(4, 22);
            this.community_tabPage.Name = "community_tabPage";
            this.community_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.community_tabPage.Size = new System.Drawing.Size(622, 173);
            this.community_tabPage.TabIndex = 2;
            this.community_tabPage.Text = "커뮤니티";
            this.community_tabPage.UseVisualStyleBackColor = true;
            // 
            // community_webBrowser
            // 
            this.community_webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.community_webBrowser.Location = new System.Drawing.Point(3, 3);
            this.community_webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.community_webBrowser.Name = "community_webBrowser";
            this.community_webBrowser.ScrollBarsEnabled = false;
            this.community_webBrowser.Size = new System.Drawing.Size(616, 167);
            this.community_webBrowser.TabIndex = 0;
            // 
            // login_banner_webBrowser
            // 
            this.login_banner_webBrowser.Location = new System.Drawing.Point(19, 55);
            this.login_banner_webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.login_banner_webBrowser.Name = "login_banner_webBrowser";
            this.login_banner_webBrowser.ScrollBarsEnabled = false;
            this.login_banner_webBrowser.Size = new System.Drawing.Size(321, 315);
            this.login_banner_webBrowser.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(396, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "*VPN사용자는 VPN Client를 이용바랍니다.";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.pw_label);
            this.groupBox1.Controls.Add(this.id_label);
            this.groupBox1.Controls.Add(this.id_textBox);
            this.groupBox1.Controls.Add(this.pw_textBox);
            this.groupBox1.Controls.Add(this.LogIn_btn);
            this.groupBox1.Location = new System.Drawing.Point(351, 186);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 99);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "로그인";
            // 
            // pw_label
            // 
            this.pw_label.AutoSize = true;
            this.pw_label.Location = new System.Drawing.Point(12, 65);
            this.pw_label.Name = "pw_label";
            this.pw_label.Size = new System.Drawing.Size(53, 12);
            this.pw_label.TabIndex = 5;
            this.pw_label.Text = "비밀번호";
            // 
            // id_label
            // 
            this.id_label.AutoSize = true;
            this.id_label.Location = new System.Drawing.Point(11, 38);
            this.id_label.Name = "id_label";
            this.id_label.Size = new System.Drawing.Size(41, 12);
            this.id_label.TabIndex = 4;
            this.id_label.Text = "아이디";
            // 
            // LogInForm
            // 
            this.AcceptButton = this.LogIn_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(664, 600);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.login_banner_webBrowser);
            this.Controls.Add(this.LogIn_tabControl);
            this.Controls.Add(this.warning_label);
            this.Controls.Add(this.close_btn);
            this.Controls.Add(this.idpwSearch_btn);
            this.Controls.Add(this.Join_btn);
            this.Controls.Add(this.window_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogInForm";
            this.Text = "ZenreTia - Proxy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LogInForm_FormClosed);
            this.Load += new System.EventHandler(this.LogInForm_Load);
            this.window_panel.ResumeLayout(false);
            this.window_panel.PerformLayout();
            this.LogIn_tabControl.ResumeLayout(false);
            this.notice_tabPage.ResumeLayout(false);
            this.faq_tabPage.ResumeLayout(false);
            this.community_tabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel window_panel;
        public System.Windows.Forms.TextBox id_textBox;
        public System.Windows.Forms.TextBox pw_textBox;
        private System.Windows.Forms.Button Join_btn;
        private System.Windows.Forms.Button idpwSearch_btn;
        private System.Windows.Forms.Button close_btn;
        private System.Windows.Forms.Label login_ver_label;
        public System.Windows.Forms.Button LogIn_btn;
        private System.Windows.Forms.TabControl LogIn_tabControl;
        private System.Windows.Forms.TabPage notice_tabPage;
        private System.Windows.Forms.TabPage faq_tabPage;
        private System.Windows.Forms.TabPage community_tabPage;
        public System.Windows.Forms.WebBrowser faq_webBrowser;
        public System.Windows.Forms.WebBrowser notice_webBrowser;
        public System.Windows.Forms.WebBrowser community_webBrowser;
        public System.Windows.Forms.WebBrowser login_banner_webBrowser;
        private System.Windows.Forms.Button min_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label pw_label;
        private System.Windows.Forms.Label id_label;
    }
}
