/*
 * Borderless confirmation dialog. Callers set the title and message with InitializeValues, then
 * call ShowDialog. Continue returns Yes and Cancel returns No, and setting DialogResult closes the
 * modal form.
 */
using System;
using System.Windows.Forms;

namespace ThinkGreen
{
    public partial class UserAlert : Form
    {
        public UserAlert()
        {
            InitializeComponent();
        }

        public void InitializeValues(string title, string message)
        {
            lblTitle.Text = title;
            lblMessage.Text = message;
        }

        private void cmdContinue_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }
    }
}
