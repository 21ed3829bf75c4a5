// Tests of the tables and restaurant settings screens, and helpers to drive the first commit's
// forms: their private handlers and fields, and the messages and dialogs they open.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace BrateTix.Tests
{
    /// <summary>
    /// Reflection helpers that run private handlers and read private fields of designer forms, plus
    /// timer-driven answering of message boxes, yes/no questions and the open-file dialog while the
    /// call that shows them blocks.
    /// </summary>
    static class Forms
    {
        /// <summary>
        /// Designer controls and event handlers are private instance members, so both visibilities
        /// are searched.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// With no arguments, the handler gets `(null, EventArgs.Empty)`, the standard handler
        /// signature; a misspelled name makes `GetMethod` return null and the call throw.
        /// </summary>
        public static void Call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Throws if the field is missing or is not a `T`.
        /// </summary>
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }

        /// <summary>Runs act on each visible form that which picks, while show() runs.</summary>
        public static void Answer(Func<Form, bool> which, Action<Form> act, Action show)
        {
            // A WinForms timer ticks on this thread's message loop, which a modal dialog opened by
            // `show()` keeps pumping; every 50 ms the open forms are checked.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Acts on only the first matching form each tick, then returns, so the enumeration
                // of `OpenForms` does not continue after `act` may have closed that form.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && which(f))
                    {
                        act(f);
                        return;
                    }
            };
            t.Start();
            try
            {
                show();
            }
            finally
            {
                // Stopped even when `show()` throws, so no stray ticks reach later tests.
                t.Stop();
            }
        }

        /// <summary>The texts of the messages (frmOK) that show() shows, each closed with OK.</summary>
        public static List<string> Messages(Action show)
        {
            // Texts are kept in the order shown; each OK click closes one message so the next can
            // appear.
            List<string> seen = new List<string>();
            Answer(f => f is ALTENIX.PL.frmOK, f => { seen.Add(((ALTENIX.PL.frmOK)f).lblText.Text); ((ALTENIX.PL.frmOK)f).btnOk.PerformClick(); }, show);
            return seen;
        }

        /// <summary>Answers show()'s yes/no question.</summary>
        public static void Confirm(bool yes, Action show)
        {
            UI.WhenShown<ALTENIX.PL.frmTowBtn>(f => (yes ? f.btnYes : f.btnNo).PerformClick(), show);
        }

        /// <summary>Picks the file path in the open-file dialog that show() opens, once: the closing dialog has no empty box left.</summary>
        public static void PickFile(string path, Action show)
        {
            // Stops a second fill while the closing dialog is still visible for a tick.
            bool picked = false;
            Answer(f => !picked && f.Text == "Open", f =>
            {
                picked = true;
                // The file-name box is the exact `ComboBox` that is still empty; matching by the
                // English caption "Open" ties this to that dialog language, and `First` throws if
                // either control is missing.
                All(f).First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                ((Button)All(f).First(c => c is Button && c.Text == "Open")).PerformClick();
            }, show);
        }

        /// <summary>
        /// Depth-first, parent before children, so nested controls of the dialog are reached.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        public static string Unique()
        {
            // Format "N" has no dashes, so the names are 10 hex characters, and cleanup can find
            // the test rows with `LIKE`.
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }
    }

    public class TablesTests
    {
        /// <summary>
        /// Reads expected values and restores data directly, beside what the forms show.
        /// </summary>
        ALTENIX.BL.POScls POS = new ALTENIX.BL.POScls();

        /// <summary>
        /// Answers the name dialog that the handler opens; with `refusals`, it first tries a blank
        /// name and then "T-" + name (the test seeds that table), collecting the message each
        /// refusal shows, before entering the real name.
        /// </summary>
        static void Name(PL.frmTableSetup f, string handler, string name, List<string> refusals = null)
        {
            UI.WhenShown<PL.frmAddTableName>(d =>
            {
                if (refusals != null)
                    refusals.AddRange(Forms.Messages(() =>
                    {
                        foreach (string bad in new[] { " ", "T-" + name })
                        {
                            d.txtTableName.Text = bad;
                            d.btnOk.PerformClick();
                        }
                    }));
                d.txtTableName.Text = name;
                d.btnOk.PerformClick();
            }, () => Forms.Call(f, handler));
        }

        /// <summary>
        /// Each entry is "text:ImageIndex"; the seeded rows show the index follows the table status
        /// (status 1 lists as ":1").
        /// </summary>
        static List<string> Listed(PL.frmTableSetup f)
        {
            return Forms.Get<ListView>(f, "prdPanel").Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.ImageIndex).ToList();
        }

        /// <summary>
        /// Selects by exact text and throws if the table is not listed.
        /// </summary>
        static void Select(PL.frmTableSetup f, string table)
        {
            Forms.Get<ListView>(f, "prdPanel").Items.Cast<ListViewItem>().First(i => i.Text == table).Selected = true;
        }

        [Fact]
        public void TableSetupAddsRenamesSearchesAndDeletesTables()
        {
            // The seeded table "T-" + t lets the dialog's duplicate check be hit; `section` is
            // group 5's current name, kept so it can be restored.
            string t = "T-" + Forms.Unique(), section = POS.getBrateTixTableGroup().Rows[4][1].ToString();
            UI.Sql("INSERT INTO pos_table (grp_id, name) VALUES (5, @n)", new NpgsqlParameter("@n", "T-" + t));
            try
            {
                using (PL.frmTableSetup f = new PL.frmTableSetup())
                {
                    f.Show();
                    FlowLayoutPanel sections = Forms.Get<FlowLayoutPanel>(f, "GrpPanel");
                    // Five section buttons are expected; the fifth selects group 5.
                    Assert.Equal(5, sections.Controls.Count);
                    ((Button)sections.Controls[4]).PerformClick();
                    Assert.Equal(section, Forms.Get<Label>(f, "lblSecName").Text);

                    List<string> refusals = new List<string>();
                    Name(f, "btnAddTable_Click", t, refusals);
                    // One refusal for the blank name and one for the taken name, in that order.
                    Assert.Equal(2, refusals.Count);
                    Assert.Contains("The name is already used", refusals[1]);
                    Assert.Contains(t + ":0", Listed(f));
                    DataRow counts = POS.getTableCountStatus("5").Rows[0];
                    // Column 3 of the counts is the total and column 0 the free tables.
                    Assert.Equal("العدد الكلي " + counts[3], Forms.Get<Label>(f, "lblTableTotal").Text);
                    Assert.Equal("الطاولات المتاحة " + counts[0], Forms.Get<Label>(f, "lblFreeTable").Text);
                    Assert.Equal("العدد الكلي " + POS.getTableCountStatus("").Rows[0][3], Forms.Get<ToolStripTextBox>(f, "lblTableTotal1").Text);

                    Select(f, t);
                    Name(f, "btnModifyTableName_Click", t + "r");
                    Assert.Contains(t + "r:0", Listed(f));

                    // Renames the section and then gives it back its name; the `finally` block
                    // restores it again if an assert fails between.
                    Name(f, "btnEditSecName_Click", "S-" + t);
                    Assert.Equal("S-" + t, sections.Controls[4].Text);
                    Name(f, "btnEditSecName_Click", section);

                    // Setting the text alone filters the list to the two tables containing `t`.
                    Forms.Get<ToolStripTextBox>(f, "txtSearch").Text = t;
                    Assert.Equal(new[] { t + "r:0", "T-" + t + ":0" }, Listed(f).OrderBy(s => s));

                    Select(f, t + "r");
                    Forms.Confirm(false, () => Forms.Call(f, "btnDeleteTable_Click"));
                    Assert.Equal(2, Listed(f).Count);
                    Forms.Confirm(true, () => Forms.Call(f, "btnDeleteTable_Click"));
                    Assert.Equal(new[] { "T-" + t + ":0" }, Listed(f));
                }
                // A fresh form reloads from the database, showing that the rename was undone and
                // the delete persisted.
                using (PL.frmTableSetup f = new PL.frmTableSetup())
                {
                    f.Show();
                    Assert.Equal(section, Forms.Get<FlowLayoutPanel>(f, "GrpPanel").Controls[4].Text);
                    Assert.Contains("T-" + t + ":0", Listed(f));
                    Assert.DoesNotContain(t + "r:0", Listed(f));

                    Select(f, "T-" + t);
                    Forms.Confirm(true, () => Forms.Call(f, "btnDeleteTable_Click"));
                    Assert.DoesNotContain("T-" + t + ":0", Listed(f));
                    // With no filter, every table is listed, so the count equals the overall
                    // total.
                    Assert.Equal(Convert.ToInt32(POS.getTableCountStatus("").Rows[0][3]), Listed(f).Count);
                }
            }
            finally
            {
                POS.UpdateBrateTixTableGroup("5", section);
                // Matches every name containing `t`, covering both the seeded table and the
                // renamed one.
                UI.Sql("DELETE FROM pos_table WHERE name LIKE @n", new NpgsqlParameter("@n", "%" + t + "%"));
            }
        }

        [Fact]
        public void TableCountsByStatusOfOneSectionAndOfAll()
        {
            // The database holds other tables, so deltas against these baselines are compared.
            int[] section = POS.getTableCountStatus("4").Rows[0].ItemArray.Select(Convert.ToInt32).ToArray();
            int[] all = POS.getTableCountStatus("").Rows[0].ItemArray.Select(Convert.ToInt32).ToArray();
            string t = "C-" + Forms.Unique();
            UI.Sql("INSERT INTO pos_table (grp_id, name, status) VALUES (4, @n || '0', 0), (4, @n || '1', 1), (4, @n || '2', 1), (3, @n || '3', 2)", new NpgsqlParameter("@n", t));
            try
            {
                int[] section2 = POS.getTableCountStatus("4").Rows[0].ItemArray.Select(Convert.ToInt32).ToArray();
                int[] all2 = POS.getTableCountStatus("").Rows[0].ItemArray.Select(Convert.ToInt32).ToArray();
                // Section 4 gains statuses 0, 1 and 1, giving deltas {1, 2, 0, 3} for status 0,
                // status 1, status 2 and total; overall, the status-2 table in section 3 adds one
                // more, giving {1, 2, 1, 4}.
                Assert.Equal(new[] { 1, 2, 0, 3 }, section2.Zip(section, (a, b) => a - b));
                Assert.Equal(new[] { 1, 2, 1, 4 }, all2.Zip(all, (a, b) => a - b));
                // An unknown group still returns one row of zeros, typed long because PostgreSQL
                // `count` yields bigint.
                Assert.Equal(new object[] { 0L, 0L, 0L, 0L }, POS.getTableCountStatus("500").Rows[0].ItemArray);
                // The reserved table appears once, with the name of section 3 (group row 2).
                Assert.Equal(1, POS.getTableResList().Select().Count(r => r[0].ToString() == t + "3" && r[1].ToString() == POS.getBrateTixTableGroup().Rows[2][1].ToString()));
            }
            finally
            {
                UI.Sql("DELETE FROM pos_table WHERE name LIKE @n", new NpgsqlParameter("@n", t + "%"));
            }
        }

        [Fact]
        public void DeleteRefusesBusyReservedAndInvoicedTables()
        {
            string t = "D-" + Forms.Unique();
            // One busy table, one reserved table, and one free table that an invoice refers to.
            UI.Sql("INSERT INTO pos_table (grp_id, name, status) VALUES (2, @n || 'b', 1), (2, @n || 'r', 2), (2, @n || 'i', 0); INSERT INTO pos_invoice (table_name) VALUES (@n || 'i')", new NpgsqlParameter("@n", t));
            try
            {
                using (PL.frmTableSetup f = new PL.frmTableSetup())
                {
                    f.Show();
                    Forms.Get<ToolStripTextBox>(f, "txtSearch").Text = t;
                    List<string> refusals = new List<string>();
                    foreach (string table in new[] { "b", "r", "i" })
                    {
                        Select(f, t + table);
                        // Each delete is refused with a single message, without the yes/no
                        // question.
                        refusals.AddRange(Forms.Messages(() => Forms.Call(f, "btnDeleteTable_Click")));
                    }
                    Assert.Equal(new[] { "الطاولة مشغولة حالياً", "الطاولة  مجوزة حالياً", "تعذر حذف الطاولة لأنها مرتبطة بفاتورة أو أكثر" }, refusals);
                    // All three remain; sorted, the suffixes are b, i, r.
                    Assert.Equal(new[] { t + "b:1", t + "i:0", t + "r:2" }, Listed(f).OrderBy(s => s));
                }
            }
            finally
            {
                UI.Sql("DELETE FROM pos_table WHERE name LIKE @n; DELETE FROM pos_invoice WHERE table_name LIKE @n", new NpgsqlParameter("@n", t + "%"));
            }
        }

        [Fact]
        public void RepeatedNamesAreRefused()
        {
            string other = POS.getBrateTixTableGroup().Rows[1][1].ToString();
            // Renaming group 1 to the name of group row 1 must be refused and leave `select`
            // false.
            PL.frmAddTableName d = new PL.frmAddTableName { IsSeccModify = true, grpID = "1" };
            d.txtTableName.Text = other;
            Assert.Contains("The name is already used", Forms.Messages(() => Forms.Call(d, "btnOk_Click")).Single());
            Assert.False(d.select);

            // A non-read-only user, so only the duplicate checks can block the save.
            Properties.Settings.Default.CurrentUser = "admin";
            using (PL.frmRestSettings f = new PL.frmRestSettings())
            {
                f.Show();
                DataGridView grid = f.DGV_Rpt_priter, options = f.DGV_orderOption;
                string before = grid.Rows[3].Cells[0].Value.ToString();
                grid.Rows[2].Cells[0].Value = grid.Rows[3].Cells[0].Value = "R-" + Forms.Unique();
                List<string> refusals = Forms.Messages(() => Forms.Call(f, "btnOk_Click"));
                Assert.Contains(refusals, m => m.Contains(" مكررة في السطر 3 والسطر-4"));
                Assert.Equal(before, POS.getAltenixRestPrinterAndReport().Rows[3][0].ToString());
                options.Rows[6].Cells[0].Value = options.Rows[8].Cells[0].Value = "O-" + Forms.Unique();
                refusals = Forms.Messages(() => Forms.Call(f, "btnOk_Click"));
                Assert.Contains(refusals, m => m.StartsWith("نوع الطلب  O-") && m.Contains(" مكرر في السطر 7 والسطر-9"));
                Assert.Equal(before, POS.getAltenixRestPrinterAndReport().Rows[3][0].ToString());
            }
        }

        [Fact]
        public void RestaurantSettingsLoadEditSaveAndOpenDesignerAndColumnSearch()
        {
            // The report designer's types come from the embedded assembly; the resolve handler
            // lets later loads find them.
            EmbeddedAssembly.Load("ALTENIX.FastReport.dll", "FastReport.dll");
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => EmbeddedAssembly.Get(e.Name);
            // A minimal empty report file in the folder the settings form opens it from.
            string name = "P-" + Forms.Unique(), dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FastReport"), report = Path.Combine(dir, name + ".frx");
            Directory.CreateDirectory(dir);
            File.WriteAllText(report, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Report/>");
            // Saved so the `finally` block can restore the print option.
            bool print = Convert.ToBoolean(POS.getBrateTixRestOptions().Rows[0][0]);
            try
            {
                using (PL.frmRestSettings f = new PL.frmRestSettings())
                {
                    f.Show();
                    DataGridView grid = f.DGV_Rpt_priter;
                    Assert.Equal(101, grid.Rows.Count);
                    Assert.Equal(11, f.DGV_orderOption.Rows.Count);
                    Assert.Equal(print, Forms.Get<CheckBox>(f, "chkPrintReport").Checked);

                    grid.Rows[99].Cells[0].Value = name;
                    // The handler gets the cell both as `CurrentCell` and through the event args.
                    grid.CurrentCell = grid.Rows[99].Cells[1];
                    UI.WhenShown<ALTENIX.PL.Stock.frmPosSelectPrinter>(p => { p.cboLocalPrinters.SelectedItem = "PDF"; p.btnOk.PerformClick(); },
                        () => Forms.Call(f, "DGV_Rpt_priter_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 99)));
                    grid.CurrentCell = grid.Rows[99].Cells[2];
                    // The cell keeps only the file name, as the reload check below expects.
                    Forms.PickFile(report, () => Forms.Call(f, "DGV_Rpt_priter_CellDoubleClick", grid, new DataGridViewCellEventArgs(2, 99)));
                    grid.Rows[99].Cells[3].Value = true;
                    f.DGV_orderOption.Rows[9].Cells[0].Value = name;
                    Forms.Get<CheckBox>(f, "chkPrintReport").Checked = !print;

                    // A read-only user must get a refusal, and row 99 must stay unsaved.
                    Properties.Settings.Default.CurrentUser = "viewer";
                    UI.Sql("INSERT INTO users (user_name, read_only) VALUES ('viewer', true) ON CONFLICT (user_name) DO UPDATE SET read_only = true");
                    Assert.Contains("read-only", Forms.Messages(() => Forms.Call(f, "btnOk_Click")).Single());
                    Assert.NotEqual(name, POS.getAltenixRestPrinterAndReport().Rows[99][0]);
                    Properties.Settings.Default.CurrentUser = "admin";
                    Assert.Equal(new[] { "تم الحفظ بنجاح" }, Forms.Messages(() => Forms.Call(f, "btnOk_Click")));

                    string designer = null;
                    // The designer is found by its form name, and its title must name the chosen
                    // report file.
                    Forms.Answer(d => d.Name == "ReportDesigner", d => { designer = d.Text; d.Close(); }, () => Forms.Call(f, "btnDesgin2_Click"));
                    Assert.Equal("Report designer - " + name + ".frx", designer);

                    // Row index -1 marks a header double-click, which opens the column search
                    // bound to this grid and column 1.
                    Forms.Call(f, "DGV_Rpt_priter_ColumnHeaderMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    ALTENIX.frmColumnsSearch search = (ALTENIX.frmColumnsSearch)Application.OpenForms["frmColumnsSearch"];
                    Assert.Same(grid, search.dgv);
                    Assert.Equal(1, search.col);
                    search.Close();
                }
                // A fresh form reads back what was saved.
                using (PL.frmRestSettings f = new PL.frmRestSettings())
                {
                    f.Show();
                    Assert.Equal(new object[] { name, "PDF", name + ".frx", true }, f.DGV_Rpt_priter.Rows[99].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    Assert.Equal(name, f.DGV_orderOption.Rows[9].Cells[0].Value);
                    Assert.Equal(!print, Forms.Get<CheckBox>(f, "chkPrintReport").Checked);
                }
            }
            finally
            {
                Properties.Settings.Default.CurrentUser = "admin";
                // Puts row 99, order option 9 and the print option back, then removes the report
                // file.
                POS.updateAltenixRestPrinterAndReport("99", "", "", "", false);
                POS.UpdateBrateTixOrderOptions("9", "", false);
                POS.UpdateBrateTixRestOptions(print, true);
                File.Delete(report);
            }
        }
    }
}
