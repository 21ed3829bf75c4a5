namespace BrateTix.PL
{
    partial class frmTableSetup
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTableSetup));
            this.GrpPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.prdPanel = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAddTable = new System.Windows.Forms.ToolStripButton();
            this.btnModifyTableName = new System.Windows.Forms.ToolStripButton();
            this.btnEditSecName = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteTable = new System.Windows.Forms.ToolStripButton();
            this.lblTableTotal1 = new System.Windows.Forms.ToolStripTextBox();
            this.lblFreeTable1 = new System.Windows.Forms.ToolStripTextBox();
            this.lblBusyTable1 = new System.Windows.Forms.ToolStripTextBox();
            this.lblResTable1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.lblSecName = new System.Windows.Forms.Label();
            this.lblFreeTable = new System.Windows.Forms.Label();
            this.lblBusyTable = new System.Windows.Forms.Label();
            this.lblResTable = new System.Windows.Forms.Label();
            this.lblTableTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpPanel
            // 
            this.GrpPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.GrpPanel.AutoScroll = true;
            this.GrpPanel.BackColor = System.Drawing.Color.White;
            this.GrpPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrpPanel.Location = new System.Drawing.Point(2, 28);
            this.GrpPanel.Name = "GrpPanel";
            this.GrpPanel.Size = new System.Drawing.Size(154, 354);
            this.GrpPanel.TabIndex = 311;
            // 
            // prdPanel
            // 
            this.prdPanel.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prdPanel.LargeImageList = this.imageList1;
            this.prdPanel.Location = new System.Drawing.Point(155, 58);
            this.prdPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.prdPanel.MultiSelect = false;
            this.prdPanel.Name = "prdPanel";
            this.prdPanel.RightToLeftLayout = true;
            this.prdPanel.Size = new System.Drawing.Size(689, 324);
            this.prdPanel.TabIndex = 312;
            this.prdPanel.UseCompatibleStateImageBehavior = false;
            this.prdPanel.VirtualListSize = 200;
            // 
            // imageList1
            // 
            this.imageList1.Images.AddRange(new System.Drawing.Image[] { global::BrateTix.Properties.Resources.TableFree, global::BrateTix.Properties.Resources.TableBusy, global::BrateTix.Properties.Resources.TableRes });
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TableFree.png");
            this.imageList1.Images.SetKeyName(1, "TableBusy.png");
            this.imageList1.Images.SetKeyName(2, "TableRes.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddTable,
            this.btnModifyTableName,
            this.btnEditSecName,
            this.btnDeleteTable,
            this.lblTableTotal1,
            this.lblFreeTable1,
            this.lblBusyTable1,
            this.lblResTable1,
            this.toolStripLabel1,
            this.txtSearch});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(845, 25);
            this.toolStrip1.TabIndex = 313;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAddTable
            // 
            this.btnAddTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddTable.Image = ((System.Drawing.Image)(resources.GetObject("btnAddTable.Image")));
            this.btnAddTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddTable.Name = "btnAddTable";
            this.btnAddTable.Size = new System.Drawing.Size(23, 22);
            this.btnAddTable.Text = "اضافة طاولة الى القسم";
            this.btnAddTable.Click += new System.EventHandler(this.btnAddTable_Click);
            // 
            // btnModifyTableName
            // 
            this.btnModifyTableName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnModifyTableName.Image = ((System.Drawing.Image)(resources.GetObject("btnModifyTableName.Image")));
            this.btnModifyTableName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModifyTableName.Name = "btnModifyTableName";
            this.btnModifyTableName.Size = new System.Drawing.Size(23, 22);
            this.btnModifyTableName.Text = "تعديل اسم الطاولة";
            this.btnModifyTableName.Click += new System.EventHandler(this.btnModifyTableName_Click);
            // 
            // btnEditSecName
            // 
            this.btnEditSecName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditSecName.Image = ((System.Drawing.Image)(resources.GetObject("btnEditSecName.Image")));
            this.btnEditSecName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditSecName.Name = "btnEditSecName";
            this.btnEditSecName.Size = new System.Drawing.Size(23, 22);
            this.btnEditSecName.Text = "تعديل اسم القسم";
            this.btnEditSecName.Click += new System.EventHandler(this.btnEditSecName_Click);
            // 
            // btnDeleteTable
            // 
            this.btnDeleteTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteTable.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteTable.Image")));
            this.btnDeleteTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteTable.Name = "btnDeleteTable";
            this.btnDeleteTable.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteTable.Text = "حذف الطاولة";
            this.btnDeleteTable.Click += new System.EventHandler(this.btnDeleteTable_Click);
            // 
            // lblTableTotal1
            // 
            this.lblTableTotal1.BackColor = System.Drawing.Color.Navy;
            this.lblTableTotal1.ForeColor = System.Drawing.Color.White;
            this.lblTableTotal1.Name = "lblTableTotal1";
            this.lblTableTotal1.ReadOnly = true;
            this.lblTableTotal1.Size = new System.Drawing.Size(144, 25);
            this.lblTableTotal1.TextBox.MinimumSize = this.lblTableTotal1.Size;
            // 
            // lblFreeTable1
            // 
            this.lblFreeTable1.BackColor = System.Drawing.Color.Black;
            this.lblFreeTable1.ForeColor = System.Drawing.Color.White;
            this.lblFreeTable1.Name = "lblFreeTable1";
            this.lblFreeTable1.ReadOnly = true;
            this.lblFreeTable1.Size = new System.Drawing.Size(144, 25);
            this.lblFreeTable1.TextBox.MinimumSize = this.lblFreeTable1.Size;
            // 
            // lblBusyTable1
            // 
            this.lblBusyTable1.BackColor = System.Drawing.Color.Red;
            this.lblBusyTable1.ForeColor = System.Drawing.Color.White;
            this.lblBusyTable1.Name = "lblBusyTable1";
            this.lblBusyTable1.ReadOnly = true;
            this.lblBusyTable1.Size = new System.Drawing.Size(144, 25);
            this.lblBusyTable1.TextBox.MinimumSize = this.lblBusyTable1.Size;
            // 
            // lblResTable1
            // 
            this.lblResTable1.BackColor = System.Drawing.Color.Yellow;
            this.lblResTable1.ForeColor = System.Drawing.Color.Black;
            this.lblResTable1.Name = "lblResTable1";
            this.lblResTable1.ReadOnly = true;
            this.lblResTable1.Size = new System.Drawing.Size(144, 25);
            this.lblResTable1.TextBox.MinimumSize = this.lblResTable1.Size;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "بحث";
            this.toolStripLabel1.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.TextBox.MinimumSize = this.txtSearch.Size;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblSecName
            // 
            this.lblSecName.BackColor = System.Drawing.Color.LimeGreen;
            this.lblSecName.ForeColor = System.Drawing.Color.White;
            this.lblSecName.Location = new System.Drawing.Point(155, 28);
            this.lblSecName.Name = "lblSecName";
            this.lblSecName.Size = new System.Drawing.Size(689, 28);
            this.lblSecName.TabIndex = 314;
            this.lblSecName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFreeTable
            // 
            this.lblFreeTable.BackColor = System.Drawing.Color.Black;
            this.lblFreeTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFreeTable.ForeColor = System.Drawing.Color.White;
            this.lblFreeTable.Location = new System.Drawing.Point(269, 390);
            this.lblFreeTable.Name = "lblFreeTable";
            this.lblFreeTable.Size = new System.Drawing.Size(144, 24);
            this.lblFreeTable.TabIndex = 315;
            this.lblFreeTable.Text = "الطاولات المتاحة";
            // 
            // lblBusyTable
            // 
            this.lblBusyTable.BackColor = System.Drawing.Color.Red;
            this.lblBusyTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBusyTable.ForeColor = System.Drawing.Color.White;
            this.lblBusyTable.Location = new System.Drawing.Point(416, 390);
            this.lblBusyTable.Name = "lblBusyTable";
            this.lblBusyTable.Size = new System.Drawing.Size(144, 24);
            this.lblBusyTable.TabIndex = 316;
            this.lblBusyTable.Text = "الطاولات المتاحة";
            // 
            // lblResTable
            // 
            this.lblResTable.BackColor = System.Drawing.Color.Yellow;
            this.lblResTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblResTable.ForeColor = System.Drawing.Color.Black;
            this.lblResTable.Location = new System.Drawing.Point(563, 390);
            this.lblResTable.Name = "lblResTable";
            this.lblResTable.Size = new System.Drawing.Size(144, 24);
            this.lblResTable.TabIndex = 317;
            this.lblResTable.Text = "الطاولات المتاحة";
            // 
            // lblTableTotal
            // 
            this.lblTableTotal.BackColor = System.Drawing.Color.Navy;
            this.lblTableTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTableTotal.ForeColor = System.Drawing.Color.White;
            this.lblTableTotal.Location = new System.Drawing.Point(119, 390);
            this.lblTableTotal.Name = "lblTableTotal";
            this.lblTableTotal.Size = new System.Drawing.Size(144, 24);
            this.lblTableTotal.TabIndex = 318;
            this.lblTableTotal.Text = "الطاولات المتاحة";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Lime;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 390);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 24);
            this.label1.TabIndex = 319;
            this.label1.Text = "الطاولات في القسم";
            // 
            // frmTableSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(845, 415);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTableTotal);
            this.Controls.Add(this.lblResTable);
            this.Controls.Add(this.lblBusyTable);
            this.Controls.Add(this.lblFreeTable);
            this.Controls.Add(this.lblSecName);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.prdPanel);
            this.Controls.Add(this.GrpPanel);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTableSetup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تجهيزات الطاولات";
            this.Load += new System.EventHandler(this.frmTableSetup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTableSetup_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel GrpPanel;
        private System.Windows.Forms.ListView prdPanel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAddTable;
        private System.Windows.Forms.Label lblSecName;
        private System.Windows.Forms.ToolStripButton btnModifyTableName;
        private System.Windows.Forms.ToolStripButton btnEditSecName;
        private System.Windows.Forms.Label lblFreeTable;
        private System.Windows.Forms.Label lblBusyTable;
        private System.Windows.Forms.Label lblResTable;
        private System.Windows.Forms.Label lblTableTotal;
        private System.Windows.Forms.ToolStripTextBox lblTableTotal1;
        private System.Windows.Forms.ToolStripTextBox lblFreeTable1;
        private System.Windows.Forms.ToolStripTextBox lblBusyTable1;
        private System.Windows.Forms.ToolStripTextBox lblResTable1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton btnDeleteTable;
    }
}
