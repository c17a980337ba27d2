namespace NCServer
{
    partial class ShiftEnd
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
            this.label1 = new System.Windows.Forms.Label();
            this.tTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tStart = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tName = new System.Windows.Forms.TextBox();
            this.bEnd = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Total";
            // 
            // tTotal
            // 
            this.tTotal.Font = new System.Drawing.Font("Impact", 14.25F);
            this.tTotal.Location = new System.Drawing.Point(100, 12);
            this.tTotal.Name = "tTotal";
            this.tTotal.Size = new System.Drawing.Size(180, 25);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Started";
            // 
            // tStart
            // 
            this.tStart.Location = new System.Drawing.Point(100, 48);
            this.tStart.Name = "tStart";
            this.tStart.Size = new System.Drawing.Size(180, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 78);
            this.label3.Name = "label3";
            this.label3.Text = "Name";
            // 
            // tName
            // 
            this.tName.Location = new System.Drawing.Point(100, 75);
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(180, 20);
            this.tName.TabIndex = 0;
            // 
            // bEnd
            // 
            this.bEnd.Font = new System.Drawing.Font("Impact", 12F);
            this.bEnd.Location = new System.Drawing.Point(80, 110);
            this.bEnd.Name = "bEnd";
            this.bEnd.Size = new System.Drawing.Size(110, 35);
            this.bEnd.TabIndex = 1;
            this.bEnd.Text = "END SHIFT";
            this.bEnd.Click += new System.EventHandler(this.bEnd_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(195, 110);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(85, 35);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // ShiftEnd
            // 
            this.AcceptButton = this.bEnd;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tName);
            this.Controls.Add(this.bEnd);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShiftEnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "End shift";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label tTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label tStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tName;
        private System.Windows.Forms.Button bEnd;
        private System.Windows.Forms.Button bCancel;
    }
}
