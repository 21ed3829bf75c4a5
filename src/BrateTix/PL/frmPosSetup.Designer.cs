namespace BrateTix.PL
{
    partial class frmPosSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPosSetup));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkPrintExtraRpt = new System.Windows.Forms.CheckBox();
            this.btnDesgin4 = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.lblFsExtraInvRpt = new System.Windows.Forms.Label();
            this.btnSearch39 = new System.Windows.Forms.Button();
            this.pnlBtnSize = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.btnPrdTest = new System.Windows.Forms.Button();
            this.txtbtnWidth = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtbtnHeight = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.chkTaxCol = new System.Windows.Forms.CheckBox();
            this.chkPnlPrd = new System.Windows.Forms.CheckBox();
            this.btnResorDefult = new System.Windows.Forms.Button();
            this.btnFastReprt = new System.Windows.Forms.Button();
            this.btnDesgin3 = new System.Windows.Forms.Button();
            this.btnDesgin2 = new System.Windows.Forms.Button();
            this.chkShareOverInternet = new System.Windows.Forms.CheckBox();
            this.chkShowImage = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblFSPosRpt = new System.Windows.Forms.Label();
            this.btnSearch37 = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.lblFsMizanRpt = new System.Windows.Forms.Label();
            this.btnSearch38 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.lblFSBarcodePrinter = new System.Windows.Forms.Label();
            this.btnRptPrinter2 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFSPosPrinter = new System.Windows.Forms.Label();
            this.btnStor = new System.Windows.Forms.Button();
            this.btnRptPrinter1 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblBarcodeWeght = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblBarcodeHeight = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblMizanPrinter = new System.Windows.Forms.Label();
            this.chkTel = new System.Windows.Forms.CheckBox();
            this.chkTaxNo = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtLabelFont = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFoterFont = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtInvoiceFont = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHeadrFont = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnLabelFont = new System.Windows.Forms.Button();
            this.btnFooterFont = new System.Windows.Forms.Button();
            this.btnInvoiceFont = new System.Windows.Forms.Button();
            this.btnHeaderFont = new System.Windows.Forms.Button();
            this.chkCastName = new System.Windows.Forms.CheckBox();
            this.chkTaxInvoice = new System.Windows.Forms.CheckBox();
            this.chkLogo = new System.Windows.Forms.CheckBox();
            this.chkAccessRpt = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtLogoHigh = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLogoWidth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDir = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRptPrinter = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblPOSRpt = new System.Windows.Forms.Label();
            this.btnP2Margin = new System.Windows.Forms.Button();
            this.btnP1Margin = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnBrowes = new System.Windows.Forms.Button();
            this.btnRptPrinter = new System.Windows.Forms.Button();
            this.btnSearchRpt = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rdbBarcodeValue = new System.Windows.Forms.RadioButton();
            this.rdbBarcodeQty = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txt27_1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt27 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rdbEn = new System.Windows.Forms.RadioButton();
            this.rdbArb = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.btnCancel = new ElviVel.UserControls.Buttons.RoundButton();
            this.btnOk = new ElviVel.UserControls.Buttons.RoundButton();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlBtnSize.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.chkPrintExtraRpt);
            this.tabPage4.Controls.Add(this.btnDesgin4);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.lblFsExtraInvRpt);
            this.tabPage4.Controls.Add(this.btnSearch39);
            this.tabPage4.Controls.Add(this.pnlBtnSize);
            this.tabPage4.Controls.Add(this.chkTaxCol);
            this.tabPage4.Controls.Add(this.chkPnlPrd);
            this.tabPage4.Controls.Add(this.btnResorDefult);
            this.tabPage4.Controls.Add(this.btnFastReprt);
            this.tabPage4.Controls.Add(this.btnDesgin3);
            this.tabPage4.Controls.Add(this.btnDesgin2);
            this.tabPage4.Controls.Add(this.chkShareOverInternet);
            this.tabPage4.Controls.Add(this.chkShowImage);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.lblFSPosRpt);
            this.tabPage4.Controls.Add(this.btnSearch37);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.lblFsMizanRpt);
            this.tabPage4.Controls.Add(this.btnSearch38);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.lblFSBarcodePrinter);
            this.tabPage4.Controls.Add(this.btnRptPrinter2);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Controls.Add(this.lblFSPosPrinter);
            this.tabPage4.Controls.Add(this.btnStor);
            this.tabPage4.Controls.Add(this.btnRptPrinter1);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // chkPrintExtraRpt
            // 
            resources.ApplyResources(this.chkPrintExtraRpt, "chkPrintExtraRpt");
            this.chkPrintExtraRpt.Name = "chkPrintExtraRpt";
            this.chkPrintExtraRpt.UseVisualStyleBackColor = true;
            // 
            // btnDesgin4
            // 
            resources.ApplyResources(this.btnDesgin4, "btnDesgin4");
            this.btnDesgin4.Name = "btnDesgin4";
            this.toolTip1.SetToolTip(this.btnDesgin4, resources.GetString("btnDesgin4.ToolTip"));
            this.btnDesgin4.UseVisualStyleBackColor = true;
            this.btnDesgin4.Click += new System.EventHandler(this.btnDesgin4_Click);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // lblFsExtraInvRpt
            // 
            this.lblFsExtraInvRpt.BackColor = System.Drawing.Color.White;
            this.lblFsExtraInvRpt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblFsExtraInvRpt, "lblFsExtraInvRpt");
            this.lblFsExtraInvRpt.Name = "lblFsExtraInvRpt";
            // 
            // btnSearch39
            // 
            resources.ApplyResources(this.btnSearch39, "btnSearch39");
            this.btnSearch39.Name = "btnSearch39";
            this.btnSearch39.UseVisualStyleBackColor = true;
            this.btnSearch39.Click += new System.EventHandler(this.btnSearch39_Click);
            // 
            // pnlBtnSize
            // 
            this.pnlBtnSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBtnSize.Controls.Add(this.label39);
            this.pnlBtnSize.Controls.Add(this.btnPrdTest);
            this.pnlBtnSize.Controls.Add(this.txtbtnWidth);
            this.pnlBtnSize.Controls.Add(this.label36);
            this.pnlBtnSize.Controls.Add(this.txtbtnHeight);
            this.pnlBtnSize.Controls.Add(this.label37);
            this.pnlBtnSize.Controls.Add(this.label38);
            resources.ApplyResources(this.pnlBtnSize, "pnlBtnSize");
            this.pnlBtnSize.Name = "pnlBtnSize";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // btnPrdTest
            // 
            this.btnPrdTest.BackColor = System.Drawing.Color.LimeGreen;
            resources.ApplyResources(this.btnPrdTest, "btnPrdTest");
            this.btnPrdTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrdTest.ForeColor = System.Drawing.Color.White;
            this.btnPrdTest.Name = "btnPrdTest";
            this.btnPrdTest.TabStop = false;
            this.btnPrdTest.UseMnemonic = false;
            this.btnPrdTest.UseVisualStyleBackColor = false;
            // 
            // txtbtnWidth
            // 
            resources.ApplyResources(this.txtbtnWidth, "txtbtnWidth");
            this.txtbtnWidth.Name = "txtbtnWidth";
            this.txtbtnWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtbtnWidth_KeyUp);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // txtbtnHeight
            // 
            resources.ApplyResources(this.txtbtnHeight, "txtbtnHeight");
            this.txtbtnHeight.Name = "txtbtnHeight";
            this.txtbtnHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtbtnHeight_KeyUp);
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // chkTaxCol
            // 
            resources.ApplyResources(this.chkTaxCol, "chkTaxCol");
            this.chkTaxCol.Name = "chkTaxCol";
            this.chkTaxCol.UseVisualStyleBackColor = true;
            // 
            // chkPnlPrd
            // 
            resources.ApplyResources(this.chkPnlPrd, "chkPnlPrd");
            this.chkPnlPrd.Name = "chkPnlPrd";
            this.chkPnlPrd.UseVisualStyleBackColor = true;
            // 
            // btnResorDefult
            // 
            resources.ApplyResources(this.btnResorDefult, "btnResorDefult");
            this.btnResorDefult.Name = "btnResorDefult";
            this.btnResorDefult.TabStop = false;
            this.btnResorDefult.UseVisualStyleBackColor = true;
            this.btnResorDefult.Click += new System.EventHandler(this.btnResorDefult_Click);
            // 
            // btnFastReprt
            // 
            resources.ApplyResources(this.btnFastReprt, "btnFastReprt");
            this.btnFastReprt.Name = "btnFastReprt";
            this.btnFastReprt.TabStop = false;
            this.btnFastReprt.UseVisualStyleBackColor = true;
            this.btnFastReprt.Click += new System.EventHandler(this.btnFastReprt_Click);
            // 
            // btnDesgin3
            // 
            resources.ApplyResources(this.btnDesgin3, "btnDesgin3");
            this.btnDesgin3.Name = "btnDesgin3";
            this.toolTip1.SetToolTip(this.btnDesgin3, resources.GetString("btnDesgin3.ToolTip"));
            this.btnDesgin3.UseVisualStyleBackColor = true;
            this.btnDesgin3.Click += new System.EventHandler(this.btnDesgin3_Click);
            // 
            // btnDesgin2
            // 
            resources.ApplyResources(this.btnDesgin2, "btnDesgin2");
            this.btnDesgin2.Name = "btnDesgin2";
            this.toolTip1.SetToolTip(this.btnDesgin2, resources.GetString("btnDesgin2.ToolTip"));
            this.btnDesgin2.UseVisualStyleBackColor = true;
            this.btnDesgin2.Click += new System.EventHandler(this.btnDesgin2_Click);
            // 
            // chkShareOverInternet
            // 
            resources.ApplyResources(this.chkShareOverInternet, "chkShareOverInternet");
            this.chkShareOverInternet.Name = "chkShareOverInternet";
            this.chkShareOverInternet.UseVisualStyleBackColor = true;
            // 
            // chkShowImage
            // 
            resources.ApplyResources(this.chkShowImage, "chkShowImage");
            this.chkShowImage.Name = "chkShowImage";
            this.chkShowImage.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // lblFSPosRpt
            // 
            this.lblFSPosRpt.BackColor = System.Drawing.Color.White;
            this.lblFSPosRpt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblFSPosRpt, "lblFSPosRpt");
            this.lblFSPosRpt.Name = "lblFSPosRpt";
            // 
            // btnSearch37
            // 
            resources.ApplyResources(this.btnSearch37, "btnSearch37");
            this.btnSearch37.Name = "btnSearch37";
            this.btnSearch37.UseVisualStyleBackColor = true;
            this.btnSearch37.Click += new System.EventHandler(this.btnSearch37_Click);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // lblFsMizanRpt
            // 
            this.lblFsMizanRpt.BackColor = System.Drawing.Color.White;
            this.lblFsMizanRpt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblFsMizanRpt, "lblFsMizanRpt");
            this.lblFsMizanRpt.Name = "lblFsMizanRpt";
            // 
            // btnSearch38
            // 
            resources.ApplyResources(this.btnSearch38, "btnSearch38");
            this.btnSearch38.Name = "btnSearch38";
            this.btnSearch38.UseVisualStyleBackColor = true;
            this.btnSearch38.Click += new System.EventHandler(this.btnSearch38_Click);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // lblFSBarcodePrinter
            // 
            this.lblFSBarcodePrinter.BackColor = System.Drawing.Color.White;
            this.lblFSBarcodePrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblFSBarcodePrinter, "lblFSBarcodePrinter");
            this.lblFSBarcodePrinter.Name = "lblFSBarcodePrinter";
            // 
            // btnRptPrinter2
            // 
            resources.ApplyResources(this.btnRptPrinter2, "btnRptPrinter2");
            this.btnRptPrinter2.Name = "btnRptPrinter2";
            this.btnRptPrinter2.UseVisualStyleBackColor = true;
            this.btnRptPrinter2.Click += new System.EventHandler(this.btnRptPrinter2_Click);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblFSPosPrinter
            // 
            this.lblFSPosPrinter.BackColor = System.Drawing.Color.White;
            this.lblFSPosPrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblFSPosPrinter, "lblFSPosPrinter");
            this.lblFSPosPrinter.Name = "lblFSPosPrinter";
            // 
            // btnStor
            // 
            this.btnStor.BackColor = System.Drawing.Color.LimeGreen;
            resources.ApplyResources(this.btnStor, "btnStor");
            this.btnStor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStor.ForeColor = System.Drawing.Color.White;
            this.btnStor.Name = "btnStor";
            this.btnStor.TabStop = false;
            this.btnStor.UseMnemonic = false;
            this.btnStor.UseVisualStyleBackColor = false;
            this.btnStor.Click += new System.EventHandler(this.btnStor_Click);
            // 
            // btnRptPrinter1
            // 
            resources.ApplyResources(this.btnRptPrinter1, "btnRptPrinter1");
            this.btnRptPrinter1.Name = "btnRptPrinter1";
            this.btnRptPrinter1.UseVisualStyleBackColor = true;
            this.btnRptPrinter1.Click += new System.EventHandler(this.btnRptPrinter1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.lblMizanPrinter);
            this.tabPage1.Controls.Add(this.chkTel);
            this.tabPage1.Controls.Add(this.chkTaxNo);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.chkCastName);
            this.tabPage1.Controls.Add(this.chkTaxInvoice);
            this.tabPage1.Controls.Add(this.chkLogo);
            this.tabPage1.Controls.Add(this.chkAccessRpt);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.txtDir);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.lblRptPrinter);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.lblPOSRpt);
            this.tabPage1.Controls.Add(this.btnP2Margin);
            this.tabPage1.Controls.Add(this.btnP1Margin);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.btnBrowes);
            this.tabPage1.Controls.Add(this.btnRptPrinter);
            this.tabPage1.Controls.Add(this.btnSearchRpt);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblBarcodeWeght);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.lblBarcodeHeight);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label18);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // lblBarcodeWeght
            // 
            resources.ApplyResources(this.lblBarcodeWeght, "lblBarcodeWeght");
            this.lblBarcodeWeght.Name = "lblBarcodeWeght";
            this.lblBarcodeWeght.Leave += new System.EventHandler(this.lblBarcodeWeght_Leave);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // lblBarcodeHeight
            // 
            resources.ApplyResources(this.lblBarcodeHeight, "lblBarcodeHeight");
            this.lblBarcodeHeight.Name = "lblBarcodeHeight";
            this.lblBarcodeHeight.Leave += new System.EventHandler(this.lblBarcodeHeight_Leave);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // lblMizanPrinter
            // 
            this.lblMizanPrinter.BackColor = System.Drawing.Color.White;
            this.lblMizanPrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblMizanPrinter, "lblMizanPrinter");
            this.lblMizanPrinter.Name = "lblMizanPrinter";
            // 
            // chkTel
            // 
            resources.ApplyResources(this.chkTel, "chkTel");
            this.chkTel.Name = "chkTel";
            this.chkTel.UseVisualStyleBackColor = true;
            // 
            // chkTaxNo
            // 
            resources.ApplyResources(this.chkTaxNo, "chkTaxNo");
            this.chkTaxNo.Name = "chkTaxNo";
            this.chkTaxNo.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtLabelFont);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtFoterFont);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtInvoiceFont);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtHeadrFont);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.btnLabelFont);
            this.panel2.Controls.Add(this.btnFooterFont);
            this.panel2.Controls.Add(this.btnInvoiceFont);
            this.panel2.Controls.Add(this.btnHeaderFont);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // txtLabelFont
            // 
            this.txtLabelFont.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtLabelFont, "txtLabelFont");
            this.txtLabelFont.Name = "txtLabelFont";
            this.txtLabelFont.ReadOnly = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtFoterFont
            // 
            this.txtFoterFont.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtFoterFont, "txtFoterFont");
            this.txtFoterFont.Name = "txtFoterFont";
            this.txtFoterFont.ReadOnly = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtInvoiceFont
            // 
            this.txtInvoiceFont.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtInvoiceFont, "txtInvoiceFont");
            this.txtInvoiceFont.Name = "txtInvoiceFont";
            this.txtInvoiceFont.ReadOnly = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtHeadrFont
            // 
            this.txtHeadrFont.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtHeadrFont, "txtHeadrFont");
            this.txtHeadrFont.Name = "txtHeadrFont";
            this.txtHeadrFont.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // btnLabelFont
            // 
            resources.ApplyResources(this.btnLabelFont, "btnLabelFont");
            this.btnLabelFont.Name = "btnLabelFont";
            this.btnLabelFont.UseVisualStyleBackColor = true;
            this.btnLabelFont.Click += new System.EventHandler(this.btnLabelFont_Click);
            // 
            // btnFooterFont
            // 
            resources.ApplyResources(this.btnFooterFont, "btnFooterFont");
            this.btnFooterFont.Name = "btnFooterFont";
            this.btnFooterFont.UseVisualStyleBackColor = true;
            this.btnFooterFont.Click += new System.EventHandler(this.btnFooterFont_Click);
            // 
            // btnInvoiceFont
            // 
            resources.ApplyResources(this.btnInvoiceFont, "btnInvoiceFont");
            this.btnInvoiceFont.Name = "btnInvoiceFont";
            this.btnInvoiceFont.UseVisualStyleBackColor = true;
            this.btnInvoiceFont.Click += new System.EventHandler(this.btnInvoiceFont_Click);
            // 
            // btnHeaderFont
            // 
            resources.ApplyResources(this.btnHeaderFont, "btnHeaderFont");
            this.btnHeaderFont.Name = "btnHeaderFont";
            this.btnHeaderFont.UseVisualStyleBackColor = true;
            this.btnHeaderFont.Click += new System.EventHandler(this.btnHeaderFont_Click);
            // 
            // chkCastName
            // 
            resources.ApplyResources(this.chkCastName, "chkCastName");
            this.chkCastName.Name = "chkCastName";
            this.chkCastName.UseVisualStyleBackColor = true;
            // 
            // chkTaxInvoice
            // 
            resources.ApplyResources(this.chkTaxInvoice, "chkTaxInvoice");
            this.chkTaxInvoice.Name = "chkTaxInvoice";
            this.chkTaxInvoice.UseVisualStyleBackColor = true;
            // 
            // chkLogo
            // 
            resources.ApplyResources(this.chkLogo, "chkLogo");
            this.chkLogo.Name = "chkLogo";
            this.chkLogo.UseVisualStyleBackColor = true;
            // 
            // chkAccessRpt
            // 
            resources.ApplyResources(this.chkAccessRpt, "chkAccessRpt");
            this.chkAccessRpt.Name = "chkAccessRpt";
            this.chkAccessRpt.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtLogoHigh);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtLogoWidth);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txtLogoHigh
            // 
            resources.ApplyResources(this.txtLogoHigh, "txtLogoHigh");
            this.txtLogoHigh.Name = "txtLogoHigh";
            this.txtLogoHigh.Leave += new System.EventHandler(this.txtLogoHigh_Leave);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtLogoWidth
            // 
            resources.ApplyResources(this.txtLogoWidth, "txtLogoWidth");
            this.txtLogoWidth.Name = "txtLogoWidth";
            this.txtLogoWidth.Leave += new System.EventHandler(this.txtLogoWidth_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtDir
            // 
            resources.ApplyResources(this.txtDir, "txtDir");
            this.txtDir.Name = "txtDir";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblRptPrinter
            // 
            this.lblRptPrinter.BackColor = System.Drawing.Color.White;
            this.lblRptPrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblRptPrinter, "lblRptPrinter");
            this.lblRptPrinter.Name = "lblRptPrinter";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // lblPOSRpt
            // 
            this.lblPOSRpt.BackColor = System.Drawing.Color.White;
            this.lblPOSRpt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPOSRpt, "lblPOSRpt");
            this.lblPOSRpt.Name = "lblPOSRpt";
            // 
            // btnP2Margin
            // 
            resources.ApplyResources(this.btnP2Margin, "btnP2Margin");
            this.btnP2Margin.Name = "btnP2Margin";
            this.toolTip1.SetToolTip(this.btnP2Margin, resources.GetString("btnP2Margin.ToolTip"));
            this.btnP2Margin.UseVisualStyleBackColor = true;
            this.btnP2Margin.Click += new System.EventHandler(this.btnP2Margin_Click);
            // 
            // btnP1Margin
            // 
            resources.ApplyResources(this.btnP1Margin, "btnP1Margin");
            this.btnP1Margin.Name = "btnP1Margin";
            this.toolTip1.SetToolTip(this.btnP1Margin, resources.GetString("btnP1Margin.ToolTip"));
            this.btnP1Margin.UseVisualStyleBackColor = true;
            this.btnP1Margin.Click += new System.EventHandler(this.btnP1Margin_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBrowes
            // 
            resources.ApplyResources(this.btnBrowes, "btnBrowes");
            this.btnBrowes.Name = "btnBrowes";
            this.toolTip1.SetToolTip(this.btnBrowes, resources.GetString("btnBrowes.ToolTip"));
            this.btnBrowes.UseVisualStyleBackColor = true;
            this.btnBrowes.Click += new System.EventHandler(this.btnBrowes_Click);
            // 
            // btnRptPrinter
            // 
            resources.ApplyResources(this.btnRptPrinter, "btnRptPrinter");
            this.btnRptPrinter.Name = "btnRptPrinter";
            this.btnRptPrinter.UseVisualStyleBackColor = true;
            this.btnRptPrinter.Click += new System.EventHandler(this.btnRptPrinter_Click);
            // 
            // btnSearchRpt
            // 
            resources.ApplyResources(this.btnSearchRpt, "btnSearchRpt");
            this.btnSearchRpt.Name = "btnSearchRpt";
            this.btnSearchRpt.UseVisualStyleBackColor = true;
            this.btnSearchRpt.Click += new System.EventHandler(this.btnSearchRpt_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.rdbBarcodeValue);
            this.tabPage2.Controls.Add(this.rdbBarcodeQty);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.txt27_1);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.txt27);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label19);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // rdbBarcodeValue
            // 
            resources.ApplyResources(this.rdbBarcodeValue, "rdbBarcodeValue");
            this.rdbBarcodeValue.Name = "rdbBarcodeValue";
            this.rdbBarcodeValue.UseVisualStyleBackColor = true;
            // 
            // rdbBarcodeQty
            // 
            resources.ApplyResources(this.rdbBarcodeQty, "rdbBarcodeQty");
            this.rdbBarcodeQty.Checked = true;
            this.rdbBarcodeQty.Name = "rdbBarcodeQty";
            this.rdbBarcodeQty.TabStop = true;
            this.rdbBarcodeQty.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // txt27_1
            // 
            resources.ApplyResources(this.txt27_1, "txt27_1");
            this.txt27_1.Name = "txt27_1";
            this.txt27_1.Leave += new System.EventHandler(this.txt27_1_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txt27
            // 
            resources.ApplyResources(this.txt27, "txt27");
            this.txt27.Name = "txt27";
            this.txt27.Leave += new System.EventHandler(this.txt27_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.label7);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // rdbEn
            // 
            resources.ApplyResources(this.rdbEn, "rdbEn");
            this.rdbEn.Name = "rdbEn";
            this.rdbEn.UseVisualStyleBackColor = true;
            // 
            // rdbArb
            // 
            resources.ApplyResources(this.rdbArb, "rdbArb");
            this.rdbArb.Checked = true;
            this.rdbArb.Name = "rdbArb";
            this.rdbArb.TabStop = true;
            this.rdbArb.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label41);
            this.panel4.Controls.Add(this.rdbArb);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancel.BevelDepth = 2;
            this.btnCancel.BevelHeight = 2;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RecessDepth = 0;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOk.BevelDepth = 2;
            this.btnOk.BevelHeight = 2;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Name = "btnOk";
            this.btnOk.RecessDepth = 0;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmPosSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.rdbEn);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPosSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPosSetup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPosSetup_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.pnlBtnSize.ResumeLayout(false);
            this.pnlBtnSize.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblRptPrinter;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblPOSRpt;
        private System.Windows.Forms.Button btnRptPrinter;
        private System.Windows.Forms.Button btnSearchRpt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnStor;
        private System.Windows.Forms.TextBox txt27_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt27;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.RadioButton rdbBarcodeValue;
        private System.Windows.Forms.RadioButton rdbBarcodeQty;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDir;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnBrowes;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkTaxNo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtFoterFont;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtInvoiceFont;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtHeadrFont;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkCastName;
        private System.Windows.Forms.CheckBox chkTaxInvoice;
        private System.Windows.Forms.CheckBox chkLogo;
        private System.Windows.Forms.CheckBox chkAccessRpt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtLogoHigh;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLogoWidth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnFooterFont;
        private System.Windows.Forms.Button btnInvoiceFont;
        private System.Windows.Forms.Button btnHeaderFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.CheckBox chkTel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblMizanPrinter;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox lblBarcodeWeght;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox lblBarcodeHeight;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnP2Margin;
        private System.Windows.Forms.Button btnP1Margin;
        private System.Windows.Forms.Button btnLabelFont;
        private System.Windows.Forms.TextBox txtLabelFont;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblFSBarcodePrinter;
        private System.Windows.Forms.Button btnRptPrinter2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblFSPosPrinter;
        private System.Windows.Forms.Button btnRptPrinter1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblFSPosRpt;
        private System.Windows.Forms.Button btnSearch37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblFsMizanRpt;
        private System.Windows.Forms.Button btnSearch38;
        private ElviVel.UserControls.Buttons.RoundButton btnOk;
        private ElviVel.UserControls.Buttons.RoundButton btnCancel;
        private System.Windows.Forms.CheckBox chkShareOverInternet;
        private System.Windows.Forms.CheckBox chkShowImage;
        private System.Windows.Forms.Button btnDesgin3;
        private System.Windows.Forms.Button btnDesgin2;
        private System.Windows.Forms.Button btnResorDefult;
        private System.Windows.Forms.Button btnFastReprt;
        private System.Windows.Forms.CheckBox chkPnlPrd;
        private System.Windows.Forms.CheckBox chkTaxCol;
        private System.Windows.Forms.Panel pnlBtnSize;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnPrdTest;
        private System.Windows.Forms.TextBox txtbtnWidth;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtbtnHeight;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button btnDesgin4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblFsExtraInvRpt;
        private System.Windows.Forms.Button btnSearch39;
        private System.Windows.Forms.CheckBox chkPrintExtraRpt;
        private System.Windows.Forms.RadioButton rdbEn;
        private System.Windows.Forms.RadioButton rdbArb;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label41;
    }
}
