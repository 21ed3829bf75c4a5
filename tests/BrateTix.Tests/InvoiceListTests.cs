// Tests of the invoice list (frmInvoiceList) over sales and returns of two cashiers on two days:
// its four grids and their totals, the search settings and each filter, print, export, the sum
// of a column, the column search and the invoice opened from a row.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace BrateTix.Tests
{
    /// <summary>
    /// Five invoices, saved as the sale saves them: [0] A sale cash day 1 posted, [1] A sale credit
    /// day 1, [2] B sale cash day 2, [3] B return cash day 2, [4] A return credit day 2; item I is
    /// on [0], [2], [4]; pay accounts P1 ([0], [1], [3]) and P2.
    /// </summary>
    public class Invoices : IDisposable
    {
        /// <summary>
        /// The tag is appended to every user, pay account, customer and item code the fixture
        /// writes, so the tests can pick out their own rows among other data.
        /// </summary>
        public string Tag = Forms.Unique();
        /// <summary>
        /// Day1 is a Monday, which the list shows for invoice 0. The constructor puts invoices 0
        /// and 1 at noon on Day1 and the rest at 20:00 on Day2.
        /// </summary>
        public DateTime Day1 = new DateTime(2031, 3, 10), Day2 = new DateTime(2031, 3, 11);
        public List<string> Nos = new List<string>();
        /// <summary>
        /// The ids are read in invoice_no order, which is taken to be the order of adding, so
        /// Ids[i] belongs to Nos[i].
        /// </summary>
        public int[] Ids;

        public Invoices()
        {
            ALTENIX.BL.BRATETIXCls cls = new ALTENIX.BL.BRATETIXCls();
            // Saves one invoice and returns its number, the first cell of the result. Line totals
            // are qty times price, and the total is subtotal plus tax: for invoice 0, 2 × 10 + 1 ×
            // 5 = 25, plus tax 5 gives 30. Cash invoices get an empty customer, credit ones C +
            // Tag.
            Func<string, bool, bool, string, decimal, string[], decimal[], decimal[], string> add = (user, sale, cash, pay, tax, items, qtys, prices) =>
            {
                decimal[] totals = qtys.Select((q, i) => q * prices[i]).ToArray();
                decimal sub = totals.Sum();
                return cls.AddBrateTixInvoice(1, user + Tag, "T1", sale, cash, cash ? "" : "C" + Tag, pay + Tag, sub, tax, sub + tax, sub + tax, 0,
                    items.Select(i => i + Tag).ToArray(), items, qtys, prices, totals).Rows[0][0].ToString();
            };
            Nos.Add(add("A", true, true, "P1", 5, new[] { "I", "X" }, new[] { 2m, 1m }, new[] { 10m, 5m }));
            Nos.Add(add("A", true, false, "P1", 3, new[] { "X" }, new[] { 3m }, new[] { 5m }));
            Nos.Add(add("B", true, true, "P2", 2, new[] { "I" }, new[] { 1m }, new[] { 10m }));
            Nos.Add(add("B", false, true, "P1", 1, new[] { "X" }, new[] { 1m }, new[] { 5m }));
            Nos.Add(add("A", false, false, "P2", 2, new[] { "I" }, new[] { 1m }, new[] { 10m }));
            Ids = new ALTENIX.DL.DataAccessLayer().SelectData("SELECT id FROM pos_invoice WHERE invoice_no::text = ANY(@nos) ORDER BY invoice_no",
                new NpgsqlParameter("@nos", Nos.ToArray())).Rows.Cast<DataRow>().Select(r => (int)r[0]).ToArray();
            // After saving, this overwrites the date and posted state of all five: only Ids[0]
            // ends up posted, and only the first two ids fall on Day1.
            UI.Sql("UPDATE pos_invoice SET invoice_date = CASE WHEN id = ANY(@d1) THEN @day1 ELSE @day2 END, posted = (id = @posted) WHERE id = ANY(@ids)",
                new NpgsqlParameter("@d1", Ids.Take(2).ToArray()), new NpgsqlParameter("@day1", Day1.AddHours(12)), new NpgsqlParameter("@day2", Day2.AddHours(20)),
                new NpgsqlParameter("@posted", Ids[0]), new NpgsqlParameter("@ids", Ids));
        }

        public void Dispose()
        {
            // xUnit calls this once, after the last test of the class.
            UI.Sql("DELETE FROM pos_invoice WHERE id = ANY(@ids)", new NpgsqlParameter("@ids", Ids));
        }
    }

    /// <summary>
    /// The class fixture is built once and shared by all three tests, so a test that changes an
    /// invoice puts it back before it ends, as the third test does with the posted flag.
    /// </summary>
    public class InvoiceListTests : IClassFixture<Invoices>
    {
        readonly Invoices inv;
        public InvoiceListTests(Invoices inv) { this.inv = inv; }

        static DataGridView Grid(PL.frmInvoiceList f, int n)
        {
            // Grid 0 is DGV_voucher, and grid n is DGV_voucher followed by n; for example, 2 gives
            // DGV_voucher2.
            return Forms.Get<DataGridView>(f, "DGV_voucher" + (n == 0 ? "" : n.ToString()));
        }

        /// <summary>The grid's rows before its totals row whose column col passes keep, their cells joined.</summary>
        static List<string> Rows(DataGridView g, int col, Func<string, bool> keep, params int[] cells)
        {
            // Take(Count − 1) drops the totals row. Cells are compared as the grid formats them,
            // not as stored.
            return g.Rows.Cast<DataGridViewRow>().Take(g.Rows.Count - 1).Where(r => keep(r.Cells[col].FormattedValue.ToString()))
                .Select(r => string.Join(" ", cells.Select(c => r.Cells[c].FormattedValue))).ToList();
        }

        /// <summary>The totals that the grid's totals row shows (fields prefix + column) are the sums of its rows, in those decimals.</summary>
        static void TotalsAreSums(PL.frmInvoiceList f, int grid, string prefix, string decimals, params int[] cols)
        {
            foreach (int c in cols)
                Assert.Equal(Rows(Grid(f, grid), c, s => true, c).Sum(s => decimal.Parse(s)).ToString("#,0." + decimals), Forms.Get<string>(f, prefix + c));
        }

        PL.frmInvoiceList Open(bool mine)
        {
            // With mine set, the list is limited to Day1 through Day2. Each test closes the form
            // in finally.
            PL.frmInvoiceList f = PL.frmInvoiceList.get_InvList;
            if (mine)
            {
                f.selPeriod = true;
                f.Date1 = inv.Day1;
                f.Date2 = inv.Day2;
            }
            f.Show();
            return f;
        }

        /// <summary>
        /// Of this test's invoices, what the four grids show after the search settings that set
        /// gives: the invoices, the invoices of the lines, the pay accounts, the cashiers.
        /// </summary>
        string Search(PL.frmInvoiceList f, Action<PL.frmInvoiceSearchSet> set, bool cancel = false)
        {
            // Before set runs, every text filter is emptied and every filter box unchecked, so
            // each call starts from no filter. The dialog is handled when btnReload_Click opens
            // it.
            UI.WhenShown<PL.frmInvoiceSearchSet>(s =>
            {
                foreach (TextBox t in new[] { s.txtInvoiceNo, s.txtUser, s.txtAccID, s.txtPrdID })
                    t.Text = "";
                foreach (CheckBox c in new[] { s.chkPeriod, s.chkDay, s.chkPayWay, s.chkSal, s.chkStatus })
                    c.Checked = false;
                set(s);
                (cancel ? s.btnCancel : s.btnOk).PerformClick();
            }, () => Forms.Call(f, "btnReload_Click"));
            Func<string, string> no = n => inv.Nos.IndexOf(n).ToString();
            Func<string, string> tagged = n => n.EndsWith(inv.Tag) ? n.Substring(0, n.Length - inv.Tag.Length) : null;
            // The result has four parts joined by "|": invoice indexes in grid 0; indexes of the
            // invoices of the lines in grid 1, where Distinct turns invoice 0's two lines into one
            // 0; then pay accounts; then cashiers, both with the tag cut off.
            return string.Join("|", string.Concat(Rows(Grid(f, 0), 0, inv.Nos.Contains, 0).Select(no)),
                string.Concat(Rows(Grid(f, 1), 5, inv.Nos.Contains, 5).Distinct().Select(no)),
                string.Concat(Rows(Grid(f, 2), 0, s => tagged(s) != null, 0).Select(tagged)),
                string.Concat(Rows(Grid(f, 3), 0, s => tagged(s) != null, 0).Select(tagged)));
        }

        [Fact]
        public void ListShowsAllInvoicesLinesAndSummariesWithTheirTotals()
        {
            DataRow company = new ALTENIX.BL.Gen().owner.Rows[0];
            PL.frmInvoiceList f = Open(false);
            try
            {
                Assert.Equal(new[] { inv.Nos[0] + " " + "A" + inv.Tag + " T1 بيع نقدي 25.00 5.00 30.00 3.000 30.00 0.00 مرحلة Monday " + inv.Ids[0] },
                    Rows(Grid(f, 0), 0, n => n == inv.Nos[0], 0, 2, 3, 4, 5, 7, 9, 10, 11, 12, 13, 15, 16, 17));
                Assert.Equal(new[] { "آجل 18.00", "نقدي 12.00", "نقدي 6.00", "آجل 12.00" }, Rows(Grid(f, 0), 0, n => inv.Nos.IndexOf(n) > 0, 5, 10));
                Assert.False(Grid(f, 0).Columns[17].Visible);
                Assert.Equal(new[] { "I 2.000 10.00 20.00", "X 1.000 5.00 5.00", "X 3.000 5.00 15.00", "I 1.000 10.00 10.00", "X 1.000 5.00 5.00", "I 1.000 10.00 10.00" },
                    Rows(Grid(f, 1), 5, inv.Nos.Contains, 1, 2, 3, 4));
                Assert.Equal(new[] { "30.00 18.00 6.00 0.00 7.00 42.00", "12.00 0.00 0.00 12.00 0.00 0.00" }, Rows(Grid(f, 2), 0, s => s.EndsWith(inv.Tag), 1, 2, 3, 4, 5, 6));
                Assert.Equal(new[] { "48.00 12.00 36.00", "12.00 6.00 6.00" }, Rows(Grid(f, 3), 0, s => s.EndsWith(inv.Tag), 1, 2, 3));
                string money = company[18].ToString(), qty = company[19].ToString();
                TotalsAreSums(f, 0, "dgv1M", money, 7, 8, 9, 10, 12, 13);
                TotalsAreSums(f, 0, "dgv1M", qty, 11);
                TotalsAreSums(f, 1, "dgv2M", qty, 2);
                TotalsAreSums(f, 1, "dgv2M", money, 4);
                TotalsAreSums(f, 2, "dgv3M", money, 1, 2, 3, 4, 5, 6);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void SearchSettingsNarrowAllFourGridsByEachFilterAndAllTogetherAndCancelKeepsTheList()
        {
            PL.frmInvoiceList f = Open(false);
            try
            {
                Assert.Equal("01234|01234|P1P2|AB", Search(f, s => { }));
                Assert.Equal("2|2|P2|B", Search(f, s => s.txtInvoiceNo.Text = inv.Nos[2]));
                // Cancel keeps the list from the search before, invoice 2, although user "nobody"
                // would match nothing.
                Assert.Equal("2|2|P2|B", Search(f, s => s.txtUser.Text = "nobody", true));
                // Invoices 0 and 1 are at noon on Day1 while the to-date is Day1 at midnight, so
                // the list must count the end day in full.
                Assert.Equal("01|01|P1|A", Search(f, s => { s.chkPeriod.Checked = true; s.dtpDateFrom.Value = inv.Day1.AddDays(-3); s.dtpDateTo.Value = inv.Day1; }));
                Assert.Equal("234|234|P1P2|AB", Search(f, s => { s.chkDay.Checked = true; s.dtpDate.Value = inv.Day2; }));
                Assert.Equal("23|23|P1P2|B", Search(f, s => s.txtUser.Text = "B" + inv.Tag));
                // Cash invoices are 0, 2 and 3, credit 1 and 4. Sales are 0, 1 and 2, returns 3
                // and 4. Only 0 is posted.
                Assert.Equal("023|023|P1P2|AB", Search(f, s => { s.chkPayWay.Checked = true; s.rdbCash.Checked = true; }));
                Assert.Equal("14|14|P1P2|A", Search(f, s => { s.chkPayWay.Checked = true; s.rdbCredit.Checked = true; }));
                Assert.Equal("012|012|P1P2|AB", Search(f, s => { s.chkSal.Checked = true; s.rdbSale.Checked = true; }));
                Assert.Equal("34|34|P1P2|AB", Search(f, s => { s.chkSal.Checked = true; s.rdbReturn.Checked = true; }));
                Assert.Equal("0|0|P1|A", Search(f, s => { s.chkStatus.Checked = true; s.rdbPost.Checked = true; }));
                Assert.Equal("1234|1234|P1P2|AB", Search(f, s => { s.chkStatus.Checked = true; s.rdbNotPost.Checked = true; }));
                // Only the credit invoices 1 and 4 carry customer C + Tag.
                Assert.Equal("14|14|P1P2|A", Search(f, s => s.txtAccID.Text = "C" + inv.Tag));
                Assert.Equal("024|024|P1P2|AB", Search(f, s => s.txtPrdID.Text = "I" + inv.Tag));
                // All filters together leave only invoice 4: cashier A, item I, on Day2, credit, a
                // return, and not posted.
                Assert.Equal("4|4|P2|A", Search(f, s =>
                {
                    s.txtUser.Text = "A" + inv.Tag;
                    s.txtPrdID.Text = "I" + inv.Tag;
                    s.chkPeriod.Checked = s.chkDay.Checked = s.chkPayWay.Checked = s.chkSal.Checked = s.chkStatus.Checked = true;
                    s.dtpDateFrom.Value = inv.Day1;
                    s.dtpDateTo.Value = s.dtpDate.Value = inv.Day2;
                    s.rdbCredit.Checked = s.rdbReturn.Checked = s.rdbNotPost.Checked = true;
                }));
                // The header follows the day filter of the last search, which is Day2.
                Assert.Equal("الفواتير في يوم 2031/03/11", Forms.Get<Label>(f, "lblCompanyName").Text);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void PrintsExportsSumsReloadsSearchesAColumnAndOpensAnInvoice()
        {
            PL.frmInvoiceList f = Open(true);
            try
            {
                TabControl tabs = Forms.Get<TabControl>(f, "tabControl1");
                tabs.SelectedIndex = 1;
                int pages = 0;
                bool printing = false;
                UI.WhenShown<PrintPreviewDialog>(p =>
                {
                    Assert.Equal("frmInvoiceList2", p.Document.DocumentName);
                    // Refresh renders the preview first. BeginPrint then flags only a run whose
                    // controller is not a preview, so pages counts printed pages and leaves out
                    // the preview's.
                    p.Controls.OfType<PrintPreviewControl>().Single().Refresh();
                    p.Document.BeginPrint += (s, e) => printing = !p.Document.PrintController.IsPreview;
                    p.Document.PrintPage += (s, e) => pages += printing ? 1 : 0;
                    p.Controls.OfType<Button>().Single(b => b.Text == "طباعة Print").PerformClick();
                }, () => Forms.Call(f, "btnPrint_Click"));
                Assert.Equal(1, pages);

                tabs.SelectedIndex = 2;
                string path = Path.Combine(Path.GetTempPath(), inv.Tag + ".csv");
                UI.WhenShown<ALTENIX.PL.frmExportToExel>(x => { x.txtPath.Text = path; x.btnExport.PerformClick(); }, () => Forms.Call(f, "btnExport_Click"));
                string[] csv = File.ReadAllLines(path, Encoding.UTF8);
                // 0xEF is the first byte of the UTF-8 byte order mark.
                Assert.Equal(0xEF, File.ReadAllBytes(path)[0]);
                File.Delete(path);
                Assert.Equal("\"الفواتير\"", csv[0]);
                Assert.StartsWith("\"حساب الدفع Pay account\",\"مبيعات نقدية Cash sales\"", csv[1]);
                // P1 has invoices 0, 1 and 3: cash sales 30, credit sales 18, cash returns 6,
                // credit returns 0, tax 5 + 3 − 1 = 7, and net 30 + 18 − 6 = 42. csv[3] is P2.
                Assert.Equal("\"P1" + inv.Tag + "\",\"30.00\",\"18.00\",\"6.00\",\"0.00\",\"7.00\",\"42.00\"", csv[2]);
                // The totals add P2's cash sale of 12 and credit return of 12, whose tax (2 − 2)
                // and net (12 − 12) are both 0.
                Assert.Equal("\"\",\"42.00\",\"18.00\",\"6.00\",\"12.00\",\"7.00\",\"42.00\"", csv[4]);

                tabs.SelectedIndex = 0;
                DataGridView g = Grid(f, 0);
                g.CurrentCell = g.Rows[1].Cells[10];
                g.SelectAll();
                // With all rows selected and the current cell in column 10, the sum is of the net
                // column as shown: 30 + 18 + 12 + 6 + 12 = 78, with returns counted as positive.
                Assert.Equal(new[] { "الصافي Net\n78" }, Forms.Messages(() => Forms.Call(f, "btnSumCol_Click")));

                // Invoice 1 is posted only for the reload and unposted before the check. The grid
                // keeps what was loaded, while the database is back as the fixture left it.
                UI.Sql("UPDATE pos_invoice SET posted = true WHERE id = @id", new NpgsqlParameter("@id", inv.Ids[1]));
                Forms.Call(f, "btnReload1_Click");
                UI.Sql("UPDATE pos_invoice SET posted = false WHERE id = @id", new NpgsqlParameter("@id", inv.Ids[1]));
                // Rows follow invoice order: row 0 was posted by the fixture, row 1 by the line
                // above, and row 2 not at all.
                Assert.Equal(new[] { "مرحلة", "مرحلة", "غير مرحلة" }, Rows(Grid(f, 0), 0, s => true, 15).Take(3));

                string connection = Properties.Settings.Default.ConnectionString;
                // If the loading window stays open after the failed load, this timer closes it
                // after ten seconds so the test can go on. As a Windows Forms timer, it ticks only
                // while messages are pumped.
                Timer hung = new Timer { Interval = 10000 };
                hung.Tick += (s, e) => { hung.Stop(); ALTENIX.PL.frmLoading.get_frmLoading.Close(); };
                // The list loads through this setting, so an unusable address makes
                // call_load_table show a single failure message. The real value is restored in
                // finally.
                Properties.Settings.Default["ConnectionString"] = "Host=127.0.0.1;Port=1;Database=none";
                hung.Start();
                try
                {
                    List<string> failed = Forms.Messages(() => f.GetType().GetMethod("call_load_table", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null));
                    Assert.StartsWith("تعذر تحميل الفواتير\n", failed.Single());
                }
                finally
                {
                    hung.Stop();
                    Properties.Settings.Default["ConnectionString"] = connection;
                }

                tabs.SelectedIndex = 1;
                // A double click on column 1's header in the lines grid opens the column search on
                // that grid and column.
                Forms.Call(f, "DGV_voucher1_ColumnHeaderMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                ALTENIX.frmColumnsSearch search = (ALTENIX.frmColumnsSearch)Application.OpenForms["frmColumnsSearch"];
                Assert.Same(Grid(f, 1), search.dgv);
                Assert.Equal(1, search.col);
                Assert.Equal("الاسم Name", search.lblColName.Text);
                search.Close();

                tabs.SelectedIndex = 0;
                g.CurrentCell = g.Rows[0].Cells[1];
                // A main window is opened before the invoice and closed in finally if it is still
                // open.
                new PL.frmMain().Show();
                Forms.Call(f, "DGV_voucher_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                PL.frmPosVocher v = Application.OpenForms.OfType<PL.frmPosVocher>().Single();
                // The header shows invoice 0's number and the fixture's time for it, Day1 at noon.
                Assert.StartsWith("رقم الفاتورة No: " + inv.Nos[0] + "   التاريخ Date: 2031/03/10 12:00", v.lblHeader.Text);
                Assert.Equal(2, v.dgvLines.Rows.Count);
                Assert.Equal("X" + inv.Tag + " X 1.000 5.00 5.00", string.Join(" ", v.dgvLines.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                v.Close();
            }
            finally
            {
                f.Close();
                if (PL.frmMain.get_main != null)
                    PL.frmMain.get_main.Close();
            }
        }
    }
}
