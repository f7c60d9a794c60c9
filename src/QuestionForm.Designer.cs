namespace ZalreNex
{
    partial class QuestionForm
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
            this.QuestionSend_btn = new System.Windows.Forms.Button();
            this.questionContent_textBox = new System.Windows.Forms.TextBox();
            this.questionContents_label = new System.Windows.Forms.Label();
            this.questionCancel_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // QuestionSend_btn
            // 
            this.QuestionSend_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.QuestionSend_btn.Location = new System.Drawing.Point(472, 327);
            this.QuestionSend_btn.Name = "QuestionSend_btn";
            this.QuestionSend_btn.Size = new System.Drawing.Size(75, 23);
            this.QuestionSend_btn.TabIndex = 2;
            this.QuestionSend_btn.Text = "확인";
            this.QuestionSend_btn.UseVisualStyleBackColor = true;
            this.QuestionSend_btn.Click += new System.EventHandler(this.QuestionSend_btn_Click);
            // 
            // questionContent_textBox
            // 
            this.questionContent_textBox.Location = new System.Drawing.Point(14, 30);
            this.questionContent_textBox.Multiline = true;
            this.questionContent_textBox.Name = "questionContent_textBox";
            this.questionContent_textBox.Size = new System.Drawing.Size(535, 285);
            this.questionContent_textBox.TabIndex = 1;
            // 
            // questionContents_label
            // 
            this.questionContents_label.AutoSize = true;
            this.questionContents_label.Location = new System.Drawing.Point(12, 12);
            this.questionContents_label.Name = "questionContents_label";
            this.questionContents_label.Size = new System.Drawing.Size(53, 12);
            this.questionContents_label.TabIndex = 0;
            this.questionContents_label.Text = "문의내용";
            // 
            // questionCancel_btn
            // 
            this.questionCancel_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.questionCancel_btn.Location = new System.Drawing.Point(12, 327);
            this.questionCancel_btn.Name = "questionCancel_btn";
            this.questionCancel_btn.Size = new System.Drawing.Size(75, 23);
            this.questionCancel_btn.TabIndex = 3;
            this.questionCancel_btn.Text = "취소";
            this.questionCancel_btn.UseVisualStyleBackColor = true;
            this.questionCancel_btn.Click += new System.EventHandler(this.questionCancel_btn_Click);
            // 
            // QuestionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 362);
            this.Controls.Add(this.questionCancel_btn);
            this.Controls.Add(this.questionContents_label);
            this.Controls.Add(this.questionContent_textBox);
            this.Controls.Add(this.QuestionSend_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuestionForm";
            this.Text = "1:1 문의하기";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Button QuestionSend_btn;
        private System.Windows.Forms.TextBox questionContent_textBox;
        private System.Windows.Forms.Label questionContents_label;
        private System.Windows.Forms.Button questionCancel_btn;
    }
}
