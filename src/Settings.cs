using System;
using System.Windows.Forms;

namespace NCServer
{
    /// <summary>
    /// Settings dialog: station count, name prefix, price per hour and password
    /// </summary>
    public partial class Settings : Form
    {
        /// <summary>
        /// True when Save was pressed
        /// </summary>
        public bool save = false;

        public Settings()
        {
            InitializeComponent();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            save = true;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
