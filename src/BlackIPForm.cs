/*
 * Dialog that shows the chosen IP from config and, on confirm, hands that IP and the typed report
 * text to ThreadBlackSend; an empty report is refused with a message.
 */
using System;
using System.Windows.Forms;

namespace ZalreNex
{
    public partial class BlackIPForm : Form
    {
        public BlackIPForm()
        {
            InitializeComponent();
        }

        private void BlackIPForm_Load(object sender, EventArgs e)
        {
            // The IP comes from config.blackipSelectedIP, so that value must be set before the
            // form loads.
            blackIPsend_label.Text = config.blackipSelectedIP;
        }

        private void blackIPcancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void blackIPsend_btn_Click(object sender, EventArgs e)
        {
            // Disabled before sending so repeated clicks do not start a second send; only the
            // empty-text branch turns it back on.
            blackIPsend_btn.Enabled = false;
            blackIPsend();
        }

        private void blackIPsend()
        {
            if (blackIPContent_textBox.Text.Length == 0)
            {
                MessageBox.Show("신고할 내용을 적어주세요...");
                blackIPsend_btn.Enabled = true;
                return;
            }

            new ThreadBlackSend(this, blackIPsend_label.Text, blackIPContent_textBox.Text);
        }

        private void ip_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Apart from backspace, only digits and dots get through.
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
   
    }
}
