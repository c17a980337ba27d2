namespace NCServer
{
    partial class AllShifts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listShifts = new System.Windows.Forms.ListView();
            this.columnStart = new System.Windows.Forms.ColumnHeader();
            this.columnUser = new System.Windows.Forms.ColumnHeader();
            this.columnTotal = new System.Windows.Forms.ColumnHeader();
            this.columnFinished = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listShifts
            // 
            this.listShifts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnStart,
            this.columnUser,
            this.columnTotal,
            this.columnFinished});
            this.listShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listShifts.FullRowSelect = true;
            this.listShifts.GridLines = true;
            this.listShifts.Name = "listShifts";
            this.listShifts.View = System.Windows.Forms.View.Details;
            // 
            // columnStart
            // 
            this.columnStart.Text = "Started";
            this.columnStart.Width = 140;
            // 
            // columnUser
            // 
            this.columnUser.Text = "User";
            this.columnUser.Width = 140;
            // 
            // columnTotal
            // 
            this.columnTotal.Text = "Total";
            this.columnTotal.Width = 80;
            // 
            // columnFinished
            // 
            this.columnFinished.Text = "Finished";
            this.columnFinished.Width = 80;
            // 
            // AllShifts
            // 
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.listShifts);
            this.Name = "AllShifts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shifts history";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView listShifts;
        private System.Windows.Forms.ColumnHeader columnStart;
        private System.Windows.Forms.ColumnHeader columnUser;
        private System.Windows.Forms.ColumnHeader columnTotal;
        private System.Windows.Forms.ColumnHeader columnFinished;
    }
}
