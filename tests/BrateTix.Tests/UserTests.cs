// The POS user cards (frmUser) through the form's own handlers, and the rules they rest on.
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ALTENIX.PL;
using Npgsql;
using Xunit;

namespace BrateTix.Tests
{
    /// <summary>
    /// Drives the POS user card form through its private event handlers, found by name through
    /// reflection, against the live test database, and checks both what the form shows and what the
    /// business layer returns afterwards. Each test opens a fresh form with Open, reads or sets its
    /// controls with Get and Text, and fires handlers with Do. Msg, Answer and Pick wrap a handler
    /// call so that the modal dialog it raises is answered from UI.WhenShown's timer. Cards are
    /// inserted directly with AddCard under names from NewName and removed in finally blocks by
    /// DropCards. The assembly attribute in UI.cs keeps these tests from running in parallel, since
    /// they share the tables and Application.OpenForms.
    /// </summary>
    public class UserTests
    {
        /// <summary>
        /// Business-layer object used to read back what was stored; its getMaxBrateTixUser returns
        /// the next free id, one past the highest, as
        /// NewCardRefusesNoNameOrTakenNameAndGetsTheNextId checks.
        /// </summary>
        ALTENIX.BL.BRATETIXCls pos = new ALTENIX.BL.BRATETIXCls();

        static PL.frmUser Open()
        {
            PL.frmUser f = new PL.frmUser();
            // Show is non-modal, so it returns and the test keeps driving the form; it also raises
            // Load, after which the form already shows the last card, as
            // BrowseFirstPreviousNextLast expects.
            f.Show();
            return f;
        }

        static T Get<T>(Form f, string name)
        {
            // Designer controls are usually private fields, hence NonPublic; an unknown name makes
            // GetField return null and this line throw NullReferenceException, so a misspelled
            // control name fails the test at once.
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        }

        static string Text(Form f, string name)
        {
            return Get<Control>(f, name).Text;
        }

        static void Do(Form f, string handler, EventArgs e = null)
        {
            // The form itself is passed as sender. Only non-public methods are searched, so a
            // public handler would not be found, and an exception thrown inside the handler
            // arrives wrapped in TargetInvocationException.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, e ?? EventArgs.Empty });
        }

        /// <summary>Runs the handler and returns the text of the frmOK message it shows (null if none).</summary>
        static string Msg(Form f, string handler, EventArgs e = null)
        {
            string text = null;
            // Clicking OK ends the message's modal loop so that Do can return; text stays null
            // when the handler shows no frmOK.
            UI.WhenShown<frmOK>(d => { text = d.lblText.Text; d.btnOk.PerformClick(); }, () => Do(f, handler, e));
            return text;
        }

        static void Answer(bool yes, Form f, string handler)
        {
            UI.WhenShown<frmTowBtn>(d => (yes ? d.btnYes : d.btnNo).PerformClick(), () => Do(f, handler));
        }

        /// <summary>Runs the handler and picks, in the list dialog it shows, the row whose column 0 is key.</summary>
        static void Pick<T>(Form f, string handler, string key) where T : frmPickList
        {
            UI.WhenShown<T>(d =>
            {
                // Each matching row becomes current in turn, so the last match wins; with no
                // match, OK takes whichever row was current when the dialog opened.
                foreach (DataGridViewRow r in d.dataGridView1.Rows)
                    if (r.Cells[0].Value.ToString() == key)
                        d.dataGridView1.CurrentCell = r.Cells[0];
                d.btnOk.PerformClick();
            }, () => Do(f, handler));
        }

        static int AddCard(string name, string cash = "")
        {
            // The next free id is the highest plus one, e.g. highest 20 gives 21, so the new card
            // comes last in browse order.
            int id = Convert.ToInt32(new ALTENIX.BL.BRATETIXCls().getMaxBrateTixUser().Rows[0][0]);
            // Writes straight to the table, skipping the form's checks; cash_acc is an empty
            // string unless given.
            UI.Sql("INSERT INTO pos_user (id, user_name, cash_acc) VALUES (@id, @name, @cash)",
                new NpgsqlParameter("@id", id), new NpgsqlParameter("@name", name), new NpgsqlParameter("@cash", cash));
            return id;
        }

        static void DropCards(params string[] names)
        {
            foreach (string n in names)
            {
                // Voucher rows go first because the subquery finds them through the card's id as
                // text, and that card row is removed by the next statement; names with no rows
                // delete nothing.
                UI.Sql("DELETE FROM voucher_pay_account WHERE book IN (SELECT id::text FROM pos_user WHERE user_name = @n)", new NpgsqlParameter("@n", n));
                UI.Sql("DELETE FROM pos_user WHERE user_name = @n", new NpgsqlParameter("@n", n));
                UI.Sql("DELETE FROM users WHERE user_name = @n", new NpgsqlParameter("@n", n));
            }
        }

        static string NewName()
        {
            // Thirteen characters, "u" plus 12 hex digits of a fresh GUID, so the name is unlikely
            // to match an existing card.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        [Fact]
        public void NewCardWithEveryValueIsSavedAndShownOnReopen()
        {
            // Pick has to find this name in the user list dialog, so it is an existing user rather
            // than a NewName; the finally block removes only its card.
            string name = "cashier";
            // A stub report file in FastReport under the test's base directory lets the print
            // dialog offer UserCard.frx for selection.
            string rptDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FastReport");
            Directory.CreateDirectory(rptDir);
            File.WriteAllText(Path.Combine(rptDir, "UserCard.frx"), "<Report/>");
            PL.frmUser f = Open();
            try
            {
                Do(f, "btnNew_Click");
                // A new card shows the next free id before it is saved.
                Assert.Equal(pos.getMaxBrateTixUser().Rows[0][0].ToString(), Text(f, "txtID"));
                Pick<frmUserNameList>(f, "btnSearchUser_Click", name);
                UI.WhenShown<ALTENIX.PL.Account.frmAccNameSearch>(d => { d.txtSearch.Text = "Cash box"; d.btnOk.PerformClick(); }, () => Do(f, "btnSearch1_Click"));
                // The second tab holds the account boxes; Focus fails on a control whose tab page
                // is not shown, so it must be selected first.
                Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                TextBox sales = Get<TextBox>(f, "txtSalesID");
                sales.Text = "4101";
                sales.Focus();
                // Enter with the box focused makes the key handler look the typed number up; the
                // boxes set below get no Enter, yet their names must appear after reopening.
                Do(f, "frmUser_KeyDown", new KeyEventArgs(Keys.Return));
                Get<TextBox>(f, "txtRSalesID").Text = "4102";
                Get<TextBox>(f, "txtDescounID").Text = "4103";
                Get<TextBox>(f, "txtCashCastID").Text = "1201";
                Get<TextBox>(f, "txtCostAccID").Text = "5101";
                Get<TextBox>(f, "txtStockAccID").Text = "1301";
                Get<TextBox>(f, "txtTaxID").Text = "2101";
                Get<TextBox>(f, "txtTaxPercent").Text = "5";
                // Picks cost center 1, item origin 2 and the tax type by its shown text, each read
                // back by name after reopening.
                Pick<ALTENIX.PL.Account.frmSearchCoast>(f, "btnSearch13_Click", "1");
                Pick<ALTENIX.PL.Stock.frm_ItemOrigin>(f, "btnOrgin_Click", "2");
                Pick<ALTENIX.PL.Stock.frmTaxType>(f, "btnTaxType_Click", "معفى Exempt");
                UI.WhenShown<frmPrintDialog>(d => { d.lstARReports.SelectedItem = "UserCard.frx"; d.btnOk.PerformClick(); }, () => Do(f, "btnSearchRpt_Click"));
                UI.WhenShown<ALTENIX.PL.Stock.frmPosSelectPrinter>(d => { d.cboLocalPrinters.SelectedItem = "PDF"; d.btnOk.PerformClick(); }, () => Do(f, "btnRptPrinter_Click"));
                // Index 2 reads back as the retail price entry.
                Get<ComboBox>(f, "cmbDefultPrice").SelectedIndex = 2;
                Get<RadioButton>(f, "rdbFIFO").Checked = true;
                Get<RadioButton>(f, "rdbImport").Checked = true;
                foreach (string chk in new[] { "chkMerageRows", "chkPriceIncTax", "chkMizan" })
                    Get<CheckBox>(f, chk).Checked = true;
                foreach (string chk in new[] { "chkRsale", "chkCredt", "chkRestOpt" })
                    Get<CheckBox>(f, chk).Checked = false;
                // Msg returns the text of the message box the save raises; anything other than the
                // expected text fails here.
                Assert.Equal("تم الحفظ بنجاح", Msg(f, "btnSave_Click"));
                f.Close();

                f = Open();
                // The saved card has the highest id, so Last shows it on a fresh form.
                Do(f, "btnLastest_Click");
                Assert.Equal(name, Text(f, "txtUserName"));
                Assert.Equal("1101", Text(f, "txtCashID"));
                Assert.Equal("الصندوق Cash box", Text(f, "txtCashName"));
                Assert.Equal("المبيعات Sales", Text(f, "txtSalesName"));
                Assert.Equal("مرتجع المبيعات Sales returns", Text(f, "txtRSalesName"));
                Assert.Equal("الحسم الممنوح Discount given", Text(f, "txtDescounName"));
                Assert.Equal("العميل النقدي Cash customer", Text(f, "txtCashCastName"));
                Assert.Equal("تكلفة البضاعة المباعة Cost of sales", Text(f, "txtCostAccName"));
                Assert.Equal("المخزون Stock", Text(f, "txtStockAccName"));
                Assert.Equal("ضريبة القيمة المضافة VAT", Text(f, "txtTaxeAccName"));
                Assert.Equal("5", Text(f, "txtTaxPercent"));
                Assert.Equal("المركز الرئيسي Main center", Text(f, "txtCostCenterName"));
                Assert.Equal("مستورد Imported", Text(f, "btnOrgin"));
                Assert.Equal("معفى Exempt", Text(f, "btnTaxType"));
                Assert.Equal("UserCard.frx", Text(f, "lblPOSRpt"));
                Assert.Equal("PDF", Text(f, "lblRptPrinter"));
                Assert.Equal("سعر التجزئة Retail price", Text(f, "cmbDefultPrice"));
                Assert.True(Get<RadioButton>(f, "rdbFIFO").Checked && Get<RadioButton>(f, "rdbImport").Checked);
                Assert.True(Get<CheckBox>(f, "chkMerageRows").Checked && Get<CheckBox>(f, "chkPriceIncTax").Checked && Get<CheckBox>(f, "chkMizan").Checked);
                Assert.False(Get<CheckBox>(f, "chkRsale").Checked || Get<CheckBox>(f, "chkCredt").Checked || Get<CheckBox>(f, "chkRestOpt").Checked);
                // These two boxes were never touched by the test, yet the reopened card must show
                // them checked.
                Assert.True(Get<CheckBox>(f, "chkPOS").Checked && Get<CheckBox>(f, "chkEdit").Checked);

                // After the save the chosen user's permission columns 5 and 6 read false, while
                // admin's column 6 reads true, so column 6 is not simply false for every user.
                DataRow perm = pos.getBrateTixUserPermissioms(name).Rows[0];
                Assert.False(Convert.ToBoolean(perm[5]));
                Assert.False(Convert.ToBoolean(perm[6]));
                Assert.True(Convert.ToBoolean(pos.getBrateTixUserPermissioms("admin").Rows[0][6]));
            }
            finally
            {
                f.Close();
                // Only the pos_user card is removed; the user itself and the report file stay.
                UI.Sql("DELETE FROM pos_user WHERE user_name = @n", new NpgsqlParameter("@n", name));
            }
        }

        [Fact]
        public void BrowseFirstPreviousNextLast()
        {
            string a = NewName(), b = NewName();
            AddCard(a);
            // The two cards take adjacent ids at the end, so b is last and a is just before it.
            AddCard(b);
            PL.frmUser f = Open();
            try
            {
                DataTable all = pos.getBrateTixUser();
                int n = all.Rows.Count;
                Assert.Equal(b, Text(f, "txtUserName"));
                Do(f, "btnfirstest_Click");
                // Positions count from 1; on the last card the position equals the row count, e.g.
                // 12 cards show 12.
                Assert.Equal("1", Text(f, "txtPosition"));
                Assert.Equal(all.Rows[0][1].ToString(), Text(f, "txtUserName"));
                Assert.False(Get<PictureBox>(f, "btnBack").Enabled);
                Do(f, "btnNext_Click");
                Assert.Equal(all.Rows[1][1].ToString(), Text(f, "txtUserName"));
                Do(f, "btnLastest_Click");
                Assert.Equal(n.ToString(), Text(f, "txtPosition"));
                Assert.Equal(b, Text(f, "txtUserName"));
                Assert.False(Get<PictureBox>(f, "btnNext").Enabled);
                Do(f, "btnBack_Click");
                // One step back from b lands on a because their ids are adjacent.
                Assert.Equal(a, Text(f, "txtUserName"));
            }
            finally
            {
                f.Close();
                DropCards(a, b);
            }
        }

        [Fact]
        public void NewCardRefusesNoNameOrTakenNameAndGetsTheNextId()
        {
            string a = NewName();
            int id = AddCard(a);
            // Moving the card up by 5 leaves a gap, e.g. 20 becomes 25 and the next id is 26,
            // showing the next id follows the highest id rather than the row count.
            UI.Sql("UPDATE pos_user SET id = id + 5 WHERE id = @id", new NpgsqlParameter("@id", id));
            Assert.Equal(id + 6, Convert.ToInt32(pos.getMaxBrateTixUser().Rows[0][0]));
            PL.frmUser f = Open();
            try
            {
                Do(f, "btnNew_Click");
                Assert.Equal((id + 6).ToString(), Text(f, "txtID"));
                // An empty name is refused before any other check.
                Assert.Equal("يجب تحديد اسم المستخدم ", Msg(f, "btnSave_Click"));
                Get<TextBox>(f, "txtUserName").Text = a;
                Assert.Equal("اسم المستخدم موجود بالفعل", Msg(f, "btnSave_Click"));
                // update1 finds the name on any card; the two-argument form leaves out the given
                // card id, giving 0 rows for the card's own id and 1 for another id, which lets an
                // edit keep its own name while a new card is refused.
                Assert.Equal(1, pos.check_PosUserName_to_update1(a).Rows.Count);
                Assert.Equal(0, pos.check_PosUserName_to_update(a, (id + 5).ToString()).Rows.Count);
                Assert.Equal(1, pos.check_PosUserName_to_update(a, "1").Rows.Count);
            }
            finally
            {
                f.Close();
                DropCards(a);
            }
        }

        [Fact]
        public void EditAndSaveKeepsOwnNameAndRefusesAnothers()
        {
            string a = NewName(), b = NewName();
            AddCard(a);
            int id = AddCard(b);
            PL.frmUser f = Open();
            try
            {
                // The form opened on b's card, so this edits b.
                Do(f, "btnEdit_Click");
                Get<TextBox>(f, "txtUserName").Text = a;
                Assert.Equal("اسم المستخدم موجود بالفعل", Msg(f, "btnSave_Click"));
                Get<TextBox>(f, "txtUserName").Text = b;
                Get<TextBox>(f, "txtTaxPercent").Text = "7";
                Assert.Equal("تم الحفظ بنجاح", Msg(f, "btnSave_Click"));
                // After a successful save the save button is disabled again.
                Assert.False(Get<PictureBox>(f, "btnSave").Enabled);
                DataRow card = pos.getBrateTixUser().Select("id = " + id)[0];
                Assert.Equal(b, card[1]);
                // The tax percent is stored as text in column 31.
                Assert.Equal("7", card[31]);
            }
            finally
            {
                f.Close();
                DropCards(a, b);
            }
        }

        [Fact]
        public void DuplicateCardSavesACopyUnderAnotherUser()
        {
            string a = NewName(), b = NewName();
            // A cash account is set so the copy can be seen to carry it.
            AddCard(a, "1101");
            PL.frmUser f = Open();
            try
            {
                // Read before duplicating, since the copy takes this next id.
                string next = pos.getMaxBrateTixUser().Rows[0][0].ToString();
                // Confirming the copy keeps the other fields, the name included, so the first save
                // of the copy is refused as a taken name.
                Answer(true, f, "btnDuplicatVocher_Click");
                Assert.Equal(next, Text(f, "txtID"));
                Assert.Equal("اسم المستخدم موجود بالفعل", Msg(f, "btnSave_Click"));
                Get<TextBox>(f, "txtUserName").Text = b;
                Assert.Equal("تم الحفظ بنجاح", Msg(f, "btnSave_Click"));
                DataRow copy = pos.getBrateTixUser().Select("id = " + next)[0];
                Assert.Equal(b, copy[1]);
                // Column 2 holds cash_acc, copied from a's card.
                Assert.Equal("1101", copy[2]);
            }
            finally
            {
                f.Close();
                DropCards(a, b);
            }
        }

        [Fact]
        public void DeleteAsksAndIsRefusedForAUserWithInvoicesAndShowsTheNextCard()
        {
            string a = NewName();
            int id = 0;
            // Id 0 puts the card first in browse order, and id keeps that 0 for the invoice row
            // below.
            UI.Sql("UPDATE pos_user SET id = 0 WHERE id = @id", new NpgsqlParameter("@id", AddCard(a)));
            PL.frmUser f = Open();
            try
            {
                Do(f, "btnfirstest_Click");
                // Answering No must leave the card in place.
                Answer(false, f, "btnDelete_Click");
                Assert.Equal(1, pos.check_PosUserName_to_update1(a).Rows.Count);

                UI.Sql("INSERT INTO pos_invoice (user_id) VALUES (@id)", new NpgsqlParameter("@id", id));
                // Msg answers only frmOK, so with an invoice on user 0 the refusal has to come
                // before any yes/no question, or this call would hang.
                Assert.Equal("تعذر حذف المستخدم الحالي لأنه يوجد سجلات مرتبطة به ", Msg(f, "btnDelete_Click"));
                // The invoice is removed so the next delete can go through.
                UI.Sql("DELETE FROM pos_invoice WHERE user_id = @id", new NpgsqlParameter("@id", id));

                Answer(true, f, "btnDelete_Click");
                Assert.Equal(0, pos.check_PosUserName_to_update1(a).Rows.Count);
                // After deleting, the form shows the first remaining card and keeps Delete
                // enabled.
                Assert.Equal(pos.getBrateTixUser().Rows[0][1].ToString(), Text(f, "txtUserName"));
                Assert.True(Get<PictureBox>(f, "btnDelete").Enabled);
            }
            finally
            {
                f.Close();
                // Harmless if the card is already gone.
                DropCards(a);
            }
        }

        [Fact]
        public void PaymentAccountsButtonEditsTheCardsList()
        {
            string a = NewName();
            int id = AddCard(a);
            PL.frmUser f = Open();
            try
            {
                Do(f, "btnEdit_Click");
                int listed = 0;
                // The outer timer is stopped before this runs; the inner WhenShown starts its own
                // timer, which ticks while the list dialog's modal loop pumps messages.
                UI.WhenShown<ALTENIX.PL.Stock.frmCashPayList>(list =>
                {
                    foreach (string acc in new[] { "1101", "1102" })
                        UI.WhenShown<ALTENIX.PL.Account.frmAccNameSearch>(d => { d.txtSearch.Text = acc; d.btnOk.PerformClick(); }, () => list.btnAdd.PerformClick());
                    listed = list.dataGridView1.Rows.Count;
                    // Delete removes the current row, which the stored result shows was the first
                    // one, 1101.
                    list.btnDelete.PerformClick();
                    // The list is left with Cancel, yet the assertions expect the edited list to
                    // be stored.
                    list.btnCancel.PerformClick();
                }, () => Do(f, "btnCash_Click"));
                Assert.Equal(2, listed);
                // The list is looked up by module "POS" and the card id as text, the same value
                // DropCards matches in voucher_pay_account.
                DataTable pay = new ALTENIX.BL.VoucherSetting().GetCashPayMethodtoApplyPay("POS", id.ToString());
                Assert.Equal(1, pay.Rows.Count);
                Assert.Equal("1102", pay.Rows[0][0]);
                Assert.Equal("البنك - الشبكة Bank card", pay.Rows[0][1]);
            }
            finally
            {
                f.Close();
                DropCards(a);
            }
        }

        [Fact]
        public void LeavingWhileEditingAsks()
        {
            PL.frmUser f = Open();
            Do(f, "btnEdit_Click");
            // Answering No to the leave question keeps the form open.
            Answer(false, f, "pictureBox1_Click");
            Assert.True(f.Visible);
            // Yes closes it, and closing a non-modal form disposes it.
            Answer(true, f, "pictureBox1_Click");
            Assert.True(f.IsDisposed);

            f = Open();
            // Without edit mode no question is asked; if one were shown, this Do would block, as
            // nothing answers it.
            Do(f, "pictureBox1_Click");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void AccountBoxesTakeDetailAccountsOnly()
        {
            PL.frmUser f = Open();
            try
            {
                Do(f, "btnNew_Click");
                Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
                TextBox id = Get<TextBox>(f, "txtCashID");
                id.Text = "4";
                id.Focus();
                // Account 4 is not a detail account, so the form shows a message and clears both
                // the number and the name.
                Assert.Equal("بطاقة الحساب الإيرادات Revenue ليست من نوع حساب عام تفصيلي ", Msg(f, "frmUser_KeyDown", new KeyEventArgs(Keys.Return)));
                Assert.Equal("", id.Text + Text(f, "txtCashName"));

                // Text that is not a number opens the account search with it filled in; OK takes
                // the current of the 3 rows, giving 4101.
                id.Text = "Sales";
                id.Focus();
                string search = null;
                int rows = 0;
                UI.WhenShown<ALTENIX.PL.Account.frmAccNameSearch>(d =>
                {
                    search = d.txtSearch.Text;
                    rows = d.dataGridView1.Rows.Count;
                    d.btnOk.PerformClick();
                }, () => Do(f, "frmUser_KeyDown", new KeyEventArgs(Keys.Return)));
                Assert.Equal("Sales", search);
                Assert.Equal(3, rows);
                Assert.Equal("4101", id.Text);

                id.Text = "9999";
                // Leaving the box clears a number that matches no detail account and keeps one
                // that does, such as 1101.
                Do(f, "txtCashID_Leave");
                Assert.Equal("", id.Text);
                id.Text = "1101";
                Do(f, "txtCashID_Leave");
                Assert.Equal("1101", id.Text);

                TextBox cost = Get<TextBox>(f, "txtCostCenterID");
                cost.Text = "1";
                cost.Focus();
                // Enter on the cost center box fills its name the same way.
                Do(f, "frmUser_KeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("المركز الرئيسي Main center", Text(f, "txtCostCenterName"));
            }
            finally
            {
                f.Close();
            }
        }
    }
}
