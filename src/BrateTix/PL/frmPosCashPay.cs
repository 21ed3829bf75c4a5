/*
 * Collects payment for a bill whose total the caller puts in lblTotal. Keypad presses build the
 * paid amount in txtTotal, and each change recomputes the difference into txtReturn. The
 * cash-account button cycles through the table loaded at Load. The caller sets PayAccID, Vocher,
 * Book and lblCash before showing the dialog, and after it closes reads select, netTotal,
 * PayAccID, CreditCast, IsCashPay and IsSale. Each path that accepts the payment sets select to 1
 * before Close, while Cancel, Escape and a refused permission leave it 0.
 */
using System;
using System.Data;
using System.Drawing;
using ElviVel.UserControls.Buttons;
using System.Windows.Forms;
using System.IO.Ports;
using ALTENIX.BL;
using ALTENIX.DL;
using System.Data.OleDb;
using ALTENIX.PL.Account;

namespace BrateTix.PL
{
    public partial class frmPosCashPay : Form
    {



        POScls pos = new POScls();
        BRATETIXCls POSCls = new BRATETIXCls();
        /// <summary>
        /// Payment accounts loaded in Load, with column 0 an account id and column 1 its display
        /// text; btnGetCash_Click walks its rows by index.
        /// </summary>
        DataTable dt = new DataTable();
        public string PayAccID = "";
        public string Vocher = "";
        public string Book = "";
        public string CreditCast = "";
        /// <summary>
        /// Stays true unless a credit sale or credit return picks a customer; the cash return
        /// leaves it as it was.
        /// </summary>
        public Boolean IsCashPay = true;
        public Boolean IsSale = true;
        string Diff = "";
        public string netTotal = "";
        /// <summary>
        /// 1 tells the caller the dialog ended with an accepted payment; Load resets it to 0.
        /// </summary>
        public int select = 0;
        Gen gen = new Gen();

        public frmPosCashPay()
        {
            InitializeComponent();
        }
        //----------------------------------
        private void Number_Pressed(object sender, EventArgs e)
        {
            // A selection exists after Shown's SelectAll, so the first key replaces the
            // preselected amount instead of appending to it.
            if (txtTotal.SelectionLength > 0)
                txtTotal.Clear();

            String bt = (sender as System.Windows.Forms.Button).Text;
            // A lone "0" is replaced rather than extended: "0" then 5 gives "5", while "1" then 5
            // gives "15".
            txtTotal.Text = txtTotal.Text == "0" ? bt : txtTotal.Text + bt;
            //---------------------------------
            if (bt == "C")
                txtTotal.Clear();

            // The C key is appended like a digit and then cleared, so TextChanged first sees
            // non-numeric text and then empty text, which clears the return box; focus then moves
            // to OK so Enter confirms.
            btnOk.Focus();
            //---------------------------------
        }
        //----------------------------------
        int possition = -1;
        VoucherSetting set = new VoucherSetting();
        private void frmPosCashPay_Load(object sender, EventArgs e)
        {
            // Loaded for the Vocher and Book values the caller set before showing the form.
            dt = set.GetCashPayMethodtoApplyPay(Vocher, Book);
            // With no columns from the query, two unnamed ones are added so the index-based reads
            // below and in btnGetCash_Click still work.
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add();
                dt.Columns.Add();
            }

            // The account the dialog opened with is appended last; with two loaded rows the table
            // has three and btnGetCash_Click cycles rows 0, 1, 2, 0.
            dt.Rows.Add();
            dt.Rows[dt.Rows.Count - 1][0] = PayAccID;
            dt.Rows[dt.Rows.Count - 1][1] = lblCash.Text;

            this.BringToFront();
            this.Focus();
            // KeyPreview lets frmPosCashPay_KeyDown see Escape and Enter even while txtTotal has
            // focus.
            this.KeyPreview = true;
            //معالجة قيمة الاختيار
            select = 0;
        }
        //-----------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //-----------------------------
        private void frmPosCashPay_Shown(object sender, EventArgs e)
        {
            txtReturn.Text = "0";
            txtReturn.Clear();
            //-------------------------
            this.ActiveControl = txtTotal;

            // Focus and full selection on txtTotal let typed or keypad input replace the shown
            // amount.
            txtTotal.Focus();
            txtTotal.SelectAll();
            //-------------------------
        }
        //-----------------------------
        private void chk_numiric(TextBox txt)
        {
            // Clears text that is not a decimal so the later Convert.ToDecimal calls only meet
            // numbers or empty text, which the callers then turn into "0".
            decimal p;
            bool chk = decimal.TryParse(txt.Text, out p);
            if (!chk)
                txt.Clear();
        }
        //-----------------------------
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            decimal p;
            bool chk = decimal.TryParse(txtTotal.Text, out p);
            if (chk)
            {
                // Diff is bill total minus amount paid: a total of 50 with 80 paid gives -30, so
                // overpayment shows as a negative value.
                Diff = (Convert.ToDecimal(lblTotal.Text) - Convert.ToDecimal(txtTotal.Text)).ToString();
                if (Convert.ToDecimal(Diff) != 0)
                {
                    // The pattern groups thousands and takes its decimal part from column 18 of
                    // the first row of gen.owner.
                    txtReturn.Text = string.Format("{0:#,0."+ gen.owner.Rows[0][18].ToString() + "}", Convert.ToDecimal(Diff));
                }
                else                                
                    txtReturn.Clear();
            }

            // Empty text fails TryParse above, so this branch is what clears the return box.
            if (txtTotal.Text == string.Empty)
                txtReturn.Clear();
                
        }
        //-----------------------------
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Non-numeric or empty boxes become "0", so an untouched amount against a positive
            // total fails the check below.
            chk_numiric(txtTotal);
            chk_numiric(txtReturn);
            if (txtReturn.Text == string.Empty)
                txtReturn.Text = "0";
            if (txtTotal.Text == string.Empty)
                txtTotal.Text = "0";
            //---------------------------------
            if (Convert.ToDecimal(lblTotal.Text) > Convert.ToDecimal(txtTotal.Text))
            {
                    // frmOK.get_Ok is a shared message dialog whose label is set before each
                    // ShowDialog; afterwards the amount is reselected for re-entry.
                    ALTENIX.PL.frmOK.get_Ok.lblText.Text = ("المبلغ المدفوع أقل من قيمة الفاتورة" + "\n" + "The paid amount is less than the bill amount");
                    ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = Color.Red;
                    ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                    ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                    txtTotal.Focus();
                    txtTotal.SelectAll();
            }
            else
            {
                // Round-trips through decimal so netTotal holds a normalized number, e.g. "0050"
                // becomes "50".
                netTotal = Convert.ToDecimal(txtTotal.Text).ToString();
                if (txtTotal.Text !=string.Empty)
                {
                    select = 1;
                    Close();
                }
            }
        }
        //-----------------------------
        private void frmPosCashPay_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without setting select; Enter goes through the same validation as the
            // OK button.
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Return)
                btnOk.PerformClick();
        }

        private void btnCreditBill_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Column 6 of the current user's first permission row decides credit sales; with no
            // row the flag stays false.
            DataTable dt = POSCls.getBrateTixUserPermissioms(BrateTix.Properties.Settings.Default.CurrentUser);
            Boolean allowed = false;
            if (dt.Rows.Count > 0)
                allowed = Convert.ToBoolean(dt.Rows[0][6].ToString());
            //------مدير النظام------
            if (pos.IsSuperUser())
                allowed = true;
            //----------------------
            if (!allowed)
            {
                // Without the permission and without super-user status, pos.superUser() decides;
                // when it returns false nothing changes and the dialog stays open.
                if (!pos.superUser())
                {
                    return;
                }
            }
            Properties.Settings.Default.Save();

            // The shared search form gets mode 1 before showing, and its select of 1 means a row
            // was chosen.
            frmAccNameSearch acc = frmAccNameSearch.get_AccNameSearch;
            acc.mode = 1;
            acc.ShowDialog();
            if (acc.select == 1)
            {
                // The chosen customer's id comes from the first cell of the grid's current row.
                CreditCast = acc.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                IsCashPay = false;

                chk_numiric(txtTotal);
                chk_numiric(txtReturn);
                // A credit sale records no cash: both boxes and netTotal are set to 0.00
                // regardless of what was typed.
                txtReturn.Text = "0.00";
                txtTotal.Text = "0.00";

                netTotal = "0.00";
                //------------------------------
                if (netTotal!=string.Empty)
                {
                    // IsSale true with IsCashPay false tells the caller this is a credit sale.
                    IsSale = true;
                    select = 1;
                    Close();
                }
            }            
        }

        private void btnCashReturn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = POSCls.getBrateTixUserPermissioms(BrateTix.Properties.Settings.Default.CurrentUser);
            Boolean allowed = false;
            // Returns read permission column 5, shared by cash and credit returns.
            if (dt.Rows.Count > 0)
                allowed = Convert.ToBoolean(dt.Rows[0][5].ToString());
            //------مدير النظام------
            if (pos.IsSuperUser())
                allowed = true;
            //----------------------
            if (!allowed)
            {
                if (!pos.superUser())
                {
                    return;
                }
            }

            // Validation matches btnOk_Click: the paid amount must cover lblTotal.
            chk_numiric(txtTotal);
            chk_numiric(txtReturn);
            if (txtReturn.Text == string.Empty)
                txtReturn.Text = "0";
            if (txtTotal.Text == string.Empty)
                txtTotal.Text = "0";
            //---------------------------------
            if (Convert.ToDecimal(lblTotal.Text) > Convert.ToDecimal(txtTotal.Text))
            {
                    ALTENIX.PL.frmOK.get_Ok.lblText.Text = ("المبلغ المدفوع أقل من قيمة الفاتورة" + "\n" + "The paid amount is less than the bill amount");
                    ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = Color.Red;
                    ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                    ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                    txtTotal.Focus();
                    txtTotal.SelectAll();
            }
            else
            {
                netTotal = Convert.ToDecimal(txtTotal.Text).ToString();
                if (txtTotal.Text != string.Empty)
                {
                    // Only IsSale changes here; IsCashPay keeps its current value.
                    IsSale = false;
                    select = 1;
                    Close();
                }
            }

        }

        private void btnCreditReturn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = POSCls.getBrateTixUserPermissioms(BrateTix.Properties.Settings.Default.CurrentUser);
            Boolean allowed = false;
            // Uses the same column 5 flag as a cash return.
            if (dt.Rows.Count > 0)
                allowed = Convert.ToBoolean(dt.Rows[0][5].ToString());
            //------مدير النظام------
            if (pos.IsSuperUser())
                allowed = true;
            //----------------------
            if (!allowed)
            {
                if (!pos.superUser())
                {
                    return;
                }
            }
            Properties.Settings.Default.Save();

            frmAccNameSearch acc = frmAccNameSearch.get_AccNameSearch;
            acc.mode = 1;
            acc.ShowDialog();
            if (acc.select == 1)
            {
                CreditCast = acc.dataGridView1.CurrentRow.Cells[0].Value.ToString();
                IsCashPay = false;

                chk_numiric(txtTotal);
                chk_numiric(txtReturn);
                txtReturn.Text = "0.00";
                txtTotal.Text = "0.00";

                netTotal = "0.00";
                //------------------------------
                if (netTotal != string.Empty)
                {
                    // IsSale false with IsCashPay false marks a credit return to CreditCast.
                    IsSale = false;
                    select = 1;
                    Close();
                }
            }
            
        }

        private void btnGetCash_Click(object sender, EventArgs e)
        {
            // possition starts at -1, so the first click selects row 0; past the last row it wraps
            // back to 0.
            possition += 1;
            if (possition >= dt.Rows.Count)
                possition = 0;

            if (dt.Rows.Count > 0)
            {
                // Updates both the account id the caller reads and the label the cashier sees.
                PayAccID = dt.Rows[possition][0].ToString();
                lblCash.Text = dt.Rows[possition][1].ToString();
            }
        }
    }
}
