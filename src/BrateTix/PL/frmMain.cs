/*
 * The main window that Program runs: its title carries the version of genCls, and its top buttons
 * open the program's screens. get_main is the running window; PosLang lays it out for "ar" (right
 * to left) or "en".
 * It is also the sale screen of the cashier whose POS card has the user name CurrentUser: the POS
 * groups and a group's items as buttons, the invoice lines, quantity and price (frmPosSelectPriceQty),
 * the reserved table (frmResTableList) and the payment (frmPosCashPay), after which the invoice is
 * saved, printed on the POS printer (printPOSInvoice) and the screen cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public class frmMain : Form
    {
        /// <summary>
        /// Set by the constructor to the last window built, so other forms can reach the sale
        /// screen; nothing here clears it when the window closes.
        /// </summary>
        public static frmMain get_main;
        public FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        string posLang;
        ALTENIX.BL.POScls POS = new ALTENIX.BL.POScls();
        ALTENIX.BL.BRATETIXCls POSCls = new ALTENIX.BL.BRATETIXCls();
        public FlowLayoutPanel pnlGroups = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        public FlowLayoutPanel pnlItems = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        public FlowLayoutPanel pnlActions = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64 };
        /// <summary>
        /// The grid is read only, so its values change only through AddLine, SetQtyPrice and
        /// RemoveLine; its columns are 0 id, 1 name, 2 price, 3 quantity and 4 line total.
        /// </summary>
        public DataGridView dgvLines = new DataGridView { Dock = DockStyle.Right, Width = 460, AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        public Label lblTotals = new Label { Dock = DockStyle.Bottom, Height = 30, Font = new Font("Tahoma", 12F, FontStyle.Bold) };
        public Label lblTable = new Label { AutoSize = true, Font = new Font("Tahoma", 12F, FontStyle.Bold), Margin = new Padding(12, 6, 12, 0) };
        /// <summary>The cashier's POS card: id, cash account and its name, tax percent, prices include tax.</summary>
        public DataRow Card;
        public string TableName = "";
        /// <summary>
        /// Totals recomputes all three after every change to the lines; Pay, SaveInvoice and
        /// PrintInvoice use these values.
        /// </summary>
        public decimal SubTotal, Tax, NetTotal;

        public frmMain()
        {
            get_main = this;
            Name = "frmMain";
            Text = "BrateTix " + new genCls().Version;
            Font = new Font("Tahoma", 10F);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(1200, 700);
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 60;
            foreach (string col in new[] { "رقم الصنف Id", "الصنف Item", "السعر Price", "الكمية Qty", "القيمة Total" })
                dgvLines.Columns.Add(col, col);
            // With Fill sizing, widths are shared in proportion to FillWeight; the other three
            // columns keep the default 100, so the name column gets 160 of 465 parts.
            dgvLines.Columns[0].FillWeight = 45;
            dgvLines.Columns[1].FillWeight = 160;
            AddAction("الكمية Qty", () => SetQtyPrice(3));
            AddAction("السعر Price", () => SetQtyPrice(2));
            AddAction("حذف Remove", RemoveLine);
            AddAction("الطاولة Table", ChooseTable);
            AddAction("الدفع Pay", Pay);
            pnlActions.Controls.Add(lblTable);
            // Docking works from the last added control back to the first, so pnlButtons takes the
            // top edge above pnlGroups, pnlActions takes the bottom edge below lblTotals, dgvLines
            // takes the right, and pnlItems, added first, fills what is left.
            Controls.Add(pnlItems);
            Controls.Add(pnlGroups);
            Controls.Add(dgvLines);
            Controls.Add(lblTotals);
            Controls.Add(pnlActions);
            Controls.Add(pnlButtons);
            // The assignment runs the PosLang setter, so the saved language sets the direction of
            // the layout.
            PosLang = Properties.Settings.Default.language;
            AddButton("إعدادات نقطة البيع POS setup", () => new frmPosSetup().ShowDialog());
            AddButton("إعدادات المطعم Restaurant settings", () => new frmRestSettings().ShowDialog());
            AddButton("الطاولات Tables", () => new frmTableSetup().ShowDialog());
            AddButton("إعدادات الأصناف Items settings", () => new frmItemsSettings().ShowDialog());
            AddButton("المستخدمين Users", () => new frmUser().ShowDialog());
            AddButton("الفواتير Invoices", () => frmInvoiceList.get_InvList.Show(this));
            // The card and groups are read on Load, when the window is about to be shown, not
            // while it is being built.
            Load += (s, e) => LoadSale();
        }

        public string PosLang
        {
            get { return posLang; }
            set
            {
                posLang = value;
                // Any value other than "en" gives right to left, not only "ar".
                RightToLeft = value == "en" ? RightToLeft.No : RightToLeft.Yes;
                // RightToLeftLayout mirrors the form only when RightToLeft is also Yes, which is
                // why both are set together.
                RightToLeftLayout = value != "en";
            }
        }

        void AddAction(string text, Action act)
        {
            Button btn = new Button { Text = text, Size = new Size(110, 52), Font = new Font("Tahoma", 11F, FontStyle.Bold) };
            btn.Click += (s, e) => act();
            pnlActions.Controls.Add(btn);
        }

        /// <summary>Reads the cashier's card and shows the POS groups.</summary>
        public void LoadSale()
        {
            // When the current user has no card, Card stays null; Totals then uses no tax and Pay
            // returns at once.
            DataTable card = POSCls.getBrateTixPosCard(Properties.Settings.Default.CurrentUser);
            Card = card.Rows.Count > 0 ? card.Rows[0] : null;
            pnlGroups.Controls.Clear();
            DataTable groups = POS.getPOSPrdGrpNames();
            for (int i = 0; i < groups.Rows.Count; i++)
            {
                // The id passed to ShowGroup is the row's position plus one, not a value read from
                // the row; it is copied to a local because a lambda that captured the loop's i
                // would see its final value.
                string id = (i + 1).ToString();
                Button btn = new Button { Text = groups.Rows[i][0].ToString(), AutoSize = true, MinimumSize = new Size(100, 52) };
                btn.Click += (s, e) => ShowGroup(id);
                pnlGroups.Controls.Add(btn);
            }
            // ClearSale drops any lines of an earlier sale and recomputes the totals with the card
            // just read.
            ClearSale();
        }

        /// <summary>The items of a POS group as buttons of the POS setup's button size.</summary>
        public void ShowGroup(string grpID)
        {
            pnlItems.Controls.Clear();
            foreach (DataRow item in POS.getPOSGroupItems(grpID).Rows)
            {
                DataRow row = item;
                // Item rows are read as [0] id, [1] name and [2] price; the button shows the name
                // above the price and takes its size from the saved button width and height.
                Button btn = new Button { Text = row[1] + "\n" + row[2], Size = new Size(Properties.Settings.Default.txtbtnWidth, Properties.Settings.Default.txtbtnHeight) };
                btn.Click += (s, e) => AddLine(row[0].ToString(), row[1].ToString(), Convert.ToDecimal(row[2]));
                pnlItems.Controls.Add(btn);
            }
        }

        public void AddLine(string id, string name, decimal price)
        {
            // A new line starts at quantity 1 with its total equal to the price; adding the same
            // item again adds another line rather than raising the quantity.
            dgvLines.Rows.Add(id, name, price, 1m, price);
            // Selecting the new line makes it the CurrentRow that Qty, Price and Remove act on.
            dgvLines.CurrentCell = dgvLines.Rows[dgvLines.Rows.Count - 1].Cells[1];
            Totals();
        }

        /// <summary>
        /// Sums the lines; the card's tax percent gives the tax, taken out of the sum where its prices
        /// include tax and added to it otherwise.
        /// </summary>
        public void Totals()
        {
            // The sum is taken over column 4; an empty grid gives 0, so all three totals become 0.
            decimal sum = dgvLines.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells[4].Value));
            decimal percent = 0;
            if (Card != null)
                decimal.TryParse(Card[3].ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out percent);
            bool inclusive = Card != null && Convert.ToBoolean(Card[4]);
            // Included: a sum of 115 at 15% gives 115 - 11500/115 = 15 tax. Added: a sum of 100 at
            // 15% gives 15 tax. The tax is rounded to two places, with halves rounded away from
            // zero.
            Tax = Math.Round(inclusive ? sum - sum * 100 / (100 + percent) : sum * percent / 100, 2, MidpointRounding.AwayFromZero);
            SubTotal = inclusive ? sum - Tax : sum;
            // With inclusive prices the subtotal is the sum less the rounded tax, so the net is
            // exactly the sum of the lines.
            NetTotal = SubTotal + Tax;
            lblTotals.Text = string.Format("الاجمالي Total: {0:0.00}   الضريبة Tax: {1:0.00}   الصافي Net: {2:0.00}", SubTotal, Tax, NetTotal);
        }

        /// <summary>Quantity (column 3) or price (column 2) of the current line.</summary>
        void SetQtyPrice(int col)
        {
            if (dgvLines.CurrentRow == null) return;
            DataGridViewRow row = dgvLines.CurrentRow;
            frmPosSelectPriceQty frm = new frmPosSelectPriceQty();
            frm.lblTitle.Text = dgvLines.Columns[col].HeaderText;
            // "0.###" shows up to three decimals with no trailing zeros, so 2.500 shows as 2.5.
            frm.txtQtyPrice.Text = Convert.ToDecimal(row.Cells[col].Value).ToString("0.###");
            frm.ShowDialog();
            if (frm.select != 1) return;
            // The typed text is read in the current culture; text that is not a number throws
            // here.
            row.Cells[col].Value = Convert.ToDecimal(frm.txtQtyPrice.Text);
            // The line total is price times quantity: a price of 4.50 with quantity 3 gives 13.50.
            row.Cells[4].Value = Convert.ToDecimal(row.Cells[2].Value) * Convert.ToDecimal(row.Cells[3].Value);
            Totals();
        }

        void RemoveLine()
        {
            if (dgvLines.CurrentRow == null) return;
            // After the removal the grid chooses its own current row, and the next Qty, Price or
            // Remove acts on that row.
            dgvLines.Rows.Remove(dgvLines.CurrentRow);
            Totals();
        }

        void ChooseTable()
        {
            frmResTableList frm = new frmResTableList();
            frm.ShowDialog();
            // Only the first cell of the chosen row is kept, as the table's name; cancelling keeps
            // the earlier table.
            if (frm.select == 1)
                TableName = frm.DGV_voucher.CurrentRow.Cells[0].Value.ToString();
            lblTable.Text = TableName == "" ? "" : "الطاولة Table: " + TableName;
        }

        /// <summary>Takes the payment; an accepted one saves the invoice, prints it and clears the screen.</summary>
        void Pay()
        {
            // Without a card, or with no lines, there is nothing to pay.
            if (Card == null || dgvLines.Rows.Count == 0) return;
            frmPosCashPay pay = new frmPosCashPay();
            // The total is passed as text with a dot for the decimal point, whatever the culture.
            pay.lblTotal.Text = NetTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // From the card, [0] becomes Book, [1] the paying cash account and [2] that account's
            // name shown on the pay form.
            pay.PayAccID = Card[1].ToString();
            pay.lblCash.Text = Card[2].ToString();
            pay.Vocher = "POS";
            pay.Book = Card[0].ToString();
            pay.ShowDialog();
            if (pay.select != 1) return;
            // The amount from the pay form counts as paid; change is paid less net for cash and 0
            // for credit, so 120 paid on a net of 115 gives change 5.
            decimal paid = Convert.ToDecimal(pay.netTotal);
            decimal change = pay.IsCashPay ? paid - NetTotal : 0;
            // For credit, CreditCast goes in as the customer; for cash the customer is empty.
            string no = SaveInvoice(pay.IsSale, pay.IsCashPay, pay.IsCashPay ? "" : pay.CreditCast, pay.PayAccID, paid, change);
            // Printing comes after saving because it needs the invoice number that the save
            // returns.
            PrintInvoice(no, pay.IsCashPay ? "" : pay.CreditCast, paid, change);
            ClearSale();
        }

        public string SaveInvoice(bool isSale, bool isCash, string customer, string payAcc, decimal paid, decimal change)
        {
            // The lines are taken into one array so that the five arrays built from it share one
            // row order; index k in each belongs to the same line. Quantities (column 3) are
            // passed before prices (column 2).
            DataGridViewRow[] lines = dgvLines.Rows.Cast<DataGridViewRow>().ToArray();
            // The invoice number is the first cell of the first row of the table that
            // AddBrateTixInvoice returns.
            return POSCls.AddBrateTixInvoice(Convert.ToInt32(Card[0]), Properties.Settings.Default.CurrentUser, TableName, isSale, isCash,
                customer, payAcc, SubTotal, Tax, NetTotal, paid, change,
                lines.Select(r => r.Cells[0].Value.ToString()).ToArray(), lines.Select(r => r.Cells[1].Value.ToString()).ToArray(),
                lines.Select(r => Convert.ToDecimal(r.Cells[3].Value)).ToArray(), lines.Select(r => Convert.ToDecimal(r.Cells[2].Value)).ToArray(),
                lines.Select(r => Convert.ToDecimal(r.Cells[4].Value)).ToArray()).Rows[0][0].ToString();
        }

        void PrintInvoice(string no, string customer, decimal paid, decimal change)
        {
            printPOSInvoice print = new printPOSInvoice();
            // The receipt goes to the POS printer saved in settings.
            print.PrinerName = Properties.Settings.Default.lblFSPosPrinter;
            foreach (DataGridViewColumn col in dgvLines.Columns)
                print.dataGridView1.Columns.Add(col.Name, col.HeaderText);
            print.dataGridView1.Columns[0].Visible = false;
            // Values go to the print grid as text: price and total with two decimals, quantity
            // with up to three.
            foreach (DataGridViewRow r in dgvLines.Rows)
                print.dataGridView1.Rows.Add(r.Cells[0].Value, r.Cells[1].Value, Convert.ToDecimal(r.Cells[2].Value).ToString("0.00"), Convert.ToDecimal(r.Cells[3].Value).ToString("0.###"), Convert.ToDecimal(r.Cells[4].Value).ToString("0.00"));
            print.InvoiceNo = no;
            // The printed date is the time PrintInvoice runs; it is not read from the saved
            // invoice.
            print.InvoiceDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
            print.SubTotal = SubTotal.ToString("0.00");
            print.Tax = Tax.ToString("0.00");
            // The discount is printed as zero because Totals computes none.
            print.Descount = "0.00";
            print.GrosTotal = NetTotal.ToString("0.00");
            print.Paid = paid.ToString("0.00");
            print.Change = change.ToString("0.00");
            print.Castumer = customer;
            print.User = Properties.Settings.Default.CurrentUser;
            print.GoPrint();
        }

        public void ClearSale()
        {
            dgvLines.Rows.Clear();
            // The table is cleared too, so the next sale starts with no table.
            TableName = "";
            lblTable.Text = "";
            // Totals on the empty grid sets all three totals to 0 and refreshes the label.
            Totals();
        }

        /// <summary>Adds a button of the top bar that runs open.</summary>
        void AddButton(string text, Action open)
        {
            // AutoSize lets the text set each button's width, while all buttons share the one
            // height.
            Button btn = new Button { Text = text, AutoSize = true, Height = 48 };
            btn.Click += (s, e) => open();
            pnlButtons.Controls.Add(btn);
        }
    }
}
