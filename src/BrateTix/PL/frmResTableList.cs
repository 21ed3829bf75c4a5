/*
 * Lists reserved tables in a read-only grid and reports the cashier's choice through the public
 * select field and the grid's current row. Load fills the grid from POS.getTableResList and
 * appends one blank row. The custom painter draws the headers, the row numbers and that blank last
 * row. OK refuses to report a choice while only the blank row exists or is current. Clicking a
 * header opens a column search form bound to this grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace BrateTix.PL
{
    public partial class frmResTableList : Form
    {

        private ALTENIX.BL.POScls POS = new ALTENIX.BL.POScls();
        /// <summary>
        /// Reset to 0 on every load and set to 1 only by OK. Cancel and Escape leave it at 0, and
        /// the chosen row stays in DGV_voucher.CurrentRow for the caller to read.
        /// </summary>
        public int select = 0;
        public frmResTableList()
        {
            InitializeComponent();
            // DoubleBuffered is protected on Control, so reflection switches it on for the grid to
            // reduce flicker from the owner-drawn cells.
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.DGV_voucher, true, null);
        }

        private void frmResTableList_Load(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Focus();
            KeyPreview = true;
            select = 0;

            DataTable dt = POS.getTableResList();
            // The extra empty row becomes the grid's last row. The painter and OK both rely on it
            // being there.
            dt.Rows.Add();
            DGV_voucher.DataSource = dt;
            // With sorting off, a header click is left for the column search, and the blank row
            // stays at the bottom.
            foreach (DataGridViewColumn column in DGV_voucher.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void frmResTableList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void DGV_voucher_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGV_voucher == null) return;
            StringFormat strFormat = new StringFormat();
            strFormat.Trimming = StringTrimming.Word;
            strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            strFormat.Alignment = StringAlignment.Center;

            SolidBrush solidBlackBrush = new SolidBrush(Color.Black);
            int startX;
            int startY = e.CellBounds.Y;
            startX = e.CellBounds.X;
            int iWidth = e.CellBounds.Width;
            int iHeight = e.CellBounds.Height;

            RectangleF stringArea = new RectangleF(
                            startX, startY + 5, iWidth, iHeight);
            Pen pen = new Pen(DGV_voucher.GridColor, 1);


            // Header cells have RowIndex -1. Column -1 is the top-left corner, which gets the
            // background and border but no text. Header text is drawn 5 pixels below the cell top.
            for (int i = -1; i < DGV_voucher.ColumnCount; i++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == i)
                {
                    Font fontNew = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                    if (i != -1)
                        e.Graphics.DrawString(DGV_voucher.Columns[i].HeaderText, fontNew, solidBlackBrush, stringArea, strFormat);

                    e.Graphics.DrawRectangle(pen, startX, startY, iWidth, iHeight);
                    e.Handled = true;
                    solidBlackBrush.Dispose();
                    fontNew.Dispose();
                }
            }


            // Row headers of data rows show a 1-based number, so row index 2 shows "3". The
            // RowCount - 1 bound leaves out the blank last row.
            for (int j = 0; j < DGV_voucher.RowCount - 1; j++)
            {
                if (e.RowIndex == j && e.ColumnIndex == -1)
                {

                    Font fontNew = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    SolidBrush solidBlackBrush1 = new SolidBrush(Color.Black);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((j + 1).ToString(), fontNew, solidBlackBrush1, e.CellBounds, strFormat);
                    e.Handled = true;
                    solidBlackBrush1.Dispose();
                    fontNew.Dispose();
                }
            }
            // Every cell of the blank last row, including its row header, gets only the background
            // image and a border, so it shows no data.
            if (e.RowIndex == DGV_voucher.Rows.Count - 1)
            {
                Font fontNew = new Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                SolidBrush solidBlackBrush1 = new SolidBrush(Color.Black);
                e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);
                e.Graphics.DrawRectangle(pen, startX, startY, iWidth, iHeight);
                e.Handled = true;
                solidBlackBrush1.Dispose();
                fontNew.Dispose();
            }



            pen.Dispose();
            strFormat.Dispose();
            solidBlackBrush.Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DGV_voucher.Focus();

            // A count of 1 means no reservations were returned and only the appended blank row is
            // present.
            if (DGV_voucher.Rows.Count == 1) return;
            // An empty first cell means the current row is the blank one, so nothing is chosen and
            // the form stays open.
            if (DGV_voucher.CurrentRow.Cells[0].FormattedValue.ToString() == string.Empty) return;
            select = 1;
            Close();
        }

        private void DGV_voucher_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                ALTENIX.frmColumnsSearch frm = new ALTENIX.frmColumnsSearch();
                if (DGV_voucher.Columns[e.ColumnIndex].ReadOnly) frm.enable_replace = 1;

                frm.lblColName.Text = DGV_voucher.Columns[e.ColumnIndex].HeaderText;
                frm.dgv = DGV_voucher;
                // The search form gets the grid itself, the column index and the current row to
                // start from.
                frm.selectedRow = DGV_voucher.CurrentCell.RowIndex;
                frm.col = e.ColumnIndex;
                // Any search form that is already open is closed first, so only one is bound to a
                // grid at a time.
                Form colSearch = Application.OpenForms["frmColumnsSearch"];
                if (colSearch != null) colSearch.Close();
                frm.Show(this);
            }
        }

        private void roundButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
