using System;
using System.Windows.Forms;

namespace NCServer
{
    /// <summary>
    /// Payment dialog shown when a session ends
    /// </summary>
    public partial class EndForm : Form
    {
        /// <summary>
        /// True when the payment was confirmed
        /// </summary>
        public bool boolOK = false;

        public EndForm()
        {
            InitializeComponent();
        }

        public void SetTotal(float total)
        {
            tTotal.Text = total.ToString("0.00");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            boolOK = true;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
