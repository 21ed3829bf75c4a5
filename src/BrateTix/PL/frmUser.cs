/*
 * Drives a full-screen form for browsing and editing per-user point-of-sale settings. These cover
 * default posting accounts, the cost method, price, report and printer defaults, tax options, a
 * cost center and a set of permission check boxes. A background worker started by call_load fills
 * the DataTable dt with every user, and the zero-based field position picks the row that
 * SearchPosCard copies into the controls, while txtPosition shows position + 1. The read and write
 * methods switch the form between browsing and editing, and the field en records which state is
 * active. The field mode decides whether btnSave_Click inserts (0) or updates (1) the record.
 * Account and cost-center boxes are filled through shared lookup dialogs, either from their search
 * buttons or by pressing Enter inside a box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ALTENIX.BL;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public partial class frmUser : Form
    {
        public frmUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the shared account search dialog in mode 1. When the user confirms a row (select
        /// == 1), it copies the row's first cell into the cash account ID box and its second cell
        /// into the name box. The other account search buttons repeat this pattern for their own
        /// box pairs.
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e)
        {
            // Persists the application settings before the modal dialog opens; every account
            // search handler does this first.
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtCashID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtCashName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                // Focus lands on the ID box, so a following Enter keypress is handled by
                // frmUser_KeyDown for this box.
                txtCashID.Focus();
            }      
        }

        /// <summary>
        /// Same lookup as btnSearch1_Click, filling the sales account ID and name pair.
        /// </summary>
        private void btnSearch2_Click(object sender, EventArgs e)
        {
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtSalesID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtSalesName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                txtSalesID.Focus();
            }
        }

        /// <summary>
        /// Same lookup, filling the sales-return account pair that SearchPosCard reads from columns
        /// 6 and 7.
        /// </summary>
        private void btnSearch5_Click(object sender, EventArgs e)
        {
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtRSalesID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtRSalesName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                txtRSalesID.Focus();
            }
        }

        /// <summary>
        /// Same lookup, filling the discount account pair from columns 8 and 9.
        /// </summary>
        private void btnSearch3_Click(object sender, EventArgs e)
        {
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtDescounID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtDescounName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                txtDescounID.Focus();
            }
        }

        /// <summary>
        /// Same lookup, filling the txtCashCastID and txtCashCastName pair from columns 10 and 11.
        /// </summary>
        private void btnSearch4_Click(object sender, EventArgs e)
        {
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtCashCastID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtCashCastName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                txtCashCastID.Focus();
            }
        }

        /// <summary>
        /// Same lookup, filling the cost account pair that is saved together with the cost method
        /// radio buttons.
        /// </summary>
        private void btnSearch11_Click(object sender, EventArgs e)
        {
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtCostAccID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtCostAccName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                txtCostAccID.Focus();
            }
        }

        /// <summary>
        /// Same lookup, filling the stock account pair from columns 14 and 15.
        /// </summary>
        private void btnSearch12_Click(object sender, EventArgs e)
        {
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtStockAccID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtStockAccName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                txtStockAccID.Focus();
            }        
        }

        /// <summary>
        /// Closes the form. While the form is in edit state (en == 1, set by write), it first asks
        /// for confirmation through the shared two-button dialog and closes only when select == 1,
        /// discarding any unsaved edits.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (en == 1)
            {
                ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.Text = "هل تريد فعلا الانسحاب دون حفظ التعديلات ؟\nExit Without Saving , Yes?";
                ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.BackColor = System.Drawing.SystemColors.ButtonFace;
                ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.ForeColor = System.Drawing.Color.Black;
                ALTENIX.PL.frmTowBtn.get_TowBtn.ShowDialog();
                if (ALTENIX.PL.frmTowBtn.get_TowBtn.select == 1)
                {
                    this.Close();
                }
            }
            else
                this.Close();
        }

        /// <summary>
        /// Same account lookup as the other search buttons, filling the tax account pair on the tax
        /// tab.
        /// </summary>
        private void btnSearch8_Click(object sender, EventArgs e)
        {
            BrateTix.Properties.Settings.Default.Save();
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
            {
                txtTaxID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                txtTaxeAccName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                txtTaxID.Focus();
            }        
        }

        /// <summary>
        /// Picks an item origin from a freshly created dialog. The field Item_orgin takes the id
        /// from cell 0 and the button caption shows the name from cell 1, and btnSave_Click saves
        /// both. The dialog is disposed whether or not a row was chosen.
        /// </summary>
        private void btnOrgin_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frm_ItemOrigin s = new ALTENIX.PL.Stock.frm_ItemOrigin();
            s.ShowDialog();
            if (s.select == 1)
            {
                Item_orgin = s.dataGridView1.CurrentRow.Cells[0].FormattedValue.ToString();
                btnOrgin.Text = s.dataGridView1.CurrentRow.Cells[1].FormattedValue.ToString();
            }
            s.Dispose();
        }

        /// <summary>
        /// Only the button caption holds the chosen tax type, and btnSave_Click sends
        /// btnTaxType.Text as the stored value.
        /// </summary>
        private void btnTaxType_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmTaxType s = new ALTENIX.PL.Stock.frmTaxType();
            s.ShowDialog();
            if (s.select == 1)
                btnTaxType.Text = s.dataGridView1.CurrentRow.Cells[0].FormattedValue.ToString();
            s.Dispose();
        }

        /// <summary>
        /// Lets the user pick a POS print report, and the text placed in lblPOSRpt is what
        /// btnSave_Click saves.
        /// </summary>
        private void  btnSearchRpt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ALTENIX.PL.frmPrintDialog s = new ALTENIX.PL.frmPrintDialog();
            s.ShowDialog();
            // If the dialog returns select == 1 with no list item selected, SelectedItem is null
            // and ToString throws. The empty catch then leaves the label unchanged.
            try
            { 
                if (s.select == 1)
                    lblPOSRpt.Text = s.lstARReports.SelectedItem.ToString();
            }
            catch
            {

            }
            s.Dispose();
        }

        /// <summary>
        /// Stores the chosen local printer name in lblRptPrinter, which is saved with the record.
        /// The label and this button are hidden by the designer settings.
        /// </summary>
        private void btnRptPrinter_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmPosSelectPrinter s = new ALTENIX.PL.Stock.frmPosSelectPrinter();
            s.ShowDialog();
            if (s.select == 1)
                lblRptPrinter.Text = s.cboLocalPrinters.Text;
            s.Dispose();
        }

        /// <summary>
        /// Puts the form into edit state. It sets en = 1 so closing asks for confirmation, disables
        /// navigation, New, Edit, Delete and duplicate, enables Save and enables every editable
        /// setting control. Name boxes stay read-only because only lookups fill them. Any new
        /// setting control must be switched here and in read() to follow the state.
        /// </summary>
        void write()
        {
            en = 1;
            this.BackColor = Color.White;
            btnfirstest.Enabled = false;
            btnLastest.Enabled = false;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            btnNew.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnSave.Enabled = true;
            txtCashID.Enabled = true;
            txtSalesID.Enabled = true;
            txtRSalesID.Enabled = true;
            txtDescounID.Enabled = true;
            txtCashCastID.Enabled = true;
            cmbDefultPrice.Enabled = true;
            btnSearch1.Enabled = true;
            btnSearch2.Enabled = true;
            btnSearch3.Enabled = true;
            btnSearch4.Enabled = true;
            btnSearch5.Enabled = true;
            btnSearchRpt.Enabled = true;
            btnRptPrinter.Enabled = true;
            btnSearch8.Enabled = true;
            txtTaxID.Enabled = true;
            txtTaxPercent.Enabled = true;
            btnOrgin.Enabled = true;
            chkPriceIncTax.Enabled = true;
            chkMerageRows.Enabled = true;
            chkPnlPrd.Enabled = true;
            btnDuplicatVocher.Enabled = false;
            chkTaxCol.Enabled = true;
            rdbLocal.Enabled = true;
            rdbImport.Enabled = true;
            btnTaxType.Enabled = true;

            chkMizan.Enabled = true;
            chkRestOpt.Enabled = true;
             
            btnSearch11.Enabled = true;
            btnSearch12.Enabled = true;
            txtCostAccID.Enabled = true;
            txtStockAccID.Enabled = true;
            rdbAvg.Enabled = true;
            rdbLastPrice.Enabled = true;
            rdbLIFO.Enabled = true;
            rdbFIFO.Enabled = true;
            btnSearchUser.Enabled = true;
            btnCash.Enabled = true;

            chkPOS.Enabled = true;
            chkPrd.Enabled = true;
            chkSet.Enabled = true;
            chkInvoiceSet.Enabled = true;
            chkPrdSet.Enabled = true;
            chkRsale.Enabled = true;
            chkCredt.Enabled = true;
            chkDescount.Enabled = true;
            chkReprice.Enabled = true;
            chkEdit.Enabled = true;

            btnSearch13.Enabled = true;
            txtCostCenterID.Enabled = true;
        }

        /// <summary>
        /// Reverse of write(): sets en = 0, enables navigation and record buttons, and disables
        /// Save and all settings. Callers that need narrower navigation, such as btnSave_Click,
        /// adjust those buttons after calling it.
        /// </summary>
        void read()
        {
            en = 0;
            btnfirstest.Enabled = true;
            btnLastest.Enabled = true;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            btnNew.Enabled = true;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnSave.Enabled = false;
            txtCashID.Enabled = false;
            txtSalesID.Enabled = false;
            txtRSalesID.Enabled = false;
            txtDescounID.Enabled = false;
            txtCashCastID.Enabled = false;
            cmbDefultPrice.Enabled = false;
            btnSearch1.Enabled = false;
            btnSearch2.Enabled = false;
            btnSearch3.Enabled = false;
            btnSearch4.Enabled = false;
            btnSearch5.Enabled = false;
            btnSearchRpt.Enabled = false;
            btnRptPrinter.Enabled = false;
            btnSearch8.Enabled = false;
            txtTaxID.Enabled = false;
            txtTaxPercent.Enabled = false;
            btnOrgin.Enabled = false;
            chkPriceIncTax.Enabled = false;
            chkMerageRows.Enabled = false;
            chkPnlPrd.Enabled = false;
            btnDuplicatVocher.Enabled = true;
            chkTaxCol.Enabled = false;
            rdbLocal.Enabled = false;
            rdbImport.Enabled = false;
            btnTaxType.Enabled = false;

            btnSearch11.Enabled = false;
            btnSearch12.Enabled = false;
            txtCostAccID.Enabled = false;
            txtStockAccID.Enabled = false;
            rdbAvg.Enabled = false;
            rdbLastPrice.Enabled = false;
            rdbLIFO.Enabled = false;
            rdbFIFO.Enabled = false;
            btnSearchUser.Enabled = false;
            btnCash.Enabled = false;

            chkPOS.Enabled = false;
            chkPrd.Enabled = false;
            chkSet.Enabled = false;
            chkInvoiceSet.Enabled = false;
            chkPrdSet.Enabled = false;
            chkRsale.Enabled = false;
            chkCredt.Enabled = false;
            chkDescount.Enabled = false;
            chkReprice.Enabled = false;
            chkEdit.Enabled = false;
            chkMizan.Enabled = false;

            btnSearch13.Enabled = false;
            txtCostCenterID.Enabled = false;
            chkRestOpt.Enabled = false;
        }

        /// <summary>
        /// mode = 1 makes btnSave_Click take the update path and run the duplicate-name check that
        /// excludes the current ID.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            mode = 1;
            write();
        }

        /// <summary>
        /// Loads the user list off the UI thread while the shared loading dialog is shown modally.
        /// ShowDialog blocks here until worker_DoWork closes the dialog, which it does only after
        /// assigning dt. So the code that runs after call_load reads the reloaded table.
        /// </summary>
        public void call_load()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(worker_DoWork);
            bw.RunWorkerAsync();
            ALTENIX.PL.frmLoading.get_frmLoading.ShowDialog();
            ALTENIX.PL.frmLoading.get_frmLoading.Update();
        }

        /// <summary>
        /// Runs on a worker thread and only assigns dt. Closing the dialog touches a control, so it
        /// is marshalled onto the UI thread through Invoke.
        /// </summary>
        public void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = POSCls.getBrateTixUser();

            this.Invoke(new MethodInvoker(() =>
            {
                ALTENIX.PL.frmLoading.get_frmLoading.Close();
            }));
        }

        private void frmUser_Load(object sender, EventArgs e)
        {

             
            this.BringToFront();
            this.Focus();
            // KeyPreview lets frmUser_KeyDown see Enter before the focused text box handles it.
            this.KeyPreview = true;

            // The price list is bound to str.price_name, and both DisplayMember and ValueMember
            // use PriceName, so the value saved from Text is the price name itself.
            cmbDefultPrice.DataSource = str.price_name;
            cmbDefultPrice.DisplayMember = "PriceName";
            cmbDefultPrice.ValueMember = "PriceName";

            call_load();

            // When the bound list sits on its first entry, the text is replaced with column 8 of
            // the first store-settings row. SearchPosCard repeats this after loading a user.
            if (cmbDefultPrice.SelectedIndex == 0)
                cmbDefultPrice.Text = str.storSetting.Rows[0][8].ToString();

            

            // A failure while positioning or filling controls is swallowed and leaves the
            // remaining controls as they were. The check after this block still disables the
            // record buttons when no ID was loaded.
            try
            {
                // On first open mode is 0, so the form starts on the last user. With 5 rows,
                // position = 4 and txtPosition shows 5. With no rows, position = -1 and the shown
                // 0 is turned into 1 below.
                if (mode == 0)
                {
                    position = dt.Rows.Count - 1;
                    this.txtPosition.Text = Convert.ToString(position + 1);
                }
                if (this.txtPosition.Text == "0")
                    this.txtPosition.Text = "1";
                // Next and Last turn on only when the shown number is below the row count. With 5
                // rows and 5 shown they stay off, while Back and First turn on because 5 > 1.
                if (Convert.ToInt32(this.txtPosition.Text) < dt.Rows.Count)
                {
                    this.btnNext.Enabled = true;
                    this.btnLastest.Enabled = true;
                }
                if (Convert.ToInt32(this.txtPosition.Text) > 1)
                {
                    btnBack.Enabled = true;
                    btnfirstest.Enabled = true;
                }

                SearchPosCard();

            }
            catch { }


            // An empty ID means no user row was shown, so Edit, Delete and duplicate are disabled
            // and only New stays usable.
            if (this.txtID.Text == string.Empty)
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnDuplicatVocher.Enabled = false;
            }        
        }

        /// <summary>
        /// Copies row position of dt into the controls by column index, so the column order of
        /// getBrateTixUser is a contract with this method. Column 0 is the ID and column 1 the
        /// name. Columns 2 to 17 are ID and name pairs for the eight account boxes, followed by the
        /// cost method, options, report, printer, origin, tax settings, permission flags and cost
        /// center.
        /// </summary>
        void SearchPosCard()
        {
            // With an empty table only the ID and name are cleared and the record buttons
            // disabled. All other settings keep what was shown before.
            if (dt.Rows.Count == 0)
            {
                txtID.Clear();
                txtUserName.Clear();
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnDuplicatVocher.Enabled = false;
            }
            else 
            {
                txtID.Text = dt.Rows[position][0].ToString();
                txtUserName.Text = dt.Rows[position][1].ToString();
                // The hidden txtUserName1 keeps the name as loaded. btnSave_Click passes it to
                // UpdateBrateTixUser beside the possibly edited txtUserName.
                txtUserName1.Text = dt.Rows[position][1].ToString();
                txtCashID.Text = dt.Rows[position][2].ToString();
                txtCashName.Text = dt.Rows[position][3].ToString();
                txtSalesID.Text = dt.Rows[position][4].ToString();
                txtSalesName.Text = dt.Rows[position][5].ToString();
                txtRSalesID.Text = dt.Rows[position][6].ToString();
                txtRSalesName.Text = dt.Rows[position][7].ToString();
                txtDescounID.Text = dt.Rows[position][8].ToString();
                txtDescounName.Text = dt.Rows[position][9].ToString();
                txtCashCastID.Text = dt.Rows[position][10].ToString();
                txtCashCastName.Text = dt.Rows[position][11].ToString();
                txtCostAccID.Text = dt.Rows[position][12].ToString();
                txtCostAccName.Text = dt.Rows[position][13].ToString();
                txtStockAccID.Text = dt.Rows[position][14].ToString();
                txtStockAccName.Text = dt.Rows[position][15].ToString();
                txtTaxID.Text = dt.Rows[position][16].ToString();
                txtTaxeAccName.Text = dt.Rows[position][17].ToString();
                selectCost = dt.Rows[position][18].ToString();
                // Boolean columns are converted from their string form. Convert.ToBoolean accepts
                // True or False text in any case and throws on other text, which stops filling the
                // controls that follow.
                chkMerageRows.Checked = Convert.ToBoolean(dt.Rows[position][19].ToString());
                cmbDefultPrice.Text = dt.Rows[position][20].ToString();
                lblPOSRpt.Text = dt.Rows[position][21].ToString();
                lblRptPrinter.Text = dt.Rows[position][22].ToString();
                Item_orgin = dt.Rows[position][23].ToString();
                // An empty origin id becomes 1, the same default that btnSave_Click applies before
                // saving.
                if (Item_orgin == string.Empty)
                    Item_orgin = "1";
                btnOrgin.Text = dt.Rows[position][24].ToString();
                btnTaxType.Text = dt.Rows[position][25].ToString();
                // Column 26 holds one of two fixed tax-type strings, and the matching radio button
                // is checked. Any other value leaves both radio buttons as they were.
                if (dt.Rows[position][26].ToString() == "سلعة")
                    rdbLocal.Checked = true;
                if (dt.Rows[position][26].ToString() == "خدمة")
                    rdbImport.Checked = true;
                chkPriceIncTax.Checked = Convert.ToBoolean(dt.Rows[position][27].ToString());
                chkTaxCol.Checked = Convert.ToBoolean(dt.Rows[position][28].ToString());
                chkPnlPrd.Checked = Convert.ToBoolean(dt.Rows[position][29].ToString());
                // The tax percent comes from column 31, after the boolean columns 27 to 29.
                txtTaxPercent.Text = dt.Rows[position][31].ToString();

                chkPOS.Checked = Convert.ToBoolean(dt.Rows[position][32].ToString());
                chkPrd.Checked = Convert.ToBoolean(dt.Rows[position][33].ToString());
                chkSet.Checked = Convert.ToBoolean(dt.Rows[position][34].ToString());
                chkInvoiceSet.Checked = Convert.ToBoolean(dt.Rows[position][35].ToString());
                chkPrdSet.Checked = Convert.ToBoolean(dt.Rows[position][36].ToString());
                chkRsale.Checked = Convert.ToBoolean(dt.Rows[position][37].ToString());
                chkCredt.Checked = Convert.ToBoolean(dt.Rows[position][38].ToString());
                chkDescount.Checked = Convert.ToBoolean(dt.Rows[position][39].ToString());
                chkReprice.Checked = Convert.ToBoolean(dt.Rows[position][40].ToString());
                chkEdit.Checked = Convert.ToBoolean(dt.Rows[position][41].ToString());
                chkMizan.Checked = Convert.ToBoolean(dt.Rows[position][42].ToString());

                // The cost center ID and name come from columns 43 and 44, and the restaurant
                // option flag from column 45.
                txtCostCenterID.Text = dt.Rows[position][43].ToString();
                txtCostCenterName.Text = dt.Rows[position][44].ToString();
                chkRestOpt.Checked = Convert.ToBoolean(dt.Rows[position][45].ToString());

                // selectCost codes map to radio buttons: 1 checks rdbAvg, 2 rdbLastPrice, 3
                // rdbFIFO and 4 rdbLIFO. get_selected_rdb performs the reverse mapping when
                // saving.
                if (selectCost == "1")
                    rdbAvg.Checked = true;
                if (selectCost == "2")
                    rdbLastPrice.Checked = true;
                if (selectCost == "3")
                    rdbFIFO.Checked = true;
                if (selectCost == "4")
                    rdbLIFO.Checked = true;

                if (cmbDefultPrice.SelectedIndex == 0)
                    cmbDefultPrice.Text = str.storSetting.Rows[0][8].ToString();
            }
        }

        /// <summary>
        /// Chooses the user name from a list dialog. txtUserName is read-only, so this button is
        /// its only user input, and its TextChanged handler mirrors the value into lblUser.
        /// </summary>
        private void btnSearchUser_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.frmUserNameList frmList = new ALTENIX.PL.frmUserNameList();
            frmList.ShowDialog();
            if (frmList.select == 1)
                txtUserName.Text = frmList.dataGridView1.CurrentRow.Cells[0].FormattedValue.ToString();
            frmList.Dispose();
        }

        /// <summary>
        /// Resolves a typed account code when Enter is pressed. It acts only if txtAccID has focus,
        /// so of the eight calls in frmUser_KeyDown at most the one for the focused box does
        /// anything.
        /// </summary>
        void getAccKey(TextBox txtAccID, TextBox txtAccName)
        {
            try
            {
                if (txtAccID.Focused)
                {
                    // With exactly one match for non-empty text, the name is filled from column 1
                    // and the ID is rewritten from column 0 of that match.
                    if (rec.Search_acc_name(txtAccID.Text).Rows.Count == 1 && txtAccID.Text != string.Empty)
                    {
                        txtAccName.Text = rec.Search_acc_name(txtAccID.Text).Rows[0][1].ToString();
                        txtAccID.Text = rec.Search_acc_name(txtAccID.Text).Rows[0][0].ToString();

                        try 
                        {
                            // Column 2 from searach_acc_by_ID must equal one fixed account-type
                            // text. Otherwise a message is shown and both boxes are cleared, so
                            // only accounts of that type can be kept.
                            if (rec.searach_acc_by_ID(txtAccID.Text, "").Rows[0][2].ToString() != "حساب تفصيلي")
                            {
                                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "بطاقة الحساب " + txtAccName.Text + " ليست من نوع حساب عام تفصيلي ";
                                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                                ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                                ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                                txtAccName.Clear();
                                txtAccID.Clear();
                            }
                        }
                        catch
                        {
                            // A failing type lookup, for example one that returns no row, also
                            // clears both boxes.
                            txtAccName.Clear();
                            txtAccID.Clear();
                        }
                    }
                    else
                    {
                        // Zero or several matches open the search dialog with the typed text as
                        // its filter. An empty box does nothing.
                        if (txtAccID.Text != string.Empty)
                        {
                            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.mode = 1;
                            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.txtSearch.Text = txtAccID.Text;
                            ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.ShowDialog();
                            if (ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.select == 1)
                            {
                                txtAccID.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].FormattedValue.ToString();
                                txtAccName.Text = ALTENIX.PL.Account.frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[1].FormattedValue.ToString();
                            }
                        }
                    }
                }
            }
            catch { }      
        }

        /// <summary>
        /// Cost-center counterpart of getAccKey that also acts only on the focused box. Its else
        /// branch has no empty-text check, so Enter in an empty cost-center box opens the search
        /// dialog with an empty filter.
        /// </summary>
        void ApplyCostSearch(TextBox CostID, TextBox CostName)
        {
            if (CostID.Focused)
            {
                if (cst.get_coast_search(CostID.Text).Rows.Count == 1 && CostID.Text != string.Empty)
                {
                    // The ID is rewritten first, and the name lookup then runs again with the
                    // rewritten ID.
                    CostID.Text = cst.get_coast_search(CostID.Text).Rows[0][0].ToString();
                    CostName.Text = cst.get_coast_search(CostID.Text).Rows[0][1].ToString();
                }
                else
                {
                    ALTENIX.PL.Account.frmSearchCoast.get_Coast.mode = 1;
                    ALTENIX.PL.Account.frmSearchCoast.get_Coast.txtSearch.Text = CostID.Text;
                    ALTENIX.PL.Account.frmSearchCoast.get_Coast.ShowDialog();

                    if (ALTENIX.PL.Account.frmSearchCoast.get_Coast.select == 1)
                    {
                        CostID.Text = ALTENIX.PL.Account.frmSearchCoast.get_Coast.dataGridView1.CurrentRow.Cells[0].FormattedValue.ToString();
                        CostName.Text = ALTENIX.PL.Account.frmSearchCoast.get_Coast.dataGridView1.CurrentRow.Cells[1].FormattedValue.ToString();
                    }
                }
            }
        }

        private void frmUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers all lookups, and each one returns at once unless its own box has
            // focus.
            if (e.KeyData == Keys.Return)
            {
                ApplyCostSearch(txtCostCenterID, txtCostCenterName);
                getAccKey(txtCashID, txtCashName);
                getAccKey(txtSalesID, txtSalesName);
                getAccKey(txtRSalesID, txtRSalesName);
                getAccKey(txtDescounID, txtDescounName);
                getAccKey(txtCashCastID, txtCashCastName);
                getAccKey(txtTaxID, txtTaxeAccName);
                getAccKey(txtCostAccID, txtCostAccName);
                getAccKey(txtStockAccID, txtStockAccName);
                // After the lookup, focus moves forward in tab order. SuppressKeyPress stops the
                // Enter keystroke from reaching the focused control.
                this.GetNextControl(this.ActiveControl, true).Focus();
                
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Maps the checked cost-method radio button to its selectCost code. If none is checked,
        /// the previous value stays.
        /// </summary>
        void get_selected_rdb()
        {
            if (rdbAvg.Checked)
                selectCost = "1";
            if (rdbLastPrice.Checked)
                selectCost = "2";
            if (rdbFIFO.Checked)
                selectCost = "3";
            if (rdbLIFO.Checked)
                selectCost = "4";
        }
      
        /// <summary>
        /// Validates the name, rejects a duplicate name, writes the record through the add or
        /// update call that mode selects, then reloads all users and returns the form to browse
        /// state at the same position.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUserName.Text.Trim()))
            {
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "يجب تحديد اسم المستخدم ";
                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                this.txtUserName.Focus();
            }
            else
            {
                if (mode == 1)
                {
                    // On update the current ID is passed as well, so the user's own record does
                    // not count as a clash.
                    if (POSCls.check_PosUserName_to_update(txtUserName.Text, txtID.Text).Rows.Count > 0)
                    {
                        ALTENIX.PL.frmOK.get_Ok.lblText.Text = "اسم المستخدم موجود بالفعل";
                        ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                        ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                        ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                        this.txtUserName.Focus();
                        return;
                    }
                }

                if (mode == 0)
                {
                    // On insert, any existing record with this name counts as a duplicate.
                    if (POSCls.check_PosUserName_to_update1(txtUserName.Text).Rows.Count > 0)
                    {
                        ALTENIX.PL.frmOK.get_Ok.lblText.Text = "اسم المستخدم موجود بالفعل";
                        ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                        ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                        ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                        this.txtUserName.Focus();
                        return;
                    }
                }

                if (Item_orgin == string.Empty)
                    Item_orgin = "1";

                // A checked rdbLocal gives the first tax-type text and anything else gives the
                // second. These are the same two values that SearchPosCard reads back from column
                // 26.
                string taxType = "";
                if (rdbLocal.Checked)
                    taxType = "سلعة";
                else
                    taxType = "خدمة";
                get_selected_rdb();

                // Both calls pass the same settings in the same order. The default price is sent
                // twice, as its text and as SelectedIndex turned into a string.
                if (mode == 0)
                        POSCls.AddBrateTixUser(txtID.Text, txtUserName.Text, txtCashID.Text, txtSalesID.Text, txtRSalesID.Text, txtDescounID.Text, txtCashCastID.Text, txtCostAccID.Text, txtStockAccID.Text, txtTaxID.Text, selectCost, chkMerageRows.Checked, cmbDefultPrice.Text, lblPOSRpt.Text, lblRptPrinter.Text, Item_orgin, btnTaxType.Text, taxType, chkPriceIncTax.Checked, chkTaxCol.Checked, chkPnlPrd.Checked, cmbDefultPrice.SelectedIndex.ToString(), txtTaxPercent.Text, chkPOS.Checked, chkPrd.Checked, chkSet.Checked, chkInvoiceSet.Checked, chkPrdSet.Checked, chkRsale.Checked, chkCredt.Checked, chkDescount.Checked, chkReprice.Checked, chkEdit.Checked, chkMizan.Checked, txtCostCenterID.Text, chkRestOpt.Checked);
                if (mode == 1)
                        POSCls.UpdateBrateTixUser(txtID.Text, txtUserName.Text, txtCashID.Text, txtSalesID.Text, txtRSalesID.Text, txtDescounID.Text, txtCashCastID.Text, txtCostAccID.Text, txtStockAccID.Text, txtTaxID.Text, selectCost, chkMerageRows.Checked, cmbDefultPrice.Text, lblPOSRpt.Text, lblRptPrinter.Text, Item_orgin, btnTaxType.Text, taxType, chkPriceIncTax.Checked, chkTaxCol.Checked, chkPnlPrd.Checked, cmbDefultPrice.SelectedIndex.ToString(), txtTaxPercent.Text, chkPOS.Checked, chkPrd.Checked, chkSet.Checked, chkInvoiceSet.Checked, chkPrdSet.Checked, chkRsale.Checked, chkCredt.Checked, chkDescount.Checked, chkReprice.Checked, chkEdit.Checked, txtUserName1.Text, chkMizan.Checked, txtCostCenterID.Text,chkRestOpt.Checked);
                   
                // After the reload, position still points at the same index. For a new record
                // btnNew_Click set it to the old row count, which is the new last index: with 5
                // users, position 5 is the sixth row.
                call_load();
                read();

                // Navigation is switched off first and then re-enabled by comparing the shown
                // number with the new row count, the same rule frmUser_Load uses.
                btnNext.Enabled = false;
                btnLastest.Enabled = false;
                btnBack.Enabled = false;
                btnfirstest.Enabled = false;

                if (this.txtPosition.Text == "0")
                    this.txtPosition.Text = "1";
                if (Convert.ToInt32(this.txtPosition.Text) < dt.Rows.Count)
                {
                    this.btnNext.Enabled = true;
                    this.btnLastest.Enabled = true;
                }
                if (Convert.ToInt32(this.txtPosition.Text) > 1)
                {
                    btnBack.Enabled = true;
                    btnfirstest.Enabled = true;
                }

                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "تم الحفظ بنجاح";
                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Black;
                ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = SystemColors.ButtonFace;
                ALTENIX.PL.frmOK.get_Ok.ShowDialog();

                // Redisplays the row at position from the reloaded table, so the controls show the
                // stored values rather than the typed ones.
                SearchPosCard();

            }    
        }

        /// <summary>
        /// Prepares a blank record. It clears the account and cost-center boxes, sets mode 0, takes
        /// the new ID from getMaxBrateTixUser and points position one past the last row: 5 users
        /// give position 5 and txtPosition 6.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            tabControl1.SelectedIndex = 0;
            txtUserName.Clear();
            txtCashID.Clear();
            txtCashName.Clear();
            txtSalesID.Clear();
            txtSalesName.Clear();
            txtRSalesID.Clear();
            txtRSalesName.Clear();
            txtDescounID.Clear();
            txtDescounName.Clear();
            txtCashCastID.Clear();
            txtCashCastName.Clear();
            txtTaxID.Clear();
            txtTaxeAccName.Clear();
            txtCostAccID.Clear();
            txtStockAccID.Clear();
            txtCostAccName.Clear();
            txtStockAccName.Clear();

            txtCostCenterID.Clear();
            txtCostCenterName.Clear();


            mode = 0;
            txtID.Text = POSCls.getMaxBrateTixUser().Rows[0][0].ToString();
            position = POSCls.getBrateTixUser().Rows.Count;
            txtPosition.Text = Convert.ToString(position + 1);

            // Only these ten permission boxes are reset to checked. chkMizan, chkRestOpt and the
            // other options keep the values of the record shown before.
            chkPOS.Checked = true;
            chkPrd.Checked = true;
            chkSet.Checked = true;
            chkInvoiceSet.Checked = true;
            chkPrdSet.Checked = true;
            chkRsale.Checked = true;
            chkCredt.Checked = true;
            chkDescount.Checked = true;
            chkReprice.Checked = true;
            chkEdit.Checked = true;
            write();
        }

        /// <summary>
        /// Jumps to row 0. The shown number is 1, so the check !(1 &gt; 2) holds and Next and Last
        /// are enabled.
        /// </summary>
        private void btnfirstest_Click(object sender, EventArgs e)
        {
            try
            {
                position = 0;
                txtPosition.Text = (position + 1).ToString();
                if (position == 0)
                {
                    this.btnBack.Enabled = false;
                    this.btnfirstest.Enabled = false;
                }
                if (!(Convert.ToInt32(this.txtPosition.Text) > position + 2))
                {
                    this.btnNext.Enabled = true;
                    this.btnLastest.Enabled = true;
                }

                SearchPosCard();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves one row back. txtPosition is position + 1, so !(position + 1 &gt; position + 2)
        /// holds and Next and Last are enabled on every step back.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                position--;
                this.txtPosition.Text = (position + 1).ToString();
                if (position == 0)
                {
                    this.btnBack.Enabled = false;
                    this.btnfirstest.Enabled = false;
                }
                if (!(Convert.ToInt32(txtPosition.Text) > position + 2))
                {
                    this.btnNext.Enabled = true;
                    this.btnLastest.Enabled = true;
                }
                SearchPosCard();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves one row forward. txtPosition advances from its own text rather than from position,
        /// so the two stay in step only if they started in step. Example: with 5 rows, position
        /// goes from 3 to 4 and the text from 4 to 5, and 4 &lt; 4 fails, so Next and Last are
        /// disabled.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                position++;
                this.txtPosition.Text = Convert.ToString(Convert.ToInt32(this.txtPosition.Text) + 1);
                if (position > 0)
                {
                    this.btnBack.Enabled = true;
                    this.btnfirstest.Enabled = true;
                }
                if (!(position < dt.Rows.Count - 1))
                {
                    this.btnNext.Enabled = false;
                    this.btnLastest.Enabled = false;
                }

                SearchPosCard();

                // A second guard runs after the display. When the shown number exceeds the row
                // count, as after btnNew_Click placed it past the end, Next and Last are turned
                // off.
                if (Convert.ToInt32(this.txtPosition.Text) > dt.Rows.Count)
                {
                    this.btnNext.Enabled = false;
                    this.btnLastest.Enabled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Jumps to the last row. With 5 rows, position 4 shows 5, Back and First turn on, and Next
        /// and Last turn off.
        /// </summary>
        private void btnLastest_Click(object sender, EventArgs e)
        {
            try
            {
                position = dt.Rows.Count - 1;
                this.txtPosition.Text = Convert.ToString(position + 1);
                if (position > 0)
                {
                    this.btnBack.Enabled = true;
                    this.btnfirstest.Enabled = true;
                }
                if (!(position < dt.Rows.Count - 1))
                {
                    this.btnNext.Enabled = false;
                    this.btnLastest.Enabled = false;
                }

                SearchPosCard();

                if (Convert.ToInt32(this.txtPosition.Text) > dt.Rows.Count)
                {
                    this.btnNext.Enabled = false;
                    this.btnLastest.Enabled = false;
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Starts a new record that keeps every setting of the shown one, after confirmation. Only
        /// the ID and position change: the ID comes from getMaxBrateTixUser and position moves one
        /// past the last row. mode = 0 makes the next save an insert with the insert-side name
        /// check.
        /// </summary>
        private void btnDuplicatVocher_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.Text = "هل تريد فعلا اضافة بطاقة  مماثلة ؟";
            ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.BackColor = SystemColors.ButtonFace;
            ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.ForeColor = Color.Black;
            ALTENIX.PL.frmTowBtn.get_TowBtn.ShowDialog();
            if (ALTENIX.PL.frmTowBtn.get_TowBtn.select == 1)
            {
                txtID.Text = POSCls.getMaxBrateTixUser().Rows[0][0].ToString();
                position = POSCls.getBrateTixUser().Rows.Count;
                txtPosition.Text = Convert.ToString(position + 1);
                write();
                mode = 0;
            }
        }

        /// <summary>
        /// Clears the box unless decimal.TryParse accepts the text under the current culture. 15
        /// and 15.5 stay, while 15% is cleared.
        /// </summary>
        void chk_numiric(TextBox txt)
        {
            decimal value;
            bool isNumber = decimal.TryParse(txt.Text, out value);
            if (!isNumber)
                txt.Clear();
        }

        private void txtTaxPercent_Leave(object sender, EventArgs e)
        {
            chk_numiric(txtTaxPercent);
        }

        /// <summary>
        /// Opens the payment-account list for this user, passing the fixed voucher kind POS and the
        /// current user ID as the book.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmCashPayList frm = new ALTENIX.PL.Stock.frmCashPayList();
            frm.Vocher = "POS";
            frm.Book = txtID.Text;
            
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Keeps the header label lblUser equal to the user name, whether the name was set by
        /// navigation or by the list dialog.
        /// </summary>
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            lblUser.Text = txtUserName.Text;
        }

        /// <summary>
        /// Runs when an account ID box loses focus. It clears both the ID and its name when
        /// Search_acc_name returns no rows, and any match leaves both as typed.
        /// </summary>
        void chkAccValid(TextBox AccID ,TextBox AccName)
        {
            if (rec.Search_acc_name(AccID.Text).Rows.Count == 0)
            {
                AccID.Clear();
                AccName.Clear();
            }
        }

        private void txtCashID_Leave(object sender, EventArgs e)
        {
            chkAccValid(txtCashID, txtCashName);
        }

        private void txtSalesID_Leave(object sender, EventArgs e)
        {
            chkAccValid(txtSalesID, txtSalesName);
        }

        private void txtRSalesID_Leave(object sender, EventArgs e)
        {
            chkAccValid(txtRSalesID, txtRSalesName);
        }

        private void txtDescounID_Leave(object sender, EventArgs e)
        {
            chkAccValid(txtDescounID, txtDescounName);
        }

        private void txtCashCastID_Leave(object sender, EventArgs e)
        {
            chkAccValid(txtCashCastID, txtCashCastName);
        }

        private void txtCostAccID_Leave(object sender, EventArgs e)
        {
            chkAccValid(txtCostAccID, txtCostAccName);
        }

        private void txtStockAccID_Leave(object sender, EventArgs e)
        {
            chkAccValid(txtStockAccID, txtStockAccName);
        }

        /// <summary>
        /// Refuses to delete when chjUserPosDelete returns rows for the current ID. Otherwise it
        /// asks for confirmation, deletes, and then reloads and redisplays the records.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (POSCls.chjUserPosDelete(txtID.Text).Rows.Count > 0)
            {
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "تعذر حذف المستخدم الحالي لأنه يوجد سجلات مرتبطة به ";
                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                ALTENIX.PL.frmOK.get_Ok.ShowDialog();
            }
            else
            {
                ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.Text = " هل تريد فعلاً حذف بطاقة المستخدم ؟";
                ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.ForeColor = System.Drawing.Color.Red;
                ALTENIX.PL.frmTowBtn.get_TowBtn.ShowDialog();
                if (ALTENIX.PL.frmTowBtn.get_TowBtn.select != 1) return;
                try
                {
                    POSCls.deleteBrateTixUser(txtID.Text);
                    // Position steps back one row unless it is already 0. Example: with 5 rows,
                    // deleting row 5 (position 4) leaves position 3, which shows row 4 after the
                    // reload.
                    if (position > 0) position--;
                    this.txtPosition.Text = Convert.ToString(position + 1);
                    // The text can only be 0 when position was -1, which frmUser_Load sets for an
                    // empty table. It is then shown as 1, and Edit and Delete are disabled.
                    if (!(Convert.ToInt32(txtPosition.Text) > 0))
                    {
                        this.txtPosition.Text = "1";
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    if (mode == 0)
                    {
                        if (position > 0)
                            this.btnBack.Enabled = true;
                        if (position == 0)
                            this.btnBack.Enabled = false;
                    }

                    // The reload must come before SearchPosCard, so the row at position is read
                    // from a table without the deleted user.
                    call_load();
                    SearchPosCard();
                }
                catch
                {
                }
            }         
        }

        /// <summary>
        /// Picks a cost center through the shared cost search dialog in mode 1 and fills the ID and
        /// name boxes from cells 0 and 1. Any exception from the dialog or the row cells is
        /// swallowed.
        /// </summary>
        private void btnSearch13_Click(object sender, EventArgs e)
        {
             
                ALTENIX.PL.Account.frmSearchCoast.get_Coast.mode = 1;
            try
            {
                ALTENIX.PL.Account.frmSearchCoast.get_Coast.ShowDialog();
                if (ALTENIX.PL.Account.frmSearchCoast.get_Coast.select == 1)
                {
                    txtCostCenterID.Text = ALTENIX.PL.Account.frmSearchCoast.get_Coast.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                    txtCostCenterName.Text = ALTENIX.PL.Account.frmSearchCoast.get_Coast.dataGridView1.CurrentRow.Cells[1].Value.ToString();
                    // Focus goes to the read-only name box, so an Enter keypress does not rerun
                    // ApplyCostSearch on the ID box.
                    txtCostCenterName.Focus();
                }
            }
            catch { }      
        }

      
    }
}
