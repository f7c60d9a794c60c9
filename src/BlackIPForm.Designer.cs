namespace ZalreNex
{
    partial class BlackIPForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlackIPForm));
            this.blackIPsend_btn = new System.Windows.Forms.Button();
            this.blackIPContent_textBox = new System.Windows.Forms.TextBox();
            this.black_groupBox = new System.Windows.Forms.GroupBox();
            this.blackIP_label = new System.Windows.Forms.Label();
            this.blackContents_label = new System.Windows.Forms.Label();
            this.blackIPcancel_btn = new System.Windows.Forms.Button();
            this.blackIPsend_label = new System.Windows.Forms.Label();
            this.black_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // blackIPsend_btn
            // 
            this.blackIPsend_btn.BackColor = System.Drawing.SystemColors.Control;
            this.blackIPsend_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blackIPsend_btn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.blackIPsend_btn.FlatAppearance.BorderSize = 0;
            this.blackIPsend_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.blackIPsend_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.blackIPsend_btn.Location = new System.Drawing.Point(472, 327);
            this.blackIPsend_btn.Name = "blackIPsend_btn";
            this.blackIPsend_btn.Size = new System.Drawing.Size(75, 23);
            this.blackIPsend_btn.TabIndex = 4;
            this.blackIPsend_btn.Text = "확인";
            this.blackIPsend_btn.UseVisualStyleBackColor = false;
            this.blackIPsend_btn.Click += new System.EventHandler(this.blackIPsend_btn_Click);
            // 
            // blackIPContent_textBox
            // 
            this.blackIPContent_textBox.Location = new System.Drawing.Point(14, 142);
            this.blackIPContent_textBox.Multiline = true;
            this.blackIPContent_textBox.Name = "blackIPContent_textBox";
            this.blackIPContent_textBox.Size = new System.Drawing.Size(535, 173);
            this.blackIPContent_textBox.TabIndex = 1;
            // 
            // black_groupBox
            // 
            this.black_groupBox.Controls.Add(this.blackIPsend_label);
            this.black_groupBox.Controls.Add(this.blackIP_label);
            this.black_groupBox.Location = new System.Drawing.Point(12, 22);
            this.black_groupBox.Name = "black_groupBox";
            this.black_groupBox.Size = new System.Drawing.Size(535, 73);
            this.black_groupBox.TabIndex = 8;
            this.black_groupBox.TabStop = false;
            this.black_groupBox.Text = "아이피 정보";
            // 
            // blackIP_label
            // 
            this.blackIP_label.AutoSize = true;
            this.blackIP_label.Location = new System.Drawing.Point(19, 36);
            this.blackIP_label.Name = "blackIP_label";
            this.blackIP_label.Size = new System.Drawing.Size(49, 12);
            this.blackIP_label.TabIndex = 1;
            this.blackIP_label.Text = "아이피 :";
            // 
            // blackContents_label
            // 
            this.blackContents_label.AutoSize = true;
            this.blackContents_label.Location = new System.Drawing.Point(12, 124);
            this.blackContents_label.Name = "blackContents_label";
            this.blackContents_label.Size = new System.Drawing.Size(53, 12);
            this.blackContents_label.TabIndex = 9;
            this.blackContents_label.Text = "신고내용";
            // 
            // blackIPcancel_btn
            // 
            this.blackIPcancel_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blackIPcancel_btn.Location = new System.Drawing.Point(12, 327);
            this.blackIPcancel_btn.Name = "blackIPcancel_btn";
            this.blackIPcancel_btn.Size = new System.Drawing.Size(75, 23);
            this.blackIPcancel_btn.TabIndex = 10;
            this.blackIPcancel_btn.Text = "취소";
            this.blackIPcancel_btn.UseVisualStyleBackColor = true;
            this.blackIPcancel_btn.Click += new System.EventHandler(this.blackIPcancel_btn_Click);
            // 
            // blackIPsend_label
            // 
            this.blackIPsend_label.AutoSize = true;
            this.blackIPsend_label.Location = new System.Drawing.Point(74, 36);
            this.blackIPsend_label.Name = "blackIPsend_label";
            this.blackIPsend_label.Size = new System.Drawing.Size(9, 12);
            this.blackIPsend_label.TabIndex = 2;
            this.blackIPsend_label.Text = ".";
            // 
            // BlackIPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 362);
            this.Controls.Add(this.blackIPcancel_btn);
            this.Controls.Add(this.blackContents_label);
            this.Controls.Add(this.black_groupBox);
            this.Controls.Add(this.blackIPContent_textBox);
            this.Controls.Add(this.blackIPsend_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BlackIPForm";
            this.Text = "불량 아이피 신고";
            this.Load += new System.EventHandler(this.BlackIPForm_Load);
            this.black_groupBox.ResumeLayout(false);
            this.black_groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Button blackIPsend_btn;
        private System.Windows.Forms.TextBox blackIPContent_textBox;
        private System.Windows.Forms.GroupBox black_groupBox;
        private System.Windows.Forms.Label blackIP_label;
        private System.Windows.Forms.Label blackContents_label;
        private System.Windows.Forms.Button blackIPcancel_btn;
        private System.Windows.Forms.Label blackIPsend_label;
    }
}
