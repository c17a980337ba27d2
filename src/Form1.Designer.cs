namespace NCServer
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bShiftsHistory = new System.Windows.Forms.Button();
            this.bEndShift = new System.Windows.Forms.Button();
            this.tShiftTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picSettings = new System.Windows.Forms.PictureBox();
            this.labelStationsList = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.tSum = new System.Windows.Forms.Label();
            this.tName = new System.Windows.Forms.Label();
            this.tTime = new System.Windows.Forms.Label();
            this.bStop = new System.Windows.Forms.Button();
            this.bStart = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.Silver;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("Arial", 12F);
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(10, 10);
            this.listView1.Margin = new System.Windows.Forms.Padding(10);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(617, 739);
            this.listView1.TabIndex = 0;
            this.listView1.TileSize = new System.Drawing.Size(150, 50);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView1_KeyPress);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "pc_icon_grey.png");
            this.imageList1.Images.SetKeyName(1, "pc_icon.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 700F));
            this.tableLayoutPanel1.Controls.Add(this.listView1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1337, 759);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.picSettings);
            this.panel1.Controls.Add(this.labelStationsList);
            this.panel1.Controls.Add(this.listView2);
            this.panel1.Controls.Add(this.pictureLogo);
            this.panel1.Controls.Add(this.tSum);
            this.panel1.Controls.Add(this.tName);
            this.panel1.Controls.Add(this.tTime);
            this.panel1.Controls.Add(this.bStop);
            this.panel1.Controls.Add(this.bStart);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(640, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 753);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bShiftsHistory);
            this.groupBox1.Controls.Add(this.bEndShift);
            this.groupBox1.Controls.Add(this.tShiftTotal);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Agency FB", 12F);
            this.groupBox1.Location = new System.Drawing.Point(25, 355);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(637, 71);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SHIFT";
            // 
            // bShiftsHistory
            // 
            this.bShiftsHistory.Font = new System.Drawing.Font("Impact", 14.25F);
            this.bShiftsHistory.Location = new System.Drawing.Point(465, 22);
            this.bShiftsHistory.Name = "bShiftsHistory";
            this.bShiftsHistory.Size = new System.Drawing.Size(161, 40);
            this.bShiftsHistory.TabIndex = 1;
            this.bShiftsHistory.Text = "SHIFTS HISTORY";
            this.bShiftsHistory.UseVisualStyleBackColor = true;
            this.bShiftsHistory.Click += new System.EventHandler(this.bShiftsHistory_Click);
            // 
            // bEndShift
            // 
            this.bEndShift.Font = new System.Drawing.Font("Impact", 14.25F);
            this.bEndShift.Location = new System.Drawing.Point(247, 22);
            this.bEndShift.Name = "bEndShift";
            this.bEndShift.Size = new System.Drawing.Size(108, 40);
            this.bEndShift.TabIndex = 1;
            this.bEndShift.Text = "END SHIFT";
            this.bEndShift.UseVisualStyleBackColor = true;
            this.bEndShift.Click += new System.EventHandler(this.bEndShift_Click);
            // 
            // tShiftTotal
            // 
            this.tShiftTotal.BackColor = System.Drawing.Color.SpringGreen;
            this.tShiftTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tShiftTotal.Font = new System.Drawing.Font("Impact", 18F);
            this.tShiftTotal.Location = new System.Drawing.Point(131, 22);
            this.tShiftTotal.Name = "tShiftTotal";
            this.tShiftTotal.Size = new System.Drawing.Size(111, 40);
            this.tShiftTotal.TabIndex = 0;
            this.tShiftTotal.Text = "0.00";
            this.tShiftTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Agency FB", 14.25F);
            this.label2.Location = new System.Drawing.Point(28, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "CURRENT TOTAL";
            // 
            // picSettings
            // 
            this.picSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSettings.Image = global::NCServer.Properties.Resources.settings;
            this.picSettings.Location = new System.Drawing.Point(637, 9);
            this.picSettings.Name = "picSettings";
            this.picSettings.Size = new System.Drawing.Size(50, 49);
            this.picSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSettings.TabIndex = 6;
            this.picSettings.TabStop = false;
            this.toolTip1.SetToolTip(this.picSettings, "Settings");
            this.picSettings.Click += new System.EventHandler(this.picSettings_Click);
            // 
            // labelStationsList
            // 
            this.labelStationsList.AutoSize = true;
            this.labelStationsList.BackColor = System.Drawing.SystemColors.Control;
            this.labelStationsList.Font = new System.Drawing.Font("Agency FB", 14.25F);
            this.labelStationsList.Location = new System.Drawing.Point(27, 428);
            this.labelStationsList.Name = "labelStationsList";
            this.labelStationsList.Size = new System.Drawing.Size(128, 24);
            this.labelStationsList.TabIndex = 5;
            this.labelStationsList.Text = "ACTIVE STATIONS LIST";
            // 
            // listView2
            // 
            this.listView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(25, 453);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(637, 291);
            this.listView2.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView2.TabIndex = 4;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView2_ItemSelectionChanged);
            this.listView2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView2_KeyPress);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 77;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Time";
            this.columnHeader3.Width = 114;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Sum";
            this.columnHeader4.Width = 83;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Started";
            this.columnHeader5.Width = 141;
            // 
            // pictureLogo
            // 
            this.pictureLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureLogo.Image = global::NCServer.Properties.Resources.logo;
            this.pictureLogo.Location = new System.Drawing.Point(25, 9);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(637, 151);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 3;
            this.pictureLogo.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureLogo, "About NC Manager");
            this.pictureLogo.Click += new System.EventHandler(this.pictureLogo_Click);
            // 
            // tSum
            // 
            this.tSum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tSum.BackColor = System.Drawing.Color.White;
            this.tSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSum.Enabled = false;
            this.tSum.Font = new System.Drawing.Font("Impact", 48F);
            this.tSum.ForeColor = System.Drawing.Color.Green;
            this.tSum.Location = new System.Drawing.Point(387, 261);
            this.tSum.Name = "tSum";
            this.tSum.Size = new System.Drawing.Size(275, 91);
            this.tSum.TabIndex = 2;
            this.tSum.Text = "0 €";
            this.tSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.tSum, "Total");
            // 
            // tName
            // 
            this.tName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tName.BackColor = System.Drawing.Color.DimGray;
            this.tName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName.Enabled = false;
            this.tName.Font = new System.Drawing.Font("Impact", 36F);
            this.tName.ForeColor = System.Drawing.Color.LimeGreen;
            this.tName.Location = new System.Drawing.Point(25, 168);
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(356, 85);
            this.tName.TabIndex = 2;
            this.tName.Text = "SELECT STATION";
            this.tName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tTime
            // 
            this.tTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tTime.BackColor = System.Drawing.Color.DimGray;
            this.tTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tTime.Enabled = false;
            this.tTime.Font = new System.Drawing.Font("Impact", 48F);
            this.tTime.ForeColor = System.Drawing.Color.LimeGreen;
            this.tTime.Location = new System.Drawing.Point(25, 261);
            this.tTime.Name = "tTime";
            this.tTime.Size = new System.Drawing.Size(356, 91);
            this.tTime.TabIndex = 2;
            this.tTime.Text = "00:00:00";
            this.tTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.tTime, "Time duration");
            // 
            // bStop
            // 
            this.bStop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bStop.BackColor = System.Drawing.SystemColors.ControlDark;
            this.bStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bStop.Enabled = false;
            this.bStop.Font = new System.Drawing.Font("Impact", 20.25F);
            this.bStop.ForeColor = System.Drawing.Color.Firebrick;
            this.bStop.Location = new System.Drawing.Point(525, 166);
            this.bStop.Name = "bStop";
            this.bStop.Size = new System.Drawing.Size(137, 89);
            this.bStop.TabIndex = 0;
            this.bStop.Text = "END";
            this.bStop.UseVisualStyleBackColor = false;
            this.bStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // bStart
            // 
            this.bStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bStart.BackColor = System.Drawing.SystemColors.ControlDark;
            this.bStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bStart.Enabled = false;
            this.bStart.Font = new System.Drawing.Font("Impact", 20.25F);
            this.bStart.ForeColor = System.Drawing.Color.Green;
            this.bStart.Location = new System.Drawing.Point(387, 166);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(137, 89);
            this.bStart.TabIndex = 0;
            this.bStart.Text = "START";
            this.bStart.UseVisualStyleBackColor = false;
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1337, 759);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "NC Manager Server";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bStop;
        private System.Windows.Forms.Button bStart;
        private System.Windows.Forms.Label tSum;
        private System.Windows.Forms.Label tTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureLogo;
        private System.Windows.Forms.Label tName;
        private System.Windows.Forms.Label labelStationsList;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.PictureBox picSettings;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bEndShift;
        private System.Windows.Forms.Label tShiftTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bShiftsHistory;
    }
}
