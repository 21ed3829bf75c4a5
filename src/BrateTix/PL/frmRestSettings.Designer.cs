namespace BrateTix.PL
{
    partial class frmRestSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestSettings));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.DGV_Rpt_priter = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDesgin2 = new System.Windows.Forms.Button();
            this.chkPrintReport = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DGV_orderOption = new System.Windows.Forms.DataGridView();
            this.chkShowOrder = new System.Windows.Forms.CheckBox();
            this.btnStor = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Rpt_priter)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_orderOption)).BeginInit();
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
            this.lblCompanyName.Text = "تجهيزات المطعم";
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
            // DGV_Rpt_priter
            // 
            this.DGV_Rpt_priter.AllowUserToAddRows = false;
            this.DGV_Rpt_priter.AllowUserToDeleteRows = false;
            this.DGV_Rpt_priter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_Rpt_priter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Rpt_priter.BackgroundColor = System.Drawing.Color.White;
            this.DGV_Rpt_priter.ColumnHeadersHeight = 30;
            this.DGV_Rpt_priter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Rpt_priter.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Rpt_priter.Location = new System.Drawing.Point(827, 185);
            this.DGV_Rpt_priter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DGV_Rpt_priter.Name = "DGV_Rpt_priter";
            this.DGV_Rpt_priter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV_Rpt_priter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Rpt_priter.Size = new System.Drawing.Size(434, 422);
            this.DGV_Rpt_priter.TabIndex = 217;
            this.DGV_Rpt_priter.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Rpt_priter_CellDoubleClick);
            this.DGV_Rpt_priter.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_Rpt_priter_CellPainting);
            this.DGV_Rpt_priter.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Rpt_priter_ColumnHeaderMouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1277, 62);
            this.panel2.TabIndex = 223;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(6, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(54, 53);
            this.btnOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOk.TabIndex = 222;
            this.btnOk.TabStop = false;
            this.toolTip1.SetToolTip(this.btnOk, "حفظ");
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDesgin2
            // 
            this.btnDesgin2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesgin2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDesgin2.BackgroundImage")));
            this.btnDesgin2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDesgin2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDesgin2.Location = new System.Drawing.Point(1234, 164);
            this.btnDesgin2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDesgin2.Name = "btnDesgin2";
            this.btnDesgin2.Size = new System.Drawing.Size(29, 20);
            this.btnDesgin2.TabIndex = 440;
            this.toolTip1.SetToolTip(this.btnDesgin2, "تصميم التقرير");
            this.btnDesgin2.UseVisualStyleBackColor = true;
            this.btnDesgin2.Click += new System.EventHandler(this.btnDesgin2_Click);
            // 
            // chkPrintReport
            // 
            this.chkPrintReport.AutoSize = true;
            this.chkPrintReport.Checked = true;
            this.chkPrintReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintReport.Location = new System.Drawing.Point(12, 222);
            this.chkPrintReport.Name = "chkPrintReport";
            this.chkPrintReport.Size = new System.Drawing.Size(234, 21);
            this.chkPrintReport.TabIndex = 224;
            this.chkPrintReport.Text = "طباعة التقارير الاضافية عند تنفيذ الفاتورة";
            this.chkPrintReport.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.LimeGreen;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(827, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(406, 24);
            this.label10.TabIndex = 225;
            this.label10.Text = "الطابعات والتقارير";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.LimeGreen;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(575, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(246, 24);
            this.label2.TabIndex = 227;
            this.label2.Text = "خيارات الطلبات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DGV_orderOption
            // 
            this.DGV_orderOption.AllowUserToAddRows = false;
            this.DGV_orderOption.AllowUserToDeleteRows = false;
            this.DGV_orderOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_orderOption.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_orderOption.BackgroundColor = System.Drawing.Color.White;
            this.DGV_orderOption.ColumnHeadersHeight = 30;
            this.DGV_orderOption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_orderOption.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_orderOption.Location = new System.Drawing.Point(575, 185);
            this.DGV_orderOption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DGV_orderOption.Name = "DGV_orderOption";
            this.DGV_orderOption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV_orderOption.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_orderOption.Size = new System.Drawing.Size(246, 422);
            this.DGV_orderOption.TabIndex = 226;
            this.DGV_orderOption.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_orderOption_CellPainting);
            // 
            // chkShowOrder
            // 
            this.chkShowOrder.AutoSize = true;
            this.chkShowOrder.Checked = true;
            this.chkShowOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOrder.Location = new System.Drawing.Point(12, 248);
            this.chkShowOrder.Name = "chkShowOrder";
            this.chkShowOrder.Size = new System.Drawing.Size(229, 21);
            this.chkShowOrder.TabIndex = 228;
            this.chkShowOrder.Text = "اظهار خيارات الطلب عند اصدار الفاتورة";
            this.chkShowOrder.UseVisualStyleBackColor = true;
            // 
            // btnStor
            // 
            this.btnStor.BackColor = System.Drawing.Color.LimeGreen;
            this.btnStor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStor.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStor.ForeColor = System.Drawing.Color.White;
            this.btnStor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStor.Location = new System.Drawing.Point(12, 182);
            this.btnStor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStor.Name = "btnStor";
            this.btnStor.Size = new System.Drawing.Size(226, 35);
            this.btnStor.TabIndex = 441;
            this.btnStor.TabStop = false;
            this.btnStor.Text = "تجهيزات الطاولات";
            this.btnStor.UseMnemonic = false;
            this.btnStor.UseVisualStyleBackColor = false;
            this.btnStor.Click += new System.EventHandler(this.btnStor_Click);
            // 
            // frmRestSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1354, 710);
            this.Controls.Add(this.btnStor);
            this.Controls.Add(this.btnDesgin2);
            this.Controls.Add(this.chkShowOrder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DGV_orderOption);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chkPrintReport);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.DGV_Rpt_priter);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRestSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.Text = "frmItemsSettings";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRestSettings_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Rpt_priter)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_orderOption)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.DataGridView DGV_Rpt_priter;
        private System.Windows.Forms.PictureBox btnOk;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkPrintReport;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DataGridView DGV_orderOption;
        private System.Windows.Forms.CheckBox chkShowOrder;
        private System.Windows.Forms.Button btnDesgin2;
        private System.Windows.Forms.Button btnStor;
    }
}
