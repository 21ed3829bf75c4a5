/*
 * Starts the application's entry point and drives some of its dialogs, a grid search form and the
 * `Gen` business class against the live database and the saved user settings. The first test runs
 * `Main` on its own STA thread, polls with a WinForms timer until the main window is visible,
 * reads the window title and the UI culture there, then closes the window so `Main` can return.
 * Modal dialogs are answered through `UI.WhenShown` while their `ShowDialog` call blocks. The
 * tests share persisted state: the language is set back to "ar" after the start test, and a
 * 'viewer' user is upserted as read-only.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace BrateTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramShowsMainWindowWithVersionAndSavedLanguage()
        {
            // Both values are written on the UI thread and read only after `Join`, which orders
            // those writes before the reads.
            string title = null, culture = null;
            // Set before `Main` runs, so the culture check at the end shows that `Main` applies
            // the saved language.
            Properties.Settings.Default.language = "en";
            // `Main` is static and non-public, so reflection is the only way to call it.
            MethodInfo main = typeof(EmbeddedAssembly).Assembly.GetType("BrateTix.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Thread ui = new Thread(() =>
            {
                // A WinForms timer created on this thread ticks only through this thread's message
                // loop, so polling starts once `Main` runs one.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    // Keeps polling until `Main` has created and shown the main window.
                    if (PL.frmMain.get_main == null || !PL.frmMain.get_main.Visible) return;
                    // Stopped first so no later tick touches the window after it is closed.
                    t.Stop();
                    title = PL.frmMain.get_main.Text;
                    // Read here because `CurrentUICulture` is per thread and `Main` set it on this
                    // one.
                    culture = Thread.CurrentThread.CurrentUICulture.Name;
                    // The test relies on this close for `Main` to return and the thread to end.
                    PL.frmMain.get_main.Close();
                };
                t.Start();
                main.Invoke(null, null);
            });
            // Must be set before `Start`; WinForms windows and common dialogs need a
            // single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // `Join` returns false after 60 s if `Main` never returns, which fails the test
            // instead of hanging it.
            Assert.True(ui.Join(60000));
            // Restored before the title and culture asserts, so a mismatch there still leaves the
            // language as "ar".
            Properties.Settings.Default.language = "ar";
            Assert.Equal("BrateTix " + new PL.genCls().Version, title);
            Assert.Equal("en", culture);
        }

        [Fact]
        public void SavedSettingSurvivesRestart()
        {
            // A GUID makes the value new on each run, so a value left by an earlier run cannot
            // pass the check.
            Properties.Settings.Default.POSPrinter = "PDF-" + Guid.NewGuid();
            Properties.Settings.Default.txtLogoWidth = 123;
            Properties.Settings.Default.Save();
            // `again` is a separate instance from `Default`, so equal values here come from the
            // saved store, not shared memory.
            Properties.Settings again = new Properties.Settings();
            Assert.Equal(Properties.Settings.Default.POSPrinter, again.POSPrinter);
            Assert.Equal(123, again.txtLogoWidth);
        }

        [Fact]
        public void OkShowsItsTextAndTowBtnReturnsTheAnswer()
        {
            string shown = null;
            // `get_Ok` is one shared dialog; mixed Arabic and Latin text checks that the label
            // shows it unchanged.
            ALTENIX.PL.frmOK.get_Ok.lblText.Text = "رسالة message";
            UI.WhenShown<ALTENIX.PL.frmOK>(f => { shown = f.lblText.Text; f.btnOk.PerformClick(); }, () => ALTENIX.PL.frmOK.get_Ok.ShowDialog());
            Assert.Equal("رسالة message", shown);

            // The same `frmTowBtn` instance serves both questions: `select` is 1 after Yes, and
            // the No answer overwrites it with 0.
            UI.WhenShown<ALTENIX.PL.frmTowBtn>(f => f.btnYes.PerformClick(), () => ALTENIX.PL.frmTowBtn.get_TowBtn.ShowDialog());
            Assert.Equal(1, ALTENIX.PL.frmTowBtn.get_TowBtn.select);
            UI.WhenShown<ALTENIX.PL.frmTowBtn>(f => f.btnNo.PerformClick(), () => ALTENIX.PL.frmTowBtn.get_TowBtn.ShowDialog());
            Assert.Equal(0, ALTENIX.PL.frmTowBtn.get_TowBtn.select);
        }

        [Fact]
        public void ColumnsSearchFindsNextWrapsAndReplacesUnlessReadOnly()
        {
            // The host is shown so the grid gets a handle and `CurrentCell` can be set.
            using (Form host = new Form())
            {
                // With no new-row placeholder, the grid holds exactly the four rows below.
                DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                dgv.Columns.Add("a", "A");
                dgv.Columns.Add("b", "B");
                foreach (string s in new[] { "tea", "coffee", "green tea", "juice" })
                    dgv.Rows.Add(s, s);
                host.Controls.Add(dgv);
                host.Show();
                ALTENIX.frmColumnsSearch frm = new ALTENIX.frmColumnsSearch { dgv = dgv, col = 1, selectedRow = 0 };
                // Matching ignores case: starting after row 0, "TEA" finds "green tea" at row 2,
                // and the next call wraps past "juice" back to "tea" at row 0.
                frm.txtSearch.Text = "TEA";
                Assert.True(frm.FindNext());
                Assert.Equal(2, dgv.CurrentCell.RowIndex);
                Assert.Equal(1, dgv.CurrentCell.ColumnIndex);
                Assert.True(frm.FindNext());
                Assert.Equal(0, dgv.CurrentCell.RowIndex);

                frm.txtReplace.Text = "water";
                // Replaces the current match at row 0, then moves on to the next match at row 2.
                frm.Replace();
                Assert.Equal("water", dgv.Rows[0].Cells[1].Value);
                Assert.Equal(2, dgv.CurrentCell.RowIndex);

                // With `enable_replace` set to 1, `Replace` leaves row 2 unchanged.
                frm.enable_replace = 1;
                frm.Replace();
                Assert.Equal("green tea", dgv.Rows[2].Cells[1].Value);
                frm.txtSearch.Text = "milk";
                Assert.False(frm.FindNext());
            }
        }

        [Fact]
        public void GenRules()
        {
            ALTENIX.BL.Gen gen = new ALTENIX.BL.Gen();
            string text = "فاتورة نقطة بيع" + Guid.NewGuid();
            // The code is 12 digits, the same for the same text, and different when the text
            // changes.
            string code = gen.generateVoucherBarcode(text).Rows[0][0].ToString();
            Assert.Matches("^[0-9]{12}$", code);
            Assert.Equal(code, gen.generateVoucherBarcode(text).Rows[0][0].ToString());
            Assert.NotEqual(code, gen.generateVoucherBarcode(text + "1").Rows[0][0].ToString());

            // Column 4 holds the read-only flag: false for 'admin', true for the 'viewer' upserted
            // just below.
            Assert.False(Convert.ToBoolean(gen.chech_admin_user("admin").Rows[0][4]));
            UI.Sql("INSERT INTO users (user_name, read_only) VALUES ('viewer', true) ON CONFLICT (user_name) DO UPDATE SET read_only = true");
            Assert.True(Convert.ToBoolean(gen.chech_admin_user("viewer").Rows[0][4]));

            // Expects the fixed owner values seeded in the test database.
            DataRow owner = gen.owner.Rows[0];
            Assert.Equal("مطعم براتيكس", owner[0]);
            Assert.Equal("BrateTix Restaurant", owner[1]);
            Assert.Equal("0100000000", owner[2]);
            Assert.Equal("300000000000003", owner[15]);
            Assert.Equal("00", owner[18]);
            Assert.Equal("000", owner[19]);
        }
    }
}
