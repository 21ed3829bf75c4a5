/*
 * Drives the point-of-sale main window end to end. Each scenario creates a temporary cashier in
 * users, pos_user and voucher_pay_account, opens frmMain as that user with the receipt printer set
 * to PDF, and presses group, item and action buttons. It then answers the dialogs they open and
 * checks totals, accounts and flags on the newest pos_invoice row and its lines. WithCashier puts
 * the settings back and deletes the cashier's rows afterwards. The keypad and the receipt printer
 * are also exercised on their own forms.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace BrateTix.Tests
{
    public class SaleTests
    {
        /// <summary>
        /// Returns the first action-panel button whose caption contains text; First throws when
        /// none matches.
        /// </summary>
        static Button Action(PL.frmMain main, string text)
        {
            return main.pnlActions.Controls.OfType<Button>().First(b => b.Text.Contains(text));
        }

        /// <summary>
        /// Passes the button captioned key as the sender of Number_Pressed, so the handler can tell
        /// which key was pressed from its sender.
        /// </summary>
        static void Press(Form f, string key)
        {
            Button btn = f.Controls.OfType<Button>().First(b => b.Text == key);
            Forms.Call(f, "Number_Pressed", btn, EventArgs.Empty);
        }

        /// <summary>Runs the sale screen of a new card for cashier (credit and returns permission off unless allowed) with act.</summary>
        static void WithCashier(bool allowed, bool priceIncTax, Action<PL.frmMain> act)
        {
            // One @allowed flag sets both allow_credit and allow_return. The new pos_user id is
            // MAX(id) + 1. Two POS pay accounts, 1101 and 1102, are linked to that id as text in
            // the book column.
            string user = "cashier" + Forms.Unique();
            UI.Sql(@"INSERT INTO users (user_name, password) VALUES (@u, 'x');
INSERT INTO pos_user (id, user_name, cash_acc, tax_percent, price_inc_tax, allow_credit, allow_return)
VALUES ((SELECT MAX(id) + 1 FROM pos_user), @u, '1101', '15', @inc, @allowed, @allowed);
INSERT INTO voucher_pay_account (vocher, book, acc_id) SELECT 'POS', id::text, a FROM pos_user, unnest(ARRAY['1101', '1102']) a WHERE user_name = @u",
                new NpgsqlParameter("@u", user), new NpgsqlParameter("@inc", priceIncTax), new NpgsqlParameter("@allowed", allowed));
            // The previous user and printer are saved before being changed. frmMain is built after
            // the change, so it starts as the new cashier, and the finally block restores both
            // even if act throws.
            string old = Properties.Settings.Default.CurrentUser, printer = Properties.Settings.Default.lblFSPosPrinter;
            Properties.Settings.Default.CurrentUser = user;
            Properties.Settings.Default.lblFSPosPrinter = "PDF";
            PL.frmMain main = new PL.frmMain();
            try
            {
                main.Show();
                act(main);
            }
            finally
            {
                main.Close();
                Properties.Settings.Default.CurrentUser = old;
                Properties.Settings.Default.lblFSPosPrinter = printer;
                // Pay accounts are matched through the pos_user id, so they are deleted before the
                // pos_user row that the subquery reads.
                UI.Sql("DELETE FROM pos_invoice WHERE user_name = @u; DELETE FROM voucher_pay_account WHERE book = (SELECT id::text FROM pos_user WHERE user_name = @u); DELETE FROM pos_user WHERE user_name = @u; DELETE FROM users WHERE user_name = @u", new NpgsqlParameter("@u", user));
            }
        }

        /// <summary>
        /// Returns the cashier's newest invoice by id. Column 0 is invoice_no, columns 1 to 10 are
        /// the invoice fields in select order, and column 11 lists the lines as "name qty price
        /// total", joined by "; " in line id order. Rows[0] throws when the user has no invoice.
        /// </summary>
        static DataRow LastInvoice(string user)
        {
            return new ALTENIX.DL.DataAccessLayer().SelectData(@"SELECT i.invoice_no, i.table_name, i.is_sale, i.is_cash, i.customer_acc, i.pay_acc, i.sub_total, i.tax, i.net_total, i.paid, i.change,
  (SELECT string_agg(l.item_name || ' ' || l.qty || ' ' || l.price || ' ' || l.total, '; ' ORDER BY l.id) FROM pos_invoice_line l WHERE l.invoice_id = i.id)
FROM pos_invoice i WHERE i.user_name = @u ORDER BY i.id DESC LIMIT 1", new NpgsqlParameter("@u", user)).Rows[0];
        }

        [Fact]
        public void QuantityAndPriceFromKeypadAndKeyboard()
        {
            WithCashier(true, false, main =>
            {
                Assert.Equal(5, main.pnlGroups.Controls.Count);
                main.pnlGroups.Controls.OfType<Button>().First().PerformClick();
                main.pnlItems.Controls.OfType<Button>().First(b => b.Text.StartsWith("شاي")).PerformClick();
                // Keypad 4 . 5 then OK sets quantity 4.5. The line total of 22.5 = 4.5 × 5 gives
                // tea a price of 5.
                UI.WhenShown<PL.frmPosSelectPriceQty>(f => { Press(f, "4"); Press(f, "."); Press(f, "5"); Forms.Call(f, "btnOk_Click"); }, () => Action(main, "Qty").PerformClick());
                Assert.Equal(4.5m, main.dgvLines.Rows[0].Cells[3].Value);
                Assert.Equal(22.5m, main.dgvLines.Rows[0].Cells[4].Value);

                // C empties the box. A price of 0 with OK keeps the form open and clears the box,
                // so zero is refused, and Escape then closes it leaving the price at 5.
                UI.WhenShown<PL.frmPosSelectPriceQty>(f =>
                {
                    Press(f, "C");
                    Assert.Equal("", f.txtQtyPrice.Text);
                    Press(f, "0");
                    Forms.Call(f, "btnOk_Click");
                    Assert.True(f.Visible);
                    Assert.Equal("", f.txtQtyPrice.Text);
                    Forms.Call(f, "frmPosSelectPriceQty_KeyDown", f, new KeyEventArgs(Keys.Escape));
                }, () => Action(main, "Price").PerformClick());
                Assert.Equal(5m, main.dgvLines.Rows[0].Cells[2].Value);

                // Enter acts as OK. Price 6 gives 4.5 × 6 = 27, and because prices exclude tax at
                // 15%, tax is 4.05 and net is 31.05.
                UI.WhenShown<PL.frmPosSelectPriceQty>(f => { f.txtQtyPrice.Text = "6"; Forms.Call(f, "frmPosSelectPriceQty_KeyDown", f, new KeyEventArgs(Keys.Enter)); }, () => Action(main, "Price").PerformClick());
                Assert.Equal(27m, main.dgvLines.Rows[0].Cells[4].Value);
                Assert.Equal(4.05m, main.Tax);
                Assert.Equal(31.05m, main.NetTotal);
                main.AddLine("2", "قهوة عربية", 8.5m);
                // Adding an 8.5 line makes tax (27 + 8.5) × 0.15 = 5.325, expected as 5.33.
                Assert.Equal(5.33m, main.Tax);
            });
            // A keypad form outside any sale with AlloweMinse set. roundButton13 negates "12" to
            // "-12" and clears a non-numeric "4a".
            using (PL.frmPosSelectPriceQty f = new PL.frmPosSelectPriceQty { AlloweMinse = true })
            {
                f.txtQtyPrice.Text = "12";
                Forms.Call(f, "roundButton13_Click");
                Assert.Equal("-12", f.txtQtyPrice.Text);
                f.txtQtyPrice.Text = "4a";
                Forms.Call(f, "roundButton13_Click");
                Assert.Equal("", f.txtQtyPrice.Text);
            }
        }

        [Fact]
        public void CashSaleWithReservedTableIsSavedPrintedAndCleared()
        {
            string table = "طاولة" + Forms.Unique();
            // A unique table in group 1 with status 2 is inserted and deleted in finally.
            UI.Sql("INSERT INTO pos_table (grp_id, name, status) VALUES (1, @t, 2)", new NpgsqlParameter("@t", table));
            try
            {
                WithCashier(true, false, main =>
                {
                    main.ShowGroup("1");
                    main.pnlItems.Controls.OfType<Button>().First(b => b.Text.StartsWith("قهوة")).PerformClick();
                    main.pnlItems.Controls.OfType<Button>().First(b => b.Text.StartsWith("شاي")).PerformClick();
                    // Choosing the grid's last row first must not close the dialog. The inserted
                    // table's row is then chosen, and main.TableName must equal it.
                    UI.WhenShown<PL.frmResTableList>(f =>
                    {
                        DataGridView dgv = Forms.Get<DataGridView>(f, "DGV_voucher");
                        dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[0];
                        Forms.Call(f, "btnOk_Click");
                        Assert.True(f.Visible);
                        dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == table).Cells[0];
                        Forms.Call(f, "btnOk_Click");
                    }, () => Action(main, "Table").PerformClick());
                    Assert.Equal(table, main.TableName);

                    UI.WhenShown<PL.frmPosCashPay>(f =>
                    {
                        // Coffee 8 + tea 5 = 13, plus 15% tax 1.95, gives 14.95. Paying 10 raises
                        // the shortfall message, and 20 shows -5.05.
                        Assert.Equal("14.95", f.lblTotal.Text);
                        f.txtTotal.Text = "10";
                        Assert.Equal(new[] { "المبلغ المدفوع أقل من قيمة الفاتورة\nThe paid amount is less than the bill amount" }, Forms.Messages(() => Forms.Call(f, "btnOk_Click")));
                        f.txtTotal.Text = "20";
                        Assert.Equal("-5.05", f.txtReturn.Text);
                        // The pay account reads 1102 after two clicks and 1101 after four. After
                        // the fifth click the saved invoice stores 1102.
                        Forms.Call(f, "btnGetCash_Click");
                        Forms.Call(f, "btnGetCash_Click");
                        Assert.Equal("1102", f.PayAccID);
                        Forms.Call(f, "btnGetCash_Click");
                        Forms.Call(f, "btnGetCash_Click");
                        Assert.Equal("1101", f.PayAccID);
                        Forms.Call(f, "btnGetCash_Click");
                        Forms.Call(f, "btnOk_Click");
                    }, () => Action(main, "Pay").PerformClick());

                    DataRow inv = LastInvoice(Properties.Settings.Default.CurrentUser);
                    // Skip(1) drops invoice_no. Expected: table, sale, cash, no customer, account
                    // 1102, 13, 1.95, 14.95, paid 20, change 5.05, and both lines.
                    Assert.Equal(new object[] { table, true, true, "", "1102", 13m, 1.95m, 14.95m, 20m, 5.05m, "قهوة عربية 1.000 8.00 8.00; شاي 1.000 5.00 5.00" }, inv.ItemArray.Skip(1));
                    // Exactly one voucher_barcode row must exist for the fixed voucher prefix
                    // followed by the invoice number.
                    Assert.Equal(1, new ALTENIX.DL.DataAccessLayer().SelectData("SELECT 1 FROM voucher_barcode WHERE voucher = @v", new NpgsqlParameter("@v", "فاتورة نقطة بيع" + inv[0])).Rows.Count);
                    Assert.Equal(0, main.dgvLines.Rows.Count);
                    Assert.Equal("", main.TableName);
                });
            }
            finally
            {
                UI.Sql("DELETE FROM pos_table WHERE name = @t", new NpgsqlParameter("@t", table));
            }
        }

        [Fact]
        public void ReceiptIsATaxInvoiceByDefaultOnTheChosenPrinterAndPrintsWithoutAStoredLogo()
        {
            // The print grid gets a single id column. chkLogo is forced on and restored in finally
            // even if GoPrint throws, and the test then expects the default invoice name and the
            // printer named on the instance.
            PL.printPOSInvoice print = new PL.printPOSInvoice { PrinerName = "PDF2" };
            print.dataGridView1.Columns.Add("id", "id");
            bool logo = Properties.Settings.Default.chkLogo;
            Properties.Settings.Default.chkLogo = true;
            try
            {
                print.GoPrint();
            }
            finally
            {
                Properties.Settings.Default.chkLogo = logo;
            }
            Assert.Equal("فاتورة ضريبية", print.InvoiceName);
            Assert.Equal("PDF2", Forms.Get<System.Drawing.Printing.PrintDocument>(print, "printDocument1").PrinterSettings.PrinterName);
        }

        static void AnswerAdministrator(string password, Action show)
        {
            // Fills the administrator prompt with user admin and the given password, then confirms
            // it.
            UI.WhenShown<ALTENIX.PL.frmSuperUser>(f => { f.txtUser.Text = "admin"; f.txtPassword.Text = password; f.btnOk.PerformClick(); }, show);
        }

        static void PickCustomer(string id, Action show)
        {
            // Clears the search text and picks the row whose first cell equals id; First throws
            // when the customer is missing.
            UI.WhenShown<ALTENIX.PL.Account.frmAccNameSearch>(f =>
            {
                f.txtSearch.Text = "";
                f.dataGridView1.CurrentCell = f.dataGridView1.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id).Cells[0];
                f.btnOk.PerformClick();
            }, show);
        }

        [Fact]
        public void CreditSaleNeedsPermissionOrAdministrator()
        {
            // Credit is not allowed and prices include tax, so a 115 line splits into 100 plus 15%
            // tax, 15.
            WithCashier(false, true, main =>
            {
                main.AddLine("1", "شاي", 115m);
                Assert.Equal(new[] { 100m, 15m, 115m }, new[] { main.SubTotal, main.Tax, main.NetTotal });
                UI.WhenShown<PL.frmPosCashPay>(f =>
                {
                    // A wrong administrator password leaves select at 0 and IsCashPay true. The
                    // correct password then leads on to the customer search, where 1201 is picked.
                    AnswerAdministrator("wrong", () => Forms.Call(f, "btnCreditBill_Click"));
                    Assert.Equal(0, f.select);
                    Assert.True(f.IsCashPay);
                    PickCustomer("1201", () => AnswerAdministrator("admin", () => Forms.Call(f, "btnCreditBill_Click")));
                }, () => Action(main, "Pay").PerformClick());
                DataRow inv = LastInvoice(Properties.Settings.Default.CurrentUser);
                // Expected: sale, not cash, customer 1201, totals 100, 15 and 115, paid 0, change
                // 0.
                Assert.Equal(new object[] { true, false, "1201", 100m, 15m, 115m, 0m, 0m }, new[] { inv[2], inv[3], inv[4], inv[6], inv[7], inv[8], inv[9], inv[10] });
            });
        }

        [Fact]
        public void ReturnsFollowTheReturnsPermission()
        {
            WithCashier(true, false, main =>
            {
                main.AddLine("2", "قهوة عربية", 8m);
                // A cash return with 9.20 entered is stored as not a sale, cash, with net 9.2 = 8
                // × 1.15.
                UI.WhenShown<PL.frmPosCashPay>(f => { f.txtTotal.Text = "9.20"; Forms.Call(f, "btnCashReturn_Click"); }, () => Action(main, "Pay").PerformClick());
                DataRow inv = LastInvoice(Properties.Settings.Default.CurrentUser);
                Assert.Equal(new object[] { false, true, 9.2m }, new[] { inv[2], inv[3], inv[8] });

                main.AddLine("2", "قهوة عربية", 8m);
                // A credit return for customer 1201 is stored as not a sale and not cash.
                UI.WhenShown<PL.frmPosCashPay>(f => PickCustomer("1201", () => Forms.Call(f, "btnCreditReturn_Click")), () => Action(main, "Pay").PerformClick());
                inv = LastInvoice(Properties.Settings.Default.CurrentUser);
                Assert.Equal(new object[] { false, false, "1201" }, new[] { inv[2], inv[3], inv[4] });
            });
            // With returns not allowed and a wrong password, the pay dialog stays open. Cancel
            // then leaves the line on the main screen.
            WithCashier(false, false, main =>
            {
                main.AddLine("2", "قهوة عربية", 8m);
                UI.WhenShown<PL.frmPosCashPay>(f =>
                {
                    AnswerAdministrator("wrong", () => Forms.Call(f, "btnCashReturn_Click"));
                    Assert.True(f.Visible);
                    Forms.Call(f, "btnCancel_Click");
                }, () => Action(main, "Pay").PerformClick());
                Assert.Equal(1, main.dgvLines.Rows.Count);
            });
        }
    }
}
