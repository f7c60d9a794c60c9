/*
 * Collects a question in a fixed-size dialog and hands the form and its text to
 * ThreadQuestionSend; here the send button is turned back on only when the text is empty.
 */
using System;
using System.Windows.Forms;

namespace ZalreNex
{
    public partial class QuestionForm : Form
    {
        public QuestionForm()
        {
            InitializeComponent();
        }

        private void questionCancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void QuestionSend_btn_Click(object sender, EventArgs e)
        {
            // Disabled first so repeated clicks cannot send the question twice.
            QuestionSend_btn.Enabled = false;

            // Any non-empty text, even only spaces, is sent.
            if (questionContent_textBox.Text.Length == 0)
            {
                MessageBox.Show("문의할 내용을 적어주세요...");
                QuestionSend_btn.Enabled = true;
                return;
            }

            new ThreadQuestionSend(this, questionContent_textBox.Text);
        }
    }
}
