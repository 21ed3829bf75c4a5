/*
 * Lets the user pick a product group, edit which stock items belong to it and give each item a
 * value in column 4 (picked from a printer and report list), then write the result back through
 * POScls. Picking a group in btnSecName_Click loads its rows into dt, binds dt to the grid and
 * shows the edit buttons. The add and remove buttons then change dt, and Ok or Cancel unbind the
 * grid and clear the group. GrpID and dt are shared by every handler, and an empty GrpID means no
 * group is loaded. dt always ends with one blank row, which the loops and the painting code skip
 * or treat specially.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALTENIX.BL;
using ALTENIX.PL.Stock;
using ALTENIX;
using ALTENIX.PL;
namespace BrateTix.PL
{
    public partial class frmItemsSettings : Form
    {
        Gen gen = new Gen();
        ALTENIX.PL.frmTowBtn btn = new ALTENIX.PL.frmTowBtn();
        ALTENIX.PL.frmOK ok = new ALTENIX.PL.frmOK();
        /// <summary>
        /// Set only by btnSecName_Click and cleared by Ok and Cancel; btnAddTable_Click refuses to
        /// run while it is empty.
        /// </summary>
        string GrpID = "";
        POScls POS = new POScls();
        /// <summary>
        /// Data source of the grid once a group is loaded; it holds the group's rows followed by
        /// one blank row that stays last.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        public frmItemsSettings()
        {
            InitializeComponent();
            // DoubleBuffered is not public on Control, so it is set through reflection to cut
            // flicker from the custom CellPainting handler.
            typeof(Control).GetProperty("DoubleBuffered",
         System.Reflection.BindingFlags.NonPublic |
         System.Reflection.BindingFlags.Instance).SetValue(this.DGV_voucher, true, null);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void resize_dgv(DataGridView dgv)
        {
            // Only turns off column sorting, which keeps the blank row at the end where the loops
            // below expect it.
            if (dgv.ColumnCount == 0) return;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void btnSecName_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmPosPrdGrp fr = new ALTENIX.PL.Stock.frmPosPrdGrp();
            fr.ShowDialog();
            if (fr.select == 1)
            {
                // The group ID comes from the picked row's position, not from a cell: picking the
                // third row gives "3".
                GrpID = (fr.dataGridView1.CurrentCell.RowIndex + 1).ToString();
                lblGrpTitle.Text = fr.dataGridView1.CurrentRow.Cells[0].FormattedValue.ToString();
                dt = POS.getPOSPrdGroup(GrpID);
                // Appends the trailing blank row; btnAddTable_Click fills this row and appends a
                // new blank one each time.
                dt.Rows.Add();
                DGV_voucher.DataSource = dt;

                // Columns 1 to 3 stay hidden but are still read: cell 1 is sent to setPOSPrdGrpID
                // and cell 3 keys the attachments.
                DGV_voucher.Columns[1].Visible = false;
                DGV_voucher.Columns[2].Visible = false;
                DGV_voucher.Columns[3].Visible = false;

                btnOk.Visible = true;
                btnCancel.Visible = true;
                btnAddAttach.Visible = true;
                btnViewAttach.Visible = true;
                btnSecName.Visible = false;
                btnDuplicate.Visible = true;
                resize_dgv(DGV_voucher);
            }
        }

        private void btnAddTable_Click(object sender, EventArgs e)
        {
            if (GrpID == string.Empty)
            {
                ok.lblText.Text = "يحب تحديد المجموعة أولا";
                ok.lblText.ForeColor = Color.Red;
                ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                ok.ShowDialog();
            }
            else
            {
                frmLoadStockGrp.get_LoadStockGrp.ShowDialog();
                if (frmLoadStockGrp.get_LoadStockGrp.select == 1)
                {
                    for (int i = 0; i < frmLoadStockGrp.get_LoadStockGrp.dataGridView1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(frmLoadStockGrp.get_LoadStockGrp.dataGridView1.Rows[i].Cells[0].FormattedValue.ToString()))
                        {
                            // The new row becomes the blank one and the old blank row is filled:
                            // with 2 items plus a blank (3 rows), Add gives 4 rows, and Count - 2
                            // = 2 is the former blank row.
                            dt.Rows.Add();

                            DGV_voucher.Rows[DGV_voucher.Rows.Count - 2].Cells[0].Value = frmLoadStockGrp.get_LoadStockGrp.dataGridView1.Rows[i].Cells[2].FormattedValue.ToString();
                            DGV_voucher.Rows[DGV_voucher.Rows.Count - 2].Cells[1].Value = frmLoadStockGrp.get_LoadStockGrp.dataGridView1.Rows[i].Cells[1].FormattedValue.ToString();
                        }
                    }
                }
            }
        }

        private void btnRemoveTable_Click(object sender, EventArgs e)
        {
            btn.lblText.Text = "ازالة المواد المحددة من المجموعة؟\nRemove the specified items from the group? ";
            btn.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            btn.lblText.ForeColor = Color.Red;
            btn.ShowDialog();
            if (btn.select == 1)
            {
                // Stops before the last row so the blank row is never sent; the write happens
                // immediately on confirmation, and Cancel does not call POS afterwards.
                for (int i = 0; i < DGV_voucher.Rows.Count - 1; i++)
                {
                    if (DGV_voucher.Rows[i].Selected)
                        POS.setPOSPrdGrpID(DGV_voucher.Rows[i].Cells[1].FormattedValue.ToString(), GrpID, DGV_voucher.Rows[i].Cells[4].FormattedValue.ToString());
                }

                // Rows are removed from dt in a second pass so the index loop above is not
                // disturbed by rows shifting; the last row is skipped so the blank row survives.
                foreach (DataGridViewRow row in DGV_voucher.SelectedRows)
                {
                    if (row.Index == DGV_voucher.Rows.Count - 1)
                        continue;
                    else
                        dt.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Runs once for the whole group before the per-row writes below, which again stop
            // before the blank row.
            POS.UpdateSetPOSPrdGrpID(GrpID);
            for (int i = 0; i < DGV_voucher.Rows.Count - 1; i++)
                POS.setPOSPrdGrpID(DGV_voucher.Rows[i].Cells[1].FormattedValue.ToString(), GrpID, DGV_voucher.Rows[i].Cells[4].FormattedValue.ToString());

            btnOk.Visible = false;
            btnCancel.Visible = false;
            btnSecName.Visible = true;
            btnDuplicate.Visible = false;
            DGV_voucher.DataSource = null;
            GrpID = "";
            lblGrpTitle.Text = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnOk.Visible = false;
            btnCancel.Visible = false;
            btnSecName.Visible = true;
            btnAddAttach.Visible = false;
            btnViewAttach.Visible = false;
            btnDuplicate.Visible = false;
            DGV_voucher.DataSource = null;
            GrpID = "";
            lblGrpTitle.Text = "";

        }

        /// <summary>
        /// Draws header cells, row numbers and the blank last row with a background image, and sets
        /// Handled on those cells so the grid does not paint them itself.
        /// </summary>
        private void DGV_voucher_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGV_voucher == null)
                return;
            var format = new StringFormat();
            format.Trimming = StringTrimming.Word;
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format.Alignment = StringAlignment.Center;
            SolidBrush brush = new SolidBrush(Color.Black);
            // draw headers here
            int x = e.CellBounds.X;
            int y = e.CellBounds.Y;
            int width = e.CellBounds.Width;
            int height = e.CellBounds.Height; var cellText = new RectangleF(x, y + 5, width, height);
            Pen p = new Pen(this.DGV_voucher.GridColor, 1.0f);
            Font fontHeader;
            // Starts at -1 so the top-left corner cell also gets the background, without text.
            for (int i = -1; i < DGV_voucher.ColumnCount; i++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == i)
                {
                    fontHeader = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(global::BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                    if (i != -1)
                        e.Graphics.DrawString(DGV_voucher.Columns[i].HeaderText, fontHeader, brush, cellText, format);
                    e.Graphics.DrawRectangle(p, x, y, width, height);
                    e.Handled = true;
                    brush.Dispose();
                    fontHeader.Dispose();
                }
            }
            // Row headers of data rows show 1-based numbers: row index 0 shows "1". The blank last
            // row gets no number.
            for (int i = 0; i < DGV_voucher.RowCount - 1; i++)
            {
                if (e.RowIndex == i && e.ColumnIndex == -1)
                {
                    fontHeader = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    SolidBrush brush1 = new SolidBrush(Color.Black);
                    e.Graphics.DrawImage(global::BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((i + 1).ToString(), fontHeader, brush1, e.CellBounds, format);
                    e.Handled = true;
                    brush1.Dispose();
                    fontHeader.Dispose();
                }
            }
            // Every cell of the last row, including its header, is painted with the background
            // only, so the blank row shows no content.
            if (e.RowIndex == DGV_voucher.Rows.Count - 1)
            {
                fontHeader = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                SolidBrush brush1 = new SolidBrush(Color.Black);
                e.Graphics.DrawImage(global::BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                e.Graphics.DrawRectangle(p, x, y, width, height);
                e.Handled = true;
                brush1.Dispose();
                fontHeader.Dispose();
            }
            p.Dispose();
            format.Dispose();
            brush.Dispose();
        }

        private void DGV_voucher_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {

                ALTENIX.frmColumnsSearch fr = new ALTENIX.frmColumnsSearch();
                if (DGV_voucher.Columns[e.ColumnIndex].ReadOnly)
                    fr.enable_replace = 1;
                fr.lblColName.Text = DGV_voucher.Columns[e.ColumnIndex].HeaderText;
                fr.dgv = DGV_voucher;
                // Any open frmColumnsSearch is closed before this one is shown, so at most one is
                // open at a time.
                fr.selectedRow = DGV_voucher.CurrentCell.RowIndex;
                fr.col = e.ColumnIndex;
                Form fc = Application.OpenForms["frmColumnsSearch"];
                if (fc != null) fc.Close();
                fr.Show(this);
            }
        }

        private void btnAddAttach_Click(object sender, EventArgs e)
        {
            DGV_voucher.Focus();
            // Column 3 is empty on the blank row, so the attachment buttons do nothing when it is
            // current.
            if (DGV_voucher.Rows.Count == 0) return;
            if (DGV_voucher.CurrentRow.Cells[3].FormattedValue.ToString() == string.Empty) return;
            ALTENIX.PL.frmAddAttachToVoucher fr = new frmAddAttachToVoucher();


            fr.lblVoucher.Visible = false;
            fr.VoucherID = DGV_voucher.CurrentRow.Cells[3].FormattedValue.ToString();
            fr.Doc = DGV_voucher.CurrentRow.Cells[3].FormattedValue.ToString();
            fr.Voucher = "PrdRecord";
            fr.ShowDialog();

        }

        private void btnViewAttach_Click(object sender, EventArgs e)
        {
            DGV_voucher.Focus();
            if (DGV_voucher.Rows.Count == 0) return;
            if (DGV_voucher.CurrentRow.Cells[3].FormattedValue.ToString() == string.Empty) return;
            ALTENIX.PL.frmDocNovigate fr = new frmDocNovigate();
            // Cash attachments are checked first, then open-chic ones. If both exist, both flags
            // are set and the ID from the second query wins. If neither exists, the cell value
            // itself is passed as the ID.
            if (gen.get_cash_Attach(DGV_voucher.CurrentRow.Cells[3].Value.ToString()).Rows.Count > 0)
            {
                fr.ID = gen.get_cash_Attach(DGV_voucher.CurrentRow.Cells[3].Value.ToString()).Rows[0][0].ToString();
                fr.IsCash = true;
            }
            if (gen.get_open_chic_Attach(DGV_voucher.CurrentRow.Cells[3].Value.ToString()).Rows.Count > 0)
            {
                fr.ID = gen.get_open_chic_Attach(DGV_voucher.CurrentRow.Cells[3].Value.ToString()).Rows[0][0].ToString();
                fr.IsChic = true;
            }

            if (gen.get_cash_Attach(DGV_voucher.CurrentRow.Cells[3].Value.ToString()).Rows.Count == 0 &&
                gen.get_open_chic_Attach(DGV_voucher.CurrentRow.Cells[3].Value.ToString()).Rows.Count == 0)
                fr.ID = DGV_voucher.CurrentRow.Cells[3].Value.ToString();
            fr.ShowDialog();
        }

        private void DGV_voucher_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            // Only column 4 reacts. The grid is ReadOnly, but setting Value from code still takes
            // effect.
            if (e.ColumnIndex == 4)
            {
                frmPrinterAndReport fr = new frmPrinterAndReport();
                fr.ShowDialog();
                if (fr.select == 1)
                {
                    DGV_voucher.CurrentRow.Cells[4].Value = fr.DGV_voucher.CurrentRow.Cells[0].FormattedValue.ToString();
                }
            }
        }

        private void btnDuplicate_Click(object sender, EventArgs e)
        {
            // Copies column 4 of the current row into every row below it, the blank row included:
            // from row 2 of 6 rows, rows 3, 4 and 5 get the value. Any exception is swallowed by
            // the empty catch.
            int rowIndex = DGV_voucher.CurrentCell.RowIndex;
            try
            {
                for (int row = rowIndex + 1; row < DGV_voucher.RowCount; row++)
                    DGV_voucher.Rows[row].Cells[4].Value = DGV_voucher.Rows[rowIndex].Cells[4].Value;
            }
            catch { }
        }
    }
}
