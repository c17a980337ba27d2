namespace NCServer
{
    partial class EndForm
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
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Agency FB", 14.25F);
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Text = "AMOUNT TO PAY";
            // 
            // tTotal
            // 
            this.tTotal.BackColor = System.Drawing.Color.White;
            this.tTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tTotal.Font = new System.Drawing.Font("Impact", 36F);
            this.tTotal.ForeColor = System.Drawing.Color.Green;
            this.tTotal.Location = new System.Drawing.Point(20, 45);
            this.tTotal.Name = "tTotal";
            this.tTotal.Size = new System.Drawing.Size(280, 70);
            this.tTotal.Text = "0.00";
            this.tTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bOK
            // 
            this.bOK.Font = new System.Drawing.Font("Impact", 14.25F);
            this.bOK.ForeColor = System.Drawing.Color.Green;
            this.bOK.Location = new System.Drawing.Point(20, 130);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(135, 45);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "PAID";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.Font = new System.Drawing.Font("Impact", 14.25F);
            this.bCancel.Location = new System.Drawing.Point(165, 130);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(135, 45);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "CANCEL";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // EndForm
            // 
            this.AcceptButton = this.bOK;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(320, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tTotal);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EndForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label tTotal;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
    }
}
