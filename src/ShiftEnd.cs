using System;
using System.Windows.Forms;

namespace NCServer
{
    /// <summary>
    /// End of shift dialog: the shift's total and start, and who ends it
    /// </summary>
    public partial class ShiftEnd : Form
    {
        /// <summary>
        /// True when END SHIFT was pressed
        /// </summary>
        public bool end = false;

        public ShiftEnd()
        {
            InitializeComponent();
        }

        private void bEnd_Click(object sender, EventArgs e)
        {
            end = true;
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
