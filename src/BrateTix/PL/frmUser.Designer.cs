namespace BrateTix.PL
{
    partial class frmUser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUser));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtUserName1 = new System.Windows.Forms.TextBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.btnSearchUser = new System.Windows.Forms.Button();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCostCenterID = new System.Windows.Forms.TextBox();
            this.btnSearch13 = new System.Windows.Forms.Button();
            this.txtCostCenterName = new System.Windows.Forms.TextBox();
            this.btnCash = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.rdbLIFO = new System.Windows.Forms.RadioButton();
            this.rdbAvg = new System.Windows.Forms.RadioButton();
            this.rdbLastPrice = new System.Windows.Forms.RadioButton();
            this.rdbFIFO = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.txtStockAccID = new System.Windows.Forms.TextBox();
            this.btnSearch12 = new System.Windows.Forms.Button();
            this.txtStockAccName = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtCostAccID = new System.Windows.Forms.TextBox();
            this.btnSearch11 = new System.Windows.Forms.Button();
            this.txtCostAccName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch5 = new System.Windows.Forms.Button();
            this.txtRSalesID = new System.Windows.Forms.TextBox();
            this.txtRSalesName = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCashCastID = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.btnSearch4 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.txtCashCastName = new System.Windows.Forms.TextBox();
            this.txtDescounID = new System.Windows.Forms.TextBox();
            this.btnSearch3 = new System.Windows.Forms.Button();
            this.btnSearch2 = new System.Windows.Forms.Button();
            this.btnSearch1 = new System.Windows.Forms.Button();
            this.txtSalesID = new System.Windows.Forms.TextBox();
            this.txtDescounName = new System.Windows.Forms.TextBox();
            this.txtCashID = new System.Windows.Forms.TextBox();
            this.txtCashName = new System.Windows.Forms.TextBox();
            this.txtSalesName = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chkPnlPrd = new System.Windows.Forms.CheckBox();
            this.chkMerageRows = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRptPrinter = new System.Windows.Forms.Label();
            this.btnRptPrinter = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.lblPOSRpt = new System.Windows.Forms.Label();
            this.btnSearchRpt = new System.Windows.Forms.Button();
            this.cmbDefultPrice = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.rdbImport = new System.Windows.Forms.RadioButton();
            this.chkTaxCol = new System.Windows.Forms.CheckBox();
            this.btnTaxType = new System.Windows.Forms.Button();
            this.rdbLocal = new System.Windows.Forms.RadioButton();
            this.chkPriceIncTax = new System.Windows.Forms.CheckBox();
            this.btnOrgin = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTaxPercent = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearch8 = new System.Windows.Forms.Button();
            this.txtTaxID = new System.Windows.Forms.TextBox();
            this.txtTaxeAccName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.chkMizan = new System.Windows.Forms.CheckBox();
            this.chkEdit = new System.Windows.Forms.CheckBox();
            this.chkReprice = new System.Windows.Forms.CheckBox();
            this.chkDescount = new System.Windows.Forms.CheckBox();
            this.chkCredt = new System.Windows.Forms.CheckBox();
            this.chkRsale = new System.Windows.Forms.CheckBox();
            this.chkPrdSet = new System.Windows.Forms.CheckBox();
            this.chkInvoiceSet = new System.Windows.Forms.CheckBox();
            this.chkSet = new System.Windows.Forms.CheckBox();
            this.chkPrd = new System.Windows.Forms.CheckBox();
            this.chkPOS = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnfirstest = new System.Windows.Forms.PictureBox();
            this.btnBack = new System.Windows.Forms.PictureBox();
            this.btnNext = new System.Windows.Forms.PictureBox();
            this.btnLastest = new System.Windows.Forms.PictureBox();
            this.btnEdit = new System.Windows.Forms.PictureBox();
            this.btnNew = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.PictureBox();
            this.btnDelete = new System.Windows.Forms.PictureBox();
            this.btnDuplicatVocher = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtPosition = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.chkRestOpt = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnfirstest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLastest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuplicatVocher)).BeginInit();
            this.SuspendLayout();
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
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(19, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "خروج";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::BrateTix.Properties.Resources.Exit;
            this.pictureBox1.Location = new System.Drawing.Point(11, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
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
            this.lblCompanyName.TabIndex = 17;
            this.lblCompanyName.Text = "المستخدمين";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(8, 173);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1269, 534);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.txtUserName1);
            this.tabPage1.Controls.Add(this.txtID);
            this.tabPage1.Controls.Add(this.btnSearchUser);
            this.tabPage1.Controls.Add(this.txtUserName);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1261, 504);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "المستخدين";
            // 
            // txtUserName1
            // 
            this.txtUserName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName1.Location = new System.Drawing.Point(594, 237);
            this.txtUserName1.MaxLength = 5;
            this.txtUserName1.Name = "txtUserName1";
            this.txtUserName1.Size = new System.Drawing.Size(72, 30);
            this.txtUserName1.TabIndex = 235;
            this.txtUserName1.Visible = false;
            // 
            // txtID
            // 
            this.txtID.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtID.Location = new System.Drawing.Point(470, 237);
            this.txtID.MaxLength = 5;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(72, 30);
            this.txtID.TabIndex = 234;
            this.txtID.Visible = false;
            // 
            // btnSearchUser
            // 
            this.btnSearchUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchUser.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchUser.BackgroundImage")));
            this.btnSearchUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearchUser.Enabled = false;
            this.btnSearchUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearchUser.Location = new System.Drawing.Point(1120, 63);
            this.btnSearchUser.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSearchUser.Name = "btnSearchUser";
            this.btnSearchUser.Size = new System.Drawing.Size(27, 23);
            this.btnSearchUser.TabIndex = 233;
            this.btnSearchUser.TabStop = false;
            this.btnSearchUser.UseVisualStyleBackColor = false;
            this.btnSearchUser.Click += new System.EventHandler(this.btnSearchUser_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(795, 60);
            this.txtUserName.MaxLength = 5;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(321, 25);
            this.txtUserName.TabIndex = 18;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.LimeGreen;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(1151, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 19);
            this.label10.TabIndex = 19;
            this.label10.Text = "اسم المستخدم";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.txtCostCenterID);
            this.tabPage2.Controls.Add(this.btnSearch13);
            this.tabPage2.Controls.Add(this.txtCostCenterName);
            this.tabPage2.Controls.Add(this.btnCash);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.txtStockAccID);
            this.tabPage2.Controls.Add(this.btnSearch12);
            this.tabPage2.Controls.Add(this.txtStockAccName);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.txtCostAccID);
            this.tabPage2.Controls.Add(this.btnSearch11);
            this.tabPage2.Controls.Add(this.txtCostAccName);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.btnSearch5);
            this.tabPage2.Controls.Add(this.txtRSalesID);
            this.tabPage2.Controls.Add(this.txtRSalesName);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.txtCashCastID);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.btnSearch4);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.txtCashCastName);
            this.tabPage2.Controls.Add(this.txtDescounID);
            this.tabPage2.Controls.Add(this.btnSearch3);
            this.tabPage2.Controls.Add(this.btnSearch2);
            this.tabPage2.Controls.Add(this.btnSearch1);
            this.tabPage2.Controls.Add(this.txtSalesID);
            this.tabPage2.Controls.Add(this.txtDescounName);
            this.tabPage2.Controls.Add(this.txtCashID);
            this.tabPage2.Controls.Add(this.txtCashName);
            this.tabPage2.Controls.Add(this.txtSalesName);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1261, 504);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "معلومات الترحيل";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.LimeGreen;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(1008, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(191, 25);
            this.label5.TabIndex = 174;
            this.label5.Text = "مركز الكلفة";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCostCenterID
            // 
            this.txtCostCenterID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostCenterID.BackColor = System.Drawing.Color.White;
            this.txtCostCenterID.Enabled = false;
            this.txtCostCenterID.Location = new System.Drawing.Point(840, 217);
            this.txtCostCenterID.Name = "txtCostCenterID";
            this.txtCostCenterID.Size = new System.Drawing.Size(126, 25);
            this.txtCostCenterID.TabIndex = 173;
            // 
            // btnSearch13
            // 
            this.btnSearch13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch13.BackgroundImage")));
            this.btnSearch13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch13.Enabled = false;
            this.btnSearch13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch13.Location = new System.Drawing.Point(973, 217);
            this.btnSearch13.Name = "btnSearch13";
            this.btnSearch13.Size = new System.Drawing.Size(29, 22);
            this.btnSearch13.TabIndex = 176;
            this.btnSearch13.TabStop = false;
            this.btnSearch13.UseVisualStyleBackColor = true;
            this.btnSearch13.Click += new System.EventHandler(this.btnSearch13_Click);
            // 
            // txtCostCenterName
            // 
            this.txtCostCenterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostCenterName.BackColor = System.Drawing.Color.White;
            this.txtCostCenterName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostCenterName.Location = new System.Drawing.Point(603, 217);
            this.txtCostCenterName.Name = "txtCostCenterName";
            this.txtCostCenterName.ReadOnly = true;
            this.txtCostCenterName.Size = new System.Drawing.Size(234, 25);
            this.txtCostCenterName.TabIndex = 175;
            // 
            // btnCash
            // 
            this.btnCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCash.BackColor = System.Drawing.Color.LimeGreen;
            this.btnCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCash.Enabled = false;
            this.btnCash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCash.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.Color.White;
            this.btnCash.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCash.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCash.Location = new System.Drawing.Point(1008, 244);
            this.btnCash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(191, 35);
            this.btnCash.TabIndex = 172;
            this.btnCash.TabStop = false;
            this.btnCash.Text = "حسابات الدفع الافتراضية";
            this.toolTip1.SetToolTip(this.btnCash, "حسابات الدفع الافتراضية");
            this.btnCash.UseMnemonic = false;
            this.btnCash.UseVisualStyleBackColor = false;
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.BackColor = System.Drawing.Color.LimeGreen;
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(356, 33);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(242, 21);
            this.label43.TabIndex = 170;
            this.label43.Text = "تكلفة البضاعة المباعة في الجرد المستمر";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.rdbLIFO);
            this.panel9.Controls.Add(this.rdbAvg);
            this.panel9.Controls.Add(this.rdbLastPrice);
            this.panel9.Controls.Add(this.rdbFIFO);
            this.panel9.Location = new System.Drawing.Point(356, 54);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(241, 94);
            this.panel9.TabIndex = 171;
            // 
            // rdbLIFO
            // 
            this.rdbLIFO.AutoSize = true;
            this.rdbLIFO.Enabled = false;
            this.rdbLIFO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbLIFO.Location = new System.Drawing.Point(46, 67);
            this.rdbLIFO.Name = "rdbLIFO";
            this.rdbLIFO.Size = new System.Drawing.Size(150, 21);
            this.rdbLIFO.TabIndex = 83;
            this.rdbLIFO.Text = "الـداخـل أخـيراً يخرج أولاً";
            this.rdbLIFO.UseVisualStyleBackColor = true;
            // 
            // rdbAvg
            // 
            this.rdbAvg.AutoSize = true;
            this.rdbAvg.Checked = true;
            this.rdbAvg.Enabled = false;
            this.rdbAvg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbAvg.Location = new System.Drawing.Point(62, 3);
            this.rdbAvg.Name = "rdbAvg";
            this.rdbAvg.Size = new System.Drawing.Size(134, 21);
            this.rdbAvg.TabIndex = 80;
            this.rdbAvg.TabStop = true;
            this.rdbAvg.Text = "متوسط سعــر الشــراء";
            this.rdbAvg.UseVisualStyleBackColor = true;
            // 
            // rdbLastPrice
            // 
            this.rdbLastPrice.AutoSize = true;
            this.rdbLastPrice.Enabled = false;
            this.rdbLastPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbLastPrice.Location = new System.Drawing.Point(75, 24);
            this.rdbLastPrice.Name = "rdbLastPrice";
            this.rdbLastPrice.Size = new System.Drawing.Size(121, 21);
            this.rdbLastPrice.TabIndex = 81;
            this.rdbLastPrice.Text = "آخـر سعــر الشــراء";
            this.rdbLastPrice.UseVisualStyleBackColor = true;
            // 
            // rdbFIFO
            // 
            this.rdbFIFO.AutoSize = true;
            this.rdbFIFO.Enabled = false;
            this.rdbFIFO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbFIFO.Location = new System.Drawing.Point(57, 45);
            this.rdbFIFO.Name = "rdbFIFO";
            this.rdbFIFO.Size = new System.Drawing.Size(139, 21);
            this.rdbFIFO.TabIndex = 82;
            this.rdbFIFO.Text = "الـداخـل أولاً يخرج أولاً";
            this.rdbFIFO.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.BackColor = System.Drawing.Color.LimeGreen;
            this.label39.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label39.Location = new System.Drawing.Point(1008, 190);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(191, 25);
            this.label39.TabIndex = 166;
            this.label39.Text = "حـ \\ مراقبة المخزون";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStockAccID
            // 
            this.txtStockAccID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStockAccID.BackColor = System.Drawing.Color.White;
            this.txtStockAccID.Enabled = false;
            this.txtStockAccID.Location = new System.Drawing.Point(840, 190);
            this.txtStockAccID.Name = "txtStockAccID";
            this.txtStockAccID.Size = new System.Drawing.Size(126, 25);
            this.txtStockAccID.TabIndex = 165;
            this.txtStockAccID.Leave += new System.EventHandler(this.txtStockAccID_Leave);
            // 
            // btnSearch12
            // 
            this.btnSearch12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch12.BackgroundImage")));
            this.btnSearch12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch12.Enabled = false;
            this.btnSearch12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch12.Location = new System.Drawing.Point(973, 190);
            this.btnSearch12.Name = "btnSearch12";
            this.btnSearch12.Size = new System.Drawing.Size(29, 22);
            this.btnSearch12.TabIndex = 168;
            this.btnSearch12.TabStop = false;
            this.btnSearch12.UseVisualStyleBackColor = true;
            this.btnSearch12.Click += new System.EventHandler(this.btnSearch12_Click);
            // 
            // txtStockAccName
            // 
            this.txtStockAccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStockAccName.BackColor = System.Drawing.Color.White;
            this.txtStockAccName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStockAccName.Location = new System.Drawing.Point(603, 190);
            this.txtStockAccName.Name = "txtStockAccName";
            this.txtStockAccName.ReadOnly = true;
            this.txtStockAccName.Size = new System.Drawing.Size(234, 25);
            this.txtStockAccName.TabIndex = 167;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.BackColor = System.Drawing.Color.LimeGreen;
            this.label38.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(1008, 164);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(191, 25);
            this.label38.TabIndex = 161;
            this.label38.Text = "حـ \\ تكلفة البضاعة المباعة";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCostAccID
            // 
            this.txtCostAccID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostAccID.BackColor = System.Drawing.Color.White;
            this.txtCostAccID.Enabled = false;
            this.txtCostAccID.Location = new System.Drawing.Point(840, 164);
            this.txtCostAccID.Name = "txtCostAccID";
            this.txtCostAccID.Size = new System.Drawing.Size(126, 25);
            this.txtCostAccID.TabIndex = 160;
            this.txtCostAccID.Leave += new System.EventHandler(this.txtCostAccID_Leave);
            // 
            // btnSearch11
            // 
            this.btnSearch11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch11.BackgroundImage")));
            this.btnSearch11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch11.Enabled = false;
            this.btnSearch11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch11.Location = new System.Drawing.Point(973, 164);
            this.btnSearch11.Name = "btnSearch11";
            this.btnSearch11.Size = new System.Drawing.Size(29, 22);
            this.btnSearch11.TabIndex = 163;
            this.btnSearch11.TabStop = false;
            this.btnSearch11.UseVisualStyleBackColor = true;
            this.btnSearch11.Click += new System.EventHandler(this.btnSearch11_Click);
            // 
            // txtCostAccName
            // 
            this.txtCostAccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostAccName.BackColor = System.Drawing.Color.White;
            this.txtCostAccName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostAccName.Location = new System.Drawing.Point(603, 164);
            this.txtCostAccName.Name = "txtCostAccName";
            this.txtCostAccName.ReadOnly = true;
            this.txtCostAccName.Size = new System.Drawing.Size(234, 25);
            this.txtCostAccName.TabIndex = 162;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.LimeGreen;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(1008, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 25);
            this.label2.TabIndex = 146;
            this.label2.Text = "حـ \\ مرتجع المبيعات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch5
            // 
            this.btnSearch5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch5.BackgroundImage")));
            this.btnSearch5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch5.Enabled = false;
            this.btnSearch5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch5.Location = new System.Drawing.Point(973, 86);
            this.btnSearch5.Name = "btnSearch5";
            this.btnSearch5.Size = new System.Drawing.Size(29, 22);
            this.btnSearch5.TabIndex = 148;
            this.btnSearch5.TabStop = false;
            this.btnSearch5.UseVisualStyleBackColor = true;
            this.btnSearch5.Click += new System.EventHandler(this.btnSearch5_Click);
            // 
            // txtRSalesID
            // 
            this.txtRSalesID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRSalesID.BackColor = System.Drawing.Color.White;
            this.txtRSalesID.Enabled = false;
            this.txtRSalesID.Location = new System.Drawing.Point(840, 86);
            this.txtRSalesID.Name = "txtRSalesID";
            this.txtRSalesID.Size = new System.Drawing.Size(126, 25);
            this.txtRSalesID.TabIndex = 145;
            this.txtRSalesID.Leave += new System.EventHandler(this.txtRSalesID_Leave);
            // 
            // txtRSalesName
            // 
            this.txtRSalesName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRSalesName.BackColor = System.Drawing.Color.White;
            this.txtRSalesName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRSalesName.Location = new System.Drawing.Point(603, 86);
            this.txtRSalesName.Name = "txtRSalesName";
            this.txtRSalesName.ReadOnly = true;
            this.txtRSalesName.Size = new System.Drawing.Size(234, 25);
            this.txtRSalesName.TabIndex = 147;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.BackColor = System.Drawing.Color.LimeGreen;
            this.label35.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(1008, 138);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(191, 25);
            this.label35.TabIndex = 141;
            this.label35.Text = "حـ \\ العميل النقدي";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.BackColor = System.Drawing.Color.LimeGreen;
            this.label32.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(1008, 112);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(191, 25);
            this.label32.TabIndex = 133;
            this.label32.Text = "حـ \\ الحسم الممنوح";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCashCastID
            // 
            this.txtCashCastID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCashCastID.BackColor = System.Drawing.Color.White;
            this.txtCashCastID.Enabled = false;
            this.txtCashCastID.Location = new System.Drawing.Point(840, 138);
            this.txtCashCastID.Name = "txtCashCastID";
            this.txtCashCastID.Size = new System.Drawing.Size(126, 25);
            this.txtCashCastID.TabIndex = 140;
            this.txtCashCastID.Leave += new System.EventHandler(this.txtCashCastID_Leave);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.BackColor = System.Drawing.Color.LimeGreen;
            this.label33.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(1008, 60);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(191, 25);
            this.label33.TabIndex = 129;
            this.label33.Text = "حـ \\ المبيعات";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch4
            // 
            this.btnSearch4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch4.BackgroundImage")));
            this.btnSearch4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch4.Enabled = false;
            this.btnSearch4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch4.Location = new System.Drawing.Point(973, 138);
            this.btnSearch4.Name = "btnSearch4";
            this.btnSearch4.Size = new System.Drawing.Size(29, 22);
            this.btnSearch4.TabIndex = 143;
            this.btnSearch4.TabStop = false;
            this.btnSearch4.UseVisualStyleBackColor = true;
            this.btnSearch4.Click += new System.EventHandler(this.btnSearch4_Click);
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.BackColor = System.Drawing.Color.LimeGreen;
            this.label34.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(1008, 34);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(191, 25);
            this.label34.TabIndex = 125;
            this.label34.Text = "حـ \\ نقدي";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCashCastName
            // 
            this.txtCashCastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCashCastName.BackColor = System.Drawing.Color.White;
            this.txtCashCastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashCastName.Location = new System.Drawing.Point(603, 138);
            this.txtCashCastName.Name = "txtCashCastName";
            this.txtCashCastName.ReadOnly = true;
            this.txtCashCastName.Size = new System.Drawing.Size(234, 25);
            this.txtCashCastName.TabIndex = 142;
            // 
            // txtDescounID
            // 
            this.txtDescounID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescounID.BackColor = System.Drawing.Color.White;
            this.txtDescounID.Enabled = false;
            this.txtDescounID.Location = new System.Drawing.Point(840, 112);
            this.txtDescounID.Name = "txtDescounID";
            this.txtDescounID.Size = new System.Drawing.Size(126, 25);
            this.txtDescounID.TabIndex = 132;
            this.txtDescounID.Leave += new System.EventHandler(this.txtDescounID_Leave);
            // 
            // btnSearch3
            // 
            this.btnSearch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch3.BackgroundImage")));
            this.btnSearch3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch3.Enabled = false;
            this.btnSearch3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch3.Location = new System.Drawing.Point(973, 112);
            this.btnSearch3.Name = "btnSearch3";
            this.btnSearch3.Size = new System.Drawing.Size(29, 22);
            this.btnSearch3.TabIndex = 135;
            this.btnSearch3.TabStop = false;
            this.btnSearch3.UseVisualStyleBackColor = true;
            this.btnSearch3.Click += new System.EventHandler(this.btnSearch3_Click);
            // 
            // btnSearch2
            // 
            this.btnSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch2.BackgroundImage")));
            this.btnSearch2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch2.Enabled = false;
            this.btnSearch2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch2.Location = new System.Drawing.Point(973, 60);
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.Size = new System.Drawing.Size(29, 22);
            this.btnSearch2.TabIndex = 131;
            this.btnSearch2.TabStop = false;
            this.btnSearch2.UseVisualStyleBackColor = true;
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
            // 
            // btnSearch1
            // 
            this.btnSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch1.BackgroundImage")));
            this.btnSearch1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch1.Enabled = false;
            this.btnSearch1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch1.Location = new System.Drawing.Point(973, 34);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(29, 22);
            this.btnSearch1.TabIndex = 127;
            this.btnSearch1.TabStop = false;
            this.btnSearch1.UseVisualStyleBackColor = true;
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // txtSalesID
            // 
            this.txtSalesID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesID.BackColor = System.Drawing.Color.White;
            this.txtSalesID.Enabled = false;
            this.txtSalesID.Location = new System.Drawing.Point(840, 60);
            this.txtSalesID.Name = "txtSalesID";
            this.txtSalesID.Size = new System.Drawing.Size(126, 25);
            this.txtSalesID.TabIndex = 128;
            this.txtSalesID.Leave += new System.EventHandler(this.txtSalesID_Leave);
            // 
            // txtDescounName
            // 
            this.txtDescounName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescounName.BackColor = System.Drawing.Color.White;
            this.txtDescounName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescounName.Location = new System.Drawing.Point(603, 112);
            this.txtDescounName.Name = "txtDescounName";
            this.txtDescounName.ReadOnly = true;
            this.txtDescounName.Size = new System.Drawing.Size(234, 25);
            this.txtDescounName.TabIndex = 134;
            // 
            // txtCashID
            // 
            this.txtCashID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCashID.BackColor = System.Drawing.Color.White;
            this.txtCashID.Enabled = false;
            this.txtCashID.Location = new System.Drawing.Point(840, 34);
            this.txtCashID.Name = "txtCashID";
            this.txtCashID.Size = new System.Drawing.Size(126, 25);
            this.txtCashID.TabIndex = 124;
            this.txtCashID.Leave += new System.EventHandler(this.txtCashID_Leave);
            // 
            // txtCashName
            // 
            this.txtCashName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCashName.BackColor = System.Drawing.Color.White;
            this.txtCashName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashName.Location = new System.Drawing.Point(603, 34);
            this.txtCashName.Name = "txtCashName";
            this.txtCashName.ReadOnly = true;
            this.txtCashName.Size = new System.Drawing.Size(234, 25);
            this.txtCashName.TabIndex = 126;
            // 
            // txtSalesName
            // 
            this.txtSalesName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesName.BackColor = System.Drawing.Color.White;
            this.txtSalesName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSalesName.Location = new System.Drawing.Point(603, 60);
            this.txtSalesName.Name = "txtSalesName";
            this.txtSalesName.ReadOnly = true;
            this.txtSalesName.Size = new System.Drawing.Size(234, 25);
            this.txtSalesName.TabIndex = 130;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.chkPnlPrd);
            this.tabPage3.Controls.Add(this.chkMerageRows);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.lblRptPrinter);
            this.tabPage3.Controls.Add(this.btnRptPrinter);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.lblPOSRpt);
            this.tabPage3.Controls.Add(this.btnSearchRpt);
            this.tabPage3.Controls.Add(this.cmbDefultPrice);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1261, 504);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "اعدادات";
            // 
            // chkPnlPrd
            // 
            this.chkPnlPrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPnlPrd.AutoSize = true;
            this.chkPnlPrd.Enabled = false;
            this.chkPnlPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkPnlPrd.Location = new System.Drawing.Point(1048, 33);
            this.chkPnlPrd.Name = "chkPnlPrd";
            this.chkPnlPrd.Size = new System.Drawing.Size(203, 21);
            this.chkPnlPrd.TabIndex = 403;
            this.chkPnlPrd.Text = "اظهار ازرار الوصول السريع للمواد";
            this.chkPnlPrd.UseVisualStyleBackColor = true;
            this.chkPnlPrd.Visible = false;
            // 
            // chkMerageRows
            // 
            this.chkMerageRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMerageRows.AutoSize = true;
            this.chkMerageRows.Enabled = false;
            this.chkMerageRows.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMerageRows.Location = new System.Drawing.Point(1052, 8);
            this.chkMerageRows.Name = "chkMerageRows";
            this.chkMerageRows.Size = new System.Drawing.Size(199, 21);
            this.chkMerageRows.TabIndex = 402;
            this.chkMerageRows.Text = "دمج المواد المتماثلة ضمن الفاتورة";
            this.chkMerageRows.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(1121, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(133, 17);
            this.label6.TabIndex = 399;
            this.label6.Text = "طابعة الفواتير الافتراضية";
            this.label6.Visible = false;
            // 
            // lblRptPrinter
            // 
            this.lblRptPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRptPrinter.BackColor = System.Drawing.Color.White;
            this.lblRptPrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRptPrinter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRptPrinter.Location = new System.Drawing.Point(923, 149);
            this.lblRptPrinter.Name = "lblRptPrinter";
            this.lblRptPrinter.Size = new System.Drawing.Size(192, 22);
            this.lblRptPrinter.TabIndex = 400;
            this.lblRptPrinter.Visible = false;
            // 
            // btnRptPrinter
            // 
            this.btnRptPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRptPrinter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRptPrinter.BackgroundImage")));
            this.btnRptPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRptPrinter.Enabled = false;
            this.btnRptPrinter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRptPrinter.Location = new System.Drawing.Point(893, 148);
            this.btnRptPrinter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRptPrinter.Name = "btnRptPrinter";
            this.btnRptPrinter.Size = new System.Drawing.Size(29, 18);
            this.btnRptPrinter.TabIndex = 401;
            this.btnRptPrinter.UseVisualStyleBackColor = true;
            this.btnRptPrinter.Visible = false;
            this.btnRptPrinter.Click += new System.EventHandler(this.btnRptPrinter_Click);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(1121, 117);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(121, 17);
            this.label28.TabIndex = 396;
            this.label28.Text = "تقرير طباعة نقطة البيع";
            this.label28.Visible = false;
            // 
            // lblPOSRpt
            // 
            this.lblPOSRpt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPOSRpt.BackColor = System.Drawing.Color.White;
            this.lblPOSRpt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPOSRpt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPOSRpt.Location = new System.Drawing.Point(923, 117);
            this.lblPOSRpt.Name = "lblPOSRpt";
            this.lblPOSRpt.Size = new System.Drawing.Size(192, 22);
            this.lblPOSRpt.TabIndex = 397;
            this.lblPOSRpt.Visible = false;
            // 
            // btnSearchRpt
            // 
            this.btnSearchRpt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchRpt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchRpt.BackgroundImage")));
            this.btnSearchRpt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchRpt.Enabled = false;
            this.btnSearchRpt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearchRpt.Location = new System.Drawing.Point(893, 116);
            this.btnSearchRpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearchRpt.Name = "btnSearchRpt";
            this.btnSearchRpt.Size = new System.Drawing.Size(29, 18);
            this.btnSearchRpt.TabIndex = 398;
            this.btnSearchRpt.UseVisualStyleBackColor = true;
            this.btnSearchRpt.Visible = false;
            this.btnSearchRpt.Click += new System.EventHandler(this.btnSearchRpt_Click);
            // 
            // cmbDefultPrice
            // 
            this.cmbDefultPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDefultPrice.BackColor = System.Drawing.Color.White;
            this.cmbDefultPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefultPrice.Enabled = false;
            this.cmbDefultPrice.FormattingEnabled = true;
            this.cmbDefultPrice.Location = new System.Drawing.Point(1090, 78);
            this.cmbDefultPrice.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmbDefultPrice.Name = "cmbDefultPrice";
            this.cmbDefultPrice.Size = new System.Drawing.Size(159, 25);
            this.cmbDefultPrice.TabIndex = 394;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BackColor = System.Drawing.Color.Gray;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(1090, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(159, 20);
            this.label12.TabIndex = 393;
            this.label12.Text = "سعر البيع";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(1090, 57);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(159, 48);
            this.panel3.TabIndex = 395;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.rdbImport);
            this.tabPage4.Controls.Add(this.chkTaxCol);
            this.tabPage4.Controls.Add(this.btnTaxType);
            this.tabPage4.Controls.Add(this.rdbLocal);
            this.tabPage4.Controls.Add(this.chkPriceIncTax);
            this.tabPage4.Controls.Add(this.btnOrgin);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.txtTaxPercent);
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.btnSearch8);
            this.tabPage4.Controls.Add(this.txtTaxID);
            this.tabPage4.Controls.Add(this.txtTaxeAccName);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1261, 504);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "الضريبة";
            // 
            // rdbImport
            // 
            this.rdbImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbImport.AutoSize = true;
            this.rdbImport.Enabled = false;
            this.rdbImport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbImport.Location = new System.Drawing.Point(1112, 204);
            this.rdbImport.Name = "rdbImport";
            this.rdbImport.Size = new System.Drawing.Size(72, 21);
            this.rdbImport.TabIndex = 411;
            this.rdbImport.Text = "خدمـــــــة";
            this.rdbImport.UseVisualStyleBackColor = true;
            // 
            // chkTaxCol
            // 
            this.chkTaxCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTaxCol.AutoSize = true;
            this.chkTaxCol.Enabled = false;
            this.chkTaxCol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTaxCol.Location = new System.Drawing.Point(919, 185);
            this.chkTaxCol.Name = "chkTaxCol";
            this.chkTaxCol.Size = new System.Drawing.Size(134, 21);
            this.chkTaxCol.TabIndex = 410;
            this.chkTaxCol.Text = "اظهار عامود الضريبة";
            this.chkTaxCol.UseVisualStyleBackColor = true;
            this.chkTaxCol.Visible = false;
            // 
            // btnTaxType
            // 
            this.btnTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTaxType.Enabled = false;
            this.btnTaxType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTaxType.Location = new System.Drawing.Point(781, 111);
            this.btnTaxType.Name = "btnTaxType";
            this.btnTaxType.Size = new System.Drawing.Size(249, 30);
            this.btnTaxType.TabIndex = 408;
            this.btnTaxType.UseVisualStyleBackColor = true;
            this.btnTaxType.Click += new System.EventHandler(this.btnTaxType_Click);
            // 
            // rdbLocal
            // 
            this.rdbLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbLocal.AutoSize = true;
            this.rdbLocal.Checked = true;
            this.rdbLocal.Enabled = false;
            this.rdbLocal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdbLocal.Location = new System.Drawing.Point(1122, 177);
            this.rdbLocal.Name = "rdbLocal";
            this.rdbLocal.Size = new System.Drawing.Size(62, 21);
            this.rdbLocal.TabIndex = 406;
            this.rdbLocal.TabStop = true;
            this.rdbLocal.Text = "سلعــــة";
            this.rdbLocal.UseVisualStyleBackColor = true;
            // 
            // chkPriceIncTax
            // 
            this.chkPriceIncTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPriceIncTax.AutoSize = true;
            this.chkPriceIncTax.Enabled = false;
            this.chkPriceIncTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkPriceIncTax.Location = new System.Drawing.Point(890, 158);
            this.chkPriceIncTax.Name = "chkPriceIncTax";
            this.chkPriceIncTax.Size = new System.Drawing.Size(163, 21);
            this.chkPriceIncTax.TabIndex = 405;
            this.chkPriceIncTax.Text = "اعتبار السعر شامل الضريبة";
            this.chkPriceIncTax.UseVisualStyleBackColor = true;
            // 
            // btnOrgin
            // 
            this.btnOrgin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrgin.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOrgin.Enabled = false;
            this.btnOrgin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOrgin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOrgin.Location = new System.Drawing.Point(1070, 111);
            this.btnOrgin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOrgin.Name = "btnOrgin";
            this.btnOrgin.Size = new System.Drawing.Size(176, 30);
            this.btnOrgin.TabIndex = 403;
            this.btnOrgin.UseVisualStyleBackColor = false;
            this.btnOrgin.Click += new System.EventHandler(this.btnOrgin_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(1067, 89);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(179, 61);
            this.label14.TabIndex = 404;
            this.label14.Text = "المنشأ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.LimeGreen;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(1127, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 17);
            this.label11.TabIndex = 400;
            this.label11.Text = "النسبة المئوية للضريبة";
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaxPercent.BackColor = System.Drawing.Color.White;
            this.txtTaxPercent.Enabled = false;
            this.txtTaxPercent.Location = new System.Drawing.Point(994, 54);
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(126, 25);
            this.txtTaxPercent.TabIndex = 399;
            this.txtTaxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxPercent.Leave += new System.EventHandler(this.txtTaxPercent_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.LimeGreen;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(1162, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 17);
            this.label4.TabIndex = 394;
            this.label4.Text = "حـ \\ الضريبة";
            // 
            // btnSearch8
            // 
            this.btnSearch8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch8.BackgroundImage")));
            this.btnSearch8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch8.Enabled = false;
            this.btnSearch8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch8.Location = new System.Drawing.Point(1127, 23);
            this.btnSearch8.Name = "btnSearch8";
            this.btnSearch8.Size = new System.Drawing.Size(29, 22);
            this.btnSearch8.TabIndex = 396;
            this.btnSearch8.TabStop = false;
            this.btnSearch8.UseVisualStyleBackColor = true;
            this.btnSearch8.Click += new System.EventHandler(this.btnSearch8_Click);
            // 
            // txtTaxID
            // 
            this.txtTaxID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaxID.BackColor = System.Drawing.Color.White;
            this.txtTaxID.Enabled = false;
            this.txtTaxID.Location = new System.Drawing.Point(994, 23);
            this.txtTaxID.Name = "txtTaxID";
            this.txtTaxID.Size = new System.Drawing.Size(126, 25);
            this.txtTaxID.TabIndex = 393;
            // 
            // txtTaxeAccName
            // 
            this.txtTaxeAccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaxeAccName.BackColor = System.Drawing.Color.White;
            this.txtTaxeAccName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxeAccName.Location = new System.Drawing.Point(757, 23);
            this.txtTaxeAccName.Name = "txtTaxeAccName";
            this.txtTaxeAccName.ReadOnly = true;
            this.txtTaxeAccName.Size = new System.Drawing.Size(234, 25);
            this.txtTaxeAccName.TabIndex = 395;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(1065, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(179, 82);
            this.label17.TabIndex = 407;
            this.label17.Text = "النــوع";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(766, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(290, 61);
            this.label18.TabIndex = 409;
            this.label18.Text = "نوع الضريبة";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.chkRestOpt);
            this.tabPage5.Controls.Add(this.chkMizan);
            this.tabPage5.Controls.Add(this.chkEdit);
            this.tabPage5.Controls.Add(this.chkReprice);
            this.tabPage5.Controls.Add(this.chkDescount);
            this.tabPage5.Controls.Add(this.chkCredt);
            this.tabPage5.Controls.Add(this.chkRsale);
            this.tabPage5.Controls.Add(this.chkPrdSet);
            this.tabPage5.Controls.Add(this.chkInvoiceSet);
            this.tabPage5.Controls.Add(this.chkSet);
            this.tabPage5.Controls.Add(this.chkPrd);
            this.tabPage5.Controls.Add(this.chkPOS);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1261, 504);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "الأمن";
            // 
            // chkMizan
            // 
            this.chkMizan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMizan.AutoSize = true;
            this.chkMizan.Checked = true;
            this.chkMizan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMizan.Enabled = false;
            this.chkMizan.Location = new System.Drawing.Point(1138, 158);
            this.chkMizan.Name = "chkMizan";
            this.chkMizan.Size = new System.Drawing.Size(98, 21);
            this.chkMizan.TabIndex = 10;
            this.chkMizan.Text = "باركود الميزان";
            this.chkMizan.UseVisualStyleBackColor = true;
            // 
            // chkEdit
            // 
            this.chkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEdit.AutoSize = true;
            this.chkEdit.Checked = true;
            this.chkEdit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEdit.Enabled = false;
            this.chkEdit.Location = new System.Drawing.Point(962, 131);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Size = new System.Drawing.Size(94, 21);
            this.chkEdit.TabIndex = 9;
            this.chkEdit.Text = "تعديل الفواتير";
            this.chkEdit.UseVisualStyleBackColor = true;
            // 
            // chkReprice
            // 
            this.chkReprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReprice.AutoSize = true;
            this.chkReprice.Checked = true;
            this.chkReprice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReprice.Enabled = false;
            this.chkReprice.Location = new System.Drawing.Point(963, 104);
            this.chkReprice.Name = "chkReprice";
            this.chkReprice.Size = new System.Drawing.Size(93, 21);
            this.chkReprice.TabIndex = 8;
            this.chkReprice.Text = "اعادة التسعير";
            this.chkReprice.UseVisualStyleBackColor = true;
            // 
            // chkDescount
            // 
            this.chkDescount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDescount.AutoSize = true;
            this.chkDescount.Checked = true;
            this.chkDescount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDescount.Enabled = false;
            this.chkDescount.Location = new System.Drawing.Point(982, 77);
            this.chkDescount.Name = "chkDescount";
            this.chkDescount.Size = new System.Drawing.Size(74, 21);
            this.chkDescount.TabIndex = 7;
            this.chkDescount.Text = "منح خصم";
            this.chkDescount.UseVisualStyleBackColor = true;
            // 
            // chkCredt
            // 
            this.chkCredt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCredt.AutoSize = true;
            this.chkCredt.Checked = true;
            this.chkCredt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCredt.Enabled = false;
            this.chkCredt.Location = new System.Drawing.Point(937, 50);
            this.chkCredt.Name = "chkCredt";
            this.chkCredt.Size = new System.Drawing.Size(119, 21);
            this.chkCredt.TabIndex = 6;
            this.chkCredt.Text = "تسجيل فواتير اجلة";
            this.chkCredt.UseVisualStyleBackColor = true;
            // 
            // chkRsale
            // 
            this.chkRsale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRsale.AutoSize = true;
            this.chkRsale.Checked = true;
            this.chkRsale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRsale.Enabled = false;
            this.chkRsale.Location = new System.Drawing.Point(973, 23);
            this.chkRsale.Name = "chkRsale";
            this.chkRsale.Size = new System.Drawing.Size(83, 21);
            this.chkRsale.TabIndex = 5;
            this.chkRsale.Text = "مرتجع مبيع";
            this.chkRsale.UseVisualStyleBackColor = true;
            // 
            // chkPrdSet
            // 
            this.chkPrdSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrdSet.AutoSize = true;
            this.chkPrdSet.Checked = true;
            this.chkPrdSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrdSet.Enabled = false;
            this.chkPrdSet.Location = new System.Drawing.Point(1132, 131);
            this.chkPrdSet.Name = "chkPrdSet";
            this.chkPrdSet.Size = new System.Drawing.Size(104, 21);
            this.chkPrdSet.TabIndex = 4;
            this.chkPrdSet.Text = "تجهيزات المواد";
            this.chkPrdSet.UseVisualStyleBackColor = true;
            // 
            // chkInvoiceSet
            // 
            this.chkInvoiceSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInvoiceSet.AutoSize = true;
            this.chkInvoiceSet.Checked = true;
            this.chkInvoiceSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInvoiceSet.Enabled = false;
            this.chkInvoiceSet.Location = new System.Drawing.Point(1096, 104);
            this.chkInvoiceSet.Name = "chkInvoiceSet";
            this.chkInvoiceSet.Size = new System.Drawing.Size(140, 21);
            this.chkInvoiceSet.TabIndex = 3;
            this.chkInvoiceSet.Text = "جدول فواتير نقاط البيع";
            this.chkInvoiceSet.UseVisualStyleBackColor = true;
            // 
            // chkSet
            // 
            this.chkSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSet.AutoSize = true;
            this.chkSet.Checked = true;
            this.chkSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSet.Enabled = false;
            this.chkSet.Location = new System.Drawing.Point(1162, 77);
            this.chkSet.Name = "chkSet";
            this.chkSet.Size = new System.Drawing.Size(74, 21);
            this.chkSet.TabIndex = 2;
            this.chkSet.Text = "الاعدادات";
            this.chkSet.UseVisualStyleBackColor = true;
            // 
            // chkPrd
            // 
            this.chkPrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrd.AutoSize = true;
            this.chkPrd.Checked = true;
            this.chkPrd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrd.Enabled = false;
            this.chkPrd.Location = new System.Drawing.Point(1136, 50);
            this.chkPrd.Name = "chkPrd";
            this.chkPrd.Size = new System.Drawing.Size(100, 21);
            this.chkPrd.TabIndex = 1;
            this.chkPrd.Text = "بطااقات المواد";
            this.chkPrd.UseVisualStyleBackColor = true;
            // 
            // chkPOS
            // 
            this.chkPOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPOS.AutoSize = true;
            this.chkPOS.Checked = true;
            this.chkPOS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPOS.Enabled = false;
            this.chkPOS.Location = new System.Drawing.Point(1132, 23);
            this.chkPOS.Name = "chkPOS";
            this.chkPOS.Size = new System.Drawing.Size(104, 21);
            this.chkPOS.TabIndex = 0;
            this.chkPOS.Text = "فاتورة نقطة بيع";
            this.chkPOS.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1277, 66);
            this.label3.TabIndex = 19;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnfirstest
            // 
            this.btnfirstest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfirstest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnfirstest.Enabled = false;
            this.btnfirstest.Image = ((System.Drawing.Image)(resources.GetObject("btnfirstest.Image")));
            this.btnfirstest.Location = new System.Drawing.Point(1217, 94);
            this.btnfirstest.Name = "btnfirstest";
            this.btnfirstest.Size = new System.Drawing.Size(54, 53);
            this.btnfirstest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnfirstest.TabIndex = 20;
            this.btnfirstest.TabStop = false;
            this.toolTip1.SetToolTip(this.btnfirstest, "السجل الأول");
            this.btnfirstest.Click += new System.EventHandler(this.btnfirstest_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.Enabled = false;
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.Location = new System.Drawing.Point(1162, 94);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(54, 53);
            this.btnBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnBack.TabIndex = 21;
            this.btnBack.TabStop = false;
            this.toolTip1.SetToolTip(this.btnBack, "السجل السابق");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Enabled = false;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(1040, 94);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(54, 53);
            this.btnNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnNext.TabIndex = 22;
            this.btnNext.TabStop = false;
            this.toolTip1.SetToolTip(this.btnNext, "السجل التالي");
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLastest
            // 
            this.btnLastest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLastest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLastest.Enabled = false;
            this.btnLastest.Image = ((System.Drawing.Image)(resources.GetObject("btnLastest.Image")));
            this.btnLastest.Location = new System.Drawing.Point(980, 94);
            this.btnLastest.Name = "btnLastest";
            this.btnLastest.Size = new System.Drawing.Size(54, 53);
            this.btnLastest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnLastest.TabIndex = 23;
            this.btnLastest.TabStop = false;
            this.toolTip1.SetToolTip(this.btnLastest, "السجل الأخير");
            this.btnLastest.Click += new System.EventHandler(this.btnLastest_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(922, 94);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(54, 53);
            this.btnEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnEdit.TabIndex = 24;
            this.btnEdit.TabStop = false;
            this.toolTip1.SetToolTip(this.btnEdit, "تعديل");
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(864, 94);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(54, 53);
            this.btnNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnNew.TabIndex = 25;
            this.btnNew.TabStop = false;
            this.toolTip1.SetToolTip(this.btnNew, "اضافة جديد");
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(804, 94);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(54, 53);
            this.btnSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSave.TabIndex = 26;
            this.btnSave.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSave, "حفظ");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(744, 94);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(54, 53);
            this.btnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDelete.TabIndex = 25;
            this.btnDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDelete, "حذف");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDuplicatVocher
            // 
            this.btnDuplicatVocher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicatVocher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDuplicatVocher.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicatVocher.Image")));
            this.btnDuplicatVocher.Location = new System.Drawing.Point(684, 94);
            this.btnDuplicatVocher.Name = "btnDuplicatVocher";
            this.btnDuplicatVocher.Size = new System.Drawing.Size(54, 53);
            this.btnDuplicatVocher.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDuplicatVocher.TabIndex = 27;
            this.btnDuplicatVocher.TabStop = false;
            this.toolTip1.SetToolTip(this.btnDuplicatVocher, "اصدار بطاقة مماثلة");
            this.btnDuplicatVocher.Click += new System.EventHandler(this.btnDuplicatVocher_Click);
            // 
            // txtPosition
            // 
            this.txtPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPosition.BackColor = System.Drawing.Color.Black;
            this.txtPosition.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPosition.ForeColor = System.Drawing.Color.Red;
            this.txtPosition.Location = new System.Drawing.Point(1101, 94);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(55, 53);
            this.txtPosition.TabIndex = 28;
            this.txtPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser
            // 
            this.lblUser.BackColor = System.Drawing.Color.Black;
            this.lblUser.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ForeColor = System.Drawing.Color.Red;
            this.lblUser.Location = new System.Drawing.Point(170, 108);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(308, 27);
            this.lblUser.TabIndex = 29;
            // 
            // chkRestOpt
            // 
            this.chkRestOpt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRestOpt.AutoSize = true;
            this.chkRestOpt.Checked = true;
            this.chkRestOpt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRestOpt.Enabled = false;
            this.chkRestOpt.Location = new System.Drawing.Point(950, 158);
            this.chkRestOpt.Name = "chkRestOpt";
            this.chkRestOpt.Size = new System.Drawing.Size(106, 21);
            this.chkRestOpt.TabIndex = 11;
            this.chkRestOpt.Text = "تجهيزات المطعم";
            this.chkRestOpt.UseVisualStyleBackColor = true;
            // 
            // frmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1354, 710);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtPosition);
            this.Controls.Add(this.btnDuplicatVocher);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnLastest);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnfirstest);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmUser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.Text = "frmUser";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUser_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnfirstest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLastest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDuplicatVocher)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.PictureBox pictureBox1;
        System.Windows.Forms.Label lblCompanyName;
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.TextBox txtUserName;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TabPage tabPage2;
        System.Windows.Forms.Label label39;
        System.Windows.Forms.TextBox txtStockAccID;
        System.Windows.Forms.Button btnSearch12;
        System.Windows.Forms.TextBox txtStockAccName;
        System.Windows.Forms.Label label38;
        System.Windows.Forms.TextBox txtCostAccID;
        System.Windows.Forms.Button btnSearch11;
        System.Windows.Forms.TextBox txtCostAccName;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Button btnSearch5;
        System.Windows.Forms.TextBox txtRSalesID;
        System.Windows.Forms.TextBox txtRSalesName;
        System.Windows.Forms.Label label35;
        System.Windows.Forms.Label label32;
        System.Windows.Forms.TextBox txtCashCastID;
        System.Windows.Forms.Label label33;
        System.Windows.Forms.Button btnSearch4;
        System.Windows.Forms.Label label34;
        System.Windows.Forms.TextBox txtCashCastName;
        System.Windows.Forms.TextBox txtDescounID;
        System.Windows.Forms.Button btnSearch3;
        System.Windows.Forms.Button btnSearch2;
        System.Windows.Forms.Button btnSearch1;
        System.Windows.Forms.TextBox txtSalesID;
        System.Windows.Forms.TextBox txtDescounName;
        System.Windows.Forms.TextBox txtCashID;
        System.Windows.Forms.TextBox txtCashName;
        System.Windows.Forms.TextBox txtSalesName;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.PictureBox btnfirstest;
        System.Windows.Forms.PictureBox btnBack;
        System.Windows.Forms.PictureBox btnNext;
        System.Windows.Forms.PictureBox btnLastest;
        System.Windows.Forms.PictureBox btnEdit;
        System.Windows.Forms.PictureBox btnNew;
        System.Windows.Forms.PictureBox btnSave;
        System.Windows.Forms.PictureBox btnDelete;
        System.Windows.Forms.PictureBox btnDuplicatVocher;
        System.Windows.Forms.ToolTip toolTip1;
        System.Windows.Forms.Label label43;
        System.Windows.Forms.Panel panel9;
        System.Windows.Forms.RadioButton rdbLIFO;
        System.Windows.Forms.RadioButton rdbAvg;
        System.Windows.Forms.RadioButton rdbLastPrice;
        System.Windows.Forms.RadioButton rdbFIFO;
        System.Windows.Forms.TabPage tabPage3;
        System.Windows.Forms.CheckBox chkPnlPrd;
        System.Windows.Forms.CheckBox chkMerageRows;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label lblRptPrinter;
        System.Windows.Forms.Button btnRptPrinter;
        System.Windows.Forms.Label label28;
        System.Windows.Forms.Label lblPOSRpt;
        System.Windows.Forms.Button btnSearchRpt;
        public System.Windows.Forms.ComboBox cmbDefultPrice;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Panel panel3;
        System.Windows.Forms.TabPage tabPage4;
        System.Windows.Forms.CheckBox chkTaxCol;
        System.Windows.Forms.Button btnTaxType;
        System.Windows.Forms.RadioButton rdbLocal;
        System.Windows.Forms.CheckBox chkPriceIncTax;
        System.Windows.Forms.Button btnOrgin;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.TextBox txtTaxPercent;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Button btnSearch8;
        System.Windows.Forms.TextBox txtTaxID;
        System.Windows.Forms.TextBox txtTaxeAccName;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.RadioButton rdbImport;
        
        static System.Windows.Forms.MethodInvoker aa;

        ALTENIX.BL.Coast cst = new ALTENIX.BL.Coast();

        System.Windows.Forms.Button btnSearchUser;
        System.Data.DataTable dt = new System.Data.DataTable();
        public int position = 0;
        public int mode = 0;
        ALTENIX.BL.BRATETIXCls POSCls = new ALTENIX.BL.BRATETIXCls();
        System.Windows.Forms.TextBox txtID;
        string selectCost = "1";
        ALTENIX.BL.records rec = new ALTENIX.BL.records();
        System.Windows.Forms.Label txtPosition;

        ALTENIX.BL.Stor str = new ALTENIX.BL.Stor();
        int en = 0;
        string Item_orgin = "";
        System.Windows.Forms.Button btnCash;
        System.Windows.Forms.Label lblUser;
        System.Windows.Forms.TabPage tabPage5;
        System.Windows.Forms.CheckBox chkPrd;
        System.Windows.Forms.CheckBox chkPOS;
        System.Windows.Forms.CheckBox chkInvoiceSet;
        System.Windows.Forms.CheckBox chkSet;
        System.Windows.Forms.CheckBox chkDescount;
        System.Windows.Forms.CheckBox chkCredt;
        System.Windows.Forms.CheckBox chkRsale;
        System.Windows.Forms.CheckBox chkPrdSet;
        System.Windows.Forms.CheckBox chkEdit;
        System.Windows.Forms.CheckBox chkReprice;
        System.Windows.Forms.TextBox txtUserName1;
        System.Windows.Forms.CheckBox chkMizan;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.TextBox txtCostCenterID;
        System.Windows.Forms.Button btnSearch13;
        System.Windows.Forms.TextBox txtCostCenterName;
        System.Windows.Forms.CheckBox chkRestOpt;
    }
}
