using System;
using System.Windows.Forms;

namespace NCServer
{
    /// <summary>
    /// Password prompt
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// What was typed, set by OK only
        /// </summary>
        public string password;

        public Login()
        {
            InitializeComponent();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            password = textPassword.Text;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
