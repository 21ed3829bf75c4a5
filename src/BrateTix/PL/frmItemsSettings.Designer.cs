namespace BrateTix.PL
{
    partial class frmItemsSettings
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemsSettings));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.DGV_voucher = new System.Windows.Forms.DataGridView();
            this.btnOk = new System.Windows.Forms.PictureBox();
            this.btnRemoveTable = new System.Windows.Forms.PictureBox();
            this.btnAddTable = new System.Windows.Forms.PictureBox();
            this.btnSecName = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnViewAttach = new System.Windows.Forms.PictureBox();
            this.btnAddAttach = new System.Windows.Forms.PictureBox();
            this.lblGrpTitle = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDuplicate = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_voucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSecName)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuplicate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BackColor = System.Drawing.Color.LimeGreen;
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCompanyName.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.White;
            this.lblCompanyName.Location = new System.Drawing.Point(0, 0);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(1277, 88);
            this.lblCompanyName.TabIndex = 19;
            this.lblCompanyName.Text = "تجهيزات المواد";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1277, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(77, 710);
            this.panel1.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(26, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "خروج";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // DGV_voucher
            // 
            this.DGV_voucher.AllowUserToAddRows = false;
            this.DGV_voucher.AllowUserToDeleteRows = false;
            this.DGV_voucher.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_voucher.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_voucher.BackgroundColor = System.Drawing.Color.White;
            this.DGV_voucher.ColumnHeadersHeight = 30;
            this.DGV_voucher.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_voucher.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_voucher.Location = new System.Drawing.Point(8, 155);
            this.DGV_voucher.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DGV_voucher.Name = "DGV_voucher";
            this.DGV_voucher.ReadOnly = true;
            this.DGV_voucher.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV_voucher.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_voucher.Size = new System.Drawing.Size(1263, 555);
            this.DGV_voucher.TabIndex = 217;
            this.DGV_voucher.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_voucher_CellDoubleClick);
            this.DGV_voucher.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_voucher_CellPainting);
            this.DGV_voucher.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_voucher_ColumnHeaderMouseDoubleClick);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(188, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(54, 53);
            this.btnOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOk.TabIndex = 222;
            this.btnOk.TabStop = false;
            this.toolTip1.SetToolTip(this.btnOk, "حفظ");
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnRemoveTable
            // 
            this.btnRemoveTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveTable.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveTable.Image")));
            this.btnRemoveTable.Location = new System.Drawing.Point(131, 3);
            this.btnRemoveTable.Name = "btnRemoveTable";
            this.btnRemoveTable.Size = new System.Drawing.Size(54, 53);
            this.btnRemoveTable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRemoveTable.TabIndex = 221;
            this.btnRemoveTable.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRemoveTable, "ازالة مواد من المجموعة");
            this.btnRemoveTable.Click += new System.EventHandler(this.btnRemoveTable_Click);
            // 
            // btnAddTable
            // 
            this.btnAddTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTable.Image = ((System.Drawing.Image)(resources.GetObject("btnAddTable.Image")));
            this.btnAddTable.Location = new System.Drawing.Point(71, 3);
            this.btnAddTable.Name = "btnAddTable";
            this.btnAddTable.Size = new System.Drawing.Size(54, 53);
            this.btnAddTable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAddTable.TabIndex = 220;
            this.btnAddTable.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddTable, "اضافة مواد الى المجموعة");
            this.btnAddTable.Click += new System.EventHandler(this.btnAddTable_Click);
            // 
            // btnSecName
            // 
            this.btnSecName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSecName.Image = ((System.Drawing.Image)(resources.GetObject("btnSecName.Image")));
            this.btnSecName.Location = new System.Drawing.Point(11, 3);
            this.btnSecName.Name = "btnSecName";
            this.btnSecName.Size = new System.Drawing.Size(54, 53);
            this.btnSecName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSecName.TabIndex = 219;
            this.btnSecName.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSecName, "المجموعات");
            this.btnSecName.Click += new System.EventHandler(this.btnSecName_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.btnDuplicate);
            this.panel2.Controls.Add(this.btnViewAttach);
            this.panel2.Controls.Add(this.btnAddAttach);
            this.panel2.Controls.Add(this.lblGrpTitle);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Controls.Add(this.btnRemoveTable);
            this.panel2.Controls.Add(this.btnSecName);
            this.panel2.Controls.Add(this.btnAddTable);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1277, 62);
            this.panel2.TabIndex = 223;
            // 
            // btnViewAttach
            // 
            this.btnViewAttach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewAttach.Image = ((System.Drawing.Image)(resources.GetObject("btnViewAttach.Image")));
            this.btnViewAttach.Location = new System.Drawing.Point(368, 3);
            this.btnViewAttach.Name = "btnViewAttach";
            this.btnViewAttach.Size = new System.Drawing.Size(54, 53);
            this.btnViewAttach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnViewAttach.TabIndex = 225;
            this.btnViewAttach.TabStop = false;
            this.toolTip1.SetToolTip(this.btnViewAttach, "عرض المرفقات");
            this.btnViewAttach.Visible = false;
            this.btnViewAttach.Click += new System.EventHandler(this.btnViewAttach_Click);
            // 
            // btnAddAttach
            // 
            this.btnAddAttach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddAttach.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAttach.Image")));
            this.btnAddAttach.Location = new System.Drawing.Point(308, 3);
            this.btnAddAttach.Name = "btnAddAttach";
            this.btnAddAttach.Size = new System.Drawing.Size(54, 53);
            this.btnAddAttach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAddAttach.TabIndex = 224;
            this.btnAddAttach.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddAttach, "اضافة صورة");
            this.btnAddAttach.Visible = false;
            this.btnAddAttach.Click += new System.EventHandler(this.btnAddAttach_Click);
            // 
            // lblGrpTitle
            // 
            this.lblGrpTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrpTitle.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblGrpTitle.ForeColor = System.Drawing.Color.White;
            this.lblGrpTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGrpTitle.Location = new System.Drawing.Point(467, 14);
            this.lblGrpTitle.Name = "lblGrpTitle";
            this.lblGrpTitle.Size = new System.Drawing.Size(798, 33);
            this.lblGrpTitle.TabIndex = 223;
            this.lblGrpTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(248, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(54, 53);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.toolTip1.SetToolTip(this.btnCancel, "الغاء");
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicate.Image")));
            this.btnDuplicate.Location = new System.Drawing.Point(428, 3);
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.Size = new System.Drawing.Size(54, 53);
            this.btnDuplicate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDuplicate.TabIndex = 226;
            this.btnDuplicate.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDuplicate, "تكرار حقل تقرير الطباعة");
            this.btnDuplicate.Visible = false;
            this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
            // 
            // frmItemsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1354, 710);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.DGV_voucher);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmItemsSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.Text = "frmItemsSettings";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_voucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSecName)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnViewAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuplicate)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.DataGridView DGV_voucher;
        private System.Windows.Forms.PictureBox btnOk;
        private System.Windows.Forms.PictureBox btnRemoveTable;
        private System.Windows.Forms.PictureBox btnAddTable;
        private System.Windows.Forms.PictureBox btnSecName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblGrpTitle;
        private System.Windows.Forms.PictureBox btnAddAttach;
        private System.Windows.Forms.PictureBox btnViewAttach;
        private System.Windows.Forms.PictureBox btnDuplicate;
    }
}
