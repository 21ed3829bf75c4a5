// Tests of the items settings screen: POS item groups, printer-and-report lines and attachments.
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace BrateTix.Tests
{
    public class ItemsTests
    {
        /// <summary>
        /// Opens the group picker through btnSecName_Click, makes the first cell of the given
        /// zero-based row current, and confirms with OK. The picker grid must therefore hold at
        /// least row + 1 rows.
        /// </summary>
        static void PickGroup(PL.frmItemsSettings f, int row)
        {
            UI.WhenShown<ALTENIX.PL.Stock.frmPosPrdGrp>(d => { d.dataGridView1.CurrentCell = d.dataGridView1.Rows[row].Cells[0]; d.btnOk.PerformClick(); },
                () => Forms.Call(f, "btnSecName_Click"));
        }

        /// <summary>
        /// Finds the voucher-grid row whose first cell equals the item name, using object Equals so
        /// a null cell never matches. It returns null when the item is absent, which the removal
        /// assertions rely on.
        /// </summary>
        static DataGridViewRow Row(PL.frmItemsSettings f, string item)
        {
            return f.DGV_voucher.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells[0].Value, item));
        }

        /// <summary>
        /// Reads pos_group and printer_report from stock_item and joins them with a colon. For
        /// example, group 3 with no report gives "3:", because a DBNull joins as nothing. Rows[0]
        /// throws if the name is not stored.
        /// </summary>
        static string Stored(string item)
        {
            return string.Join(":", new ALTENIX.DL.DataAccessLayer().SelectData("SELECT pos_group, printer_report FROM stock_item WHERE name = @n", new NpgsqlParameter("@n", item)).Rows[0].ItemArray);
        }

        [Fact]
        public void ItemsSettingsAddsPrintsDuplicatesRemovesSavesAndCancels()
        {
            // All four names share the unique prefix in a, so the LIKE a% delete in the finally
            // block removes every row this test inserts. a and b start in group 0, while kept and
            // removed start in group 3.
            string a = "I-" + Forms.Unique(), b = a + "b", kept = a + "k", removed = a + "r";
            UI.Sql("INSERT INTO stock_item (name, pos_group) VALUES (@a, 0), (@b, 0), (@k, 3), (@r, 3)", new NpgsqlParameter("@a", a),
                new NpgsqlParameter("@b", b), new NpgsqlParameter("@k", kept), new NpgsqlParameter("@r", removed));
            try
            {
                using (PL.frmItemsSettings f = new PL.frmItemsSettings())
                {
                    f.Show();
                    // Adding before any group has been picked must raise exactly one message.
                    // Single throws if none or several appear, so an extra prompt would fail the
                    // test here.
                    Assert.Equal("يحب تحديد المجموعة أولا", Forms.Messages(() => Forms.Call(f, "btnAddTable_Click")).Single());
                    PickGroup(f, 2);
                    // The title label must show the name at index 2 of the group list, which is
                    // the same row that PickGroup chose in the picker. The removed item, stored
                    // with pos_group 3, must then be listed in the grid.
                    Assert.Equal(new ALTENIX.BL.POScls().getPOSPrdGrpNames().Rows[2][0], Forms.Get<Label>(f, "lblGrpTitle").Text);
                    Assert.NotNull(Row(f, removed));

                    // In the stock picker, sets the first-column checkbox to true only on rows
                    // whose third cell is a or b, and to false on every other row, so exactly
                    // those two items are added.
                    UI.WhenShown<ALTENIX.PL.Stock.frmLoadStockGrp>(d =>
                    {
                        foreach (DataGridViewRow r in d.dataGridView1.Rows)
                            r.Cells[0].Value = Equals(r.Cells[2].Value, a) || Equals(r.Cells[2].Value, b);
                        d.btnOk.PerformClick();
                    }, () => Forms.Call(f, "btnAddTable_Click"));
                    // The last three grid rows must be a, b and then the empty new-row line, whose
                    // first cell reads as null. This shows the picked items are appended at the
                    // end in that order.
                    Assert.Equal(new object[] { a, b, null }, f.DGV_voucher.Rows.Cast<DataGridViewRow>().Skip(f.DGV_voucher.Rows.Count - 3).Select(r => r.Cells[0].Value as string));

                    // The double-click carries column 4 and a's row index. In the
                    // printer-and-report dialog the first row is chosen. After btnDuplicate_Click,
                    // the assertion expects that same value in b's column 4.
                    f.DGV_voucher.CurrentCell = Row(f, a).Cells[4];
                    UI.WhenShown<PL.frmPrinterAndReport>(d => { d.DGV_voucher.CurrentCell = d.DGV_voucher.Rows[0].Cells[0]; d.btnOk.PerformClick(); },
                        () => Forms.Call(f, "DGV_voucher_CellDoubleClick", f.DGV_voucher, new DataGridViewCellEventArgs(4, Row(f, a).Index)));
                    Forms.Call(f, "btnDuplicate_Click");
                    Assert.Equal("المطبخ", Row(f, b).Cells[4].Value);

                    // Only removed is current when the confirmed removal runs, so only its row
                    // disappears from the grid.
                    f.DGV_voucher.CurrentCell = Row(f, removed).Cells[0];
                    Forms.Confirm(true, () => Forms.Call(f, "btnRemoveTable_Click"));
                    Assert.Null(Row(f, removed));
                    Forms.Call(f, "btnOk_Click");
                }
                // After OK, a and b are stored in group 3 with the chosen report, kept is
                // untouched at "3:", and removed is set back to "0:" with no report.
                Assert.Equal(new[] { "3:المطبخ", "3:المطبخ", "3:", "0:" }, new[] { a, b, kept, removed }.Select(Stored));

                // A second screen on the same group checks that the saved report survived. It then
                // removes kept and every other row, and leaves with Cancel.
                using (PL.frmItemsSettings f = new PL.frmItemsSettings())
                {
                    f.Show();
                    PickGroup(f, 2);
                    Assert.Equal("المطبخ", Row(f, b).Cells[4].Value);
                    f.DGV_voucher.CurrentCell = Row(f, kept).Cells[0];
                    Forms.Confirm(true, () => Forms.Call(f, "btnRemoveTable_Click"));
                    Assert.Null(Row(f, kept));

                    // A left double-click on the header of column 0 (row index -1) must open
                    // frmColumnsSearch bound to this same grid with enable_replace equal to 1.
                    // That form is closed again before the test continues.
                    Forms.Call(f, "DGV_voucher_ColumnHeaderMouseDoubleClick", f.DGV_voucher, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    ALTENIX.frmColumnsSearch search = (ALTENIX.frmColumnsSearch)Application.OpenForms["frmColumnsSearch"];
                    Assert.Same(f.DGV_voucher, search.dgv);
                    Assert.Equal(1, search.enable_replace);
                    search.Close();

                    // Selecting all rows and confirming removal leaves only the new-row line, so
                    // the count is 1.
                    f.DGV_voucher.SelectAll();
                    Forms.Confirm(true, () => Forms.Call(f, "btnRemoveTable_Click"));
                    Assert.Equal(1, f.DGV_voucher.Rows.Count);
                    Forms.Call(f, "btnCancel_Click");
                }
                // Because the second screen was left with Cancel, its removals are not written and
                // kept is still stored as "3:".
                Assert.Equal("3:", Stored(kept));
            }
            finally
            {
                UI.Sql("DELETE FROM stock_item WHERE name LIKE @n", new NpgsqlParameter("@n", a + "%"));
            }
        }

        [Fact]
        public void AttachPicturesToAnItemAndPageThroughThem()
        {
            // Two resource images are written to the temp folder as a1.png and a2.png, and the
            // item is placed in group 4, which row 3 of the group picker must list.
            string a = "A-" + Forms.Unique(), dir = Path.GetTempPath();
            UI.Sql("INSERT INTO stock_item (name, pos_group) VALUES (@a, 4)", new NpgsqlParameter("@a", a));
            Properties.Resources.TableFree.Save(Path.Combine(dir, a + "1.png"), ImageFormat.Png);
            Properties.Resources.TableBusy.Save(Path.Combine(dir, a + "2.png"), ImageFormat.Png);
            string id = null;
            List<string> seen = new List<string>();
            try
            {
                using (PL.frmItemsSettings f = new PL.frmItemsSettings())
                {
                    f.Show();
                    PickGroup(f, 3);
                    f.DGV_voucher.CurrentCell = Row(f, a).Cells[0];
                    // The fourth cell of the item's row is read as the voucher id. It is needed
                    // afterwards for the attachment lookup and for the cleanup.
                    id = Row(f, a).Cells[3].Value.ToString();
                    // Each pass opens the attach dialog, types the matching file path and
                    // confirms, so attachment 1 is added before attachment 2.
                    foreach (string n in new[] { "1", "2" })
                        UI.WhenShown<ALTENIX.PL.frmAddAttachToVoucher>(d => { d.txtFile.Text = Path.Combine(dir, a + n + ".png"); d.btnOk.PerformClick(); },
                            () => Forms.Call(f, "btnAddAttach_Click"));
                    // The label text and image width are recorded before each press. The sequence
                    // Next, Next, Previous, Previous therefore records positions 1, 2, 2, 1: the
                    // second Next, pressed on the last attachment, stays there.
                    UI.WhenShown<ALTENIX.PL.frmDocNovigate>(d =>
                    {
                        foreach (Button next in new[] { d.btnNext, d.btnNext, d.btnPrevious, d.btnPrevious })
                        {
                            seen.Add(d.lblDoc.Text + (d.picDoc.Image == null ? "" : " " + d.picDoc.Image.Width));
                            next.PerformClick();
                        }
                        d.Close();
                    }, () => Forms.Call(f, "btnViewAttach_Click"));
                }
                // Each entry is the "position / count" label followed by the file name and an
                // image width of 32.
                Assert.Equal(new[] { "1 / 2  " + a + "1.png 32", "2 / 2  " + a + "2.png 32", "2 / 2  " + a + "2.png 32", "1 / 2  " + a + "1.png 32" }, seen);
                // After the screen is disposed without OK, get_cash_Attach for the item's id is
                // expected to return no rows.
                Assert.Equal(0, new ALTENIX.BL.Gen().get_cash_Attach(id).Rows.Count);
            }
            finally
            {
                // id ?? "" lets the cleanup run even when the test failed before the id was read.
                UI.Sql("DELETE FROM attachment WHERE voucher_id = @id; DELETE FROM stock_item WHERE name = @a", new NpgsqlParameter("@id", id ?? ""), new NpgsqlParameter("@a", a));
            }
        }
    }
}
