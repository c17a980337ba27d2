/*
 * Shows the About dialog; the version label is filled after InitializeComponent, which must run
 * first because it creates the label.
 */
using System;
using System.Windows.Forms;

namespace NCServer
{
    /// <summary>
    /// About dialog
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
