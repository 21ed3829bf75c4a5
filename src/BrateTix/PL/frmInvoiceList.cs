/*
 * Shows invoice headers, invoice details and two summaries in four read-only grids, each filled by
 * a query that receives the same filter fields, and each ending in an appended empty row that
 * becomes a totals row. Loading runs on a BackgroundWorker while a modal loading dialog blocks the
 * caller; the worker fetches the tables, then hands back to the UI thread to bind them, compute
 * totals, size columns and close the dialog. The totals are kept as formatted strings in fields
 * that the CellPainting handlers draw over the last row, so total() must run before painting, and
 * sorting is switched off to keep that row last. Print, export and column-sum actions choose their
 * grid from the selected outer and inner tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace BrateTix.PL
{
    public partial class frmInvoiceList : Form
    {
        /// <summary>
        /// Filter values passed unchanged, in one fixed order, to all four queries in load_table.
        /// Callers set them before the form loads, and btnReload_Click replaces them from the
        /// search dialog.
        /// </summary>
        public string InvoiceNo;
        public string PosUser;
        public string CashCastID, PrdID;
        /// <summary>
        /// Date1 and Date2 bound a range and Date is a single day; selDate decides which of the two
        /// the header label shows.
        /// </summary>
        public DateTime Date1, Date2, Date;
        public bool IsCashPaySel, IsCashPay;
        public bool IsSalesel, IsSale;
        public bool InvoiceStatusSel, selPeriod, selDate, Ispodted;

        /// <summary>
        /// Totals of the first three grids, already formatted as text. total() fills them and the
        /// CellPainting handlers draw them, so they keep the previous load's values until total()
        /// runs again.
        /// </summary>
        string dgv1M7, dgv1M8, dgv1M9, dgv1M10, dgv1M11, dgv1M12, dgv1M13;
        string dgv2M2, dgv2M4;
        string dgv3M1, dgv3M2, dgv3M3, dgv3M4, dgv3M5, dgv3M6;
        /// <summary>
        /// Shared instance handed out by get_InvList; it is cleared when that form closes, so the
        /// next access builds a new one.
        /// </summary>
        public static frmInvoiceList frm;
        /// <summary>
        /// Creates the form on first access and hooks FormClosed only on the instance it creates,
        /// so a form built by calling the constructor directly never resets frm.
        /// </summary>
        public static frmInvoiceList get_InvList
        {
            get
            {
                if (frm == null)
                {
                    frm = new frmInvoiceList();
                    frm.FormClosed += new FormClosedEventHandler(frm_closed);
                }
                return frm;
            }
        }

        /// <summary>
        /// Runs on close so that get_InvList does not hand out a disposed form.
        /// </summary>
        static void frm_closed(object sender, FormClosedEventArgs e) { frm = null; }
        /// <summary>
        /// Row 0 of this table supplies, from columns 18 and 19, the text placed after the decimal
        /// point in each totals format string. It is replaced from gen.owner before every load
        /// because total() reads it.
        /// </summary>
        DataTable pointDT = new DataTable();
        ALTENIX.BL.Gen gen = new ALTENIX.BL.Gen();
         ALTENIX.BL.BRATETIXCls POSCls = new ALTENIX.BL.BRATETIXCls();
        /// <summary>
        /// Results of the four queries, bound in this order to DGV_voucher through DGV_voucher3;
        /// each is replaced, not cleared, on every load.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();
        DataTable dt3 = new DataTable();
        public frmInvoiceList()
        {
            InitializeComponent();
            // DoubleBuffered is protected on Control, so it is set through reflection; double
            // buffering cuts flicker from the custom cell painting below.
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(DGV_voucher, true, null);
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(DGV_voucher1, true, null);
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(DGV_voucher2, true, null);
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(DGV_voucher3, true, null);
        }
        #region Method
        /// <summary>
        /// Widens the visible columns so that together they fill the grid's width, splitting the
        /// spare width evenly. Example: a grid width of 1310, visible widths summing to 1000, row
        /// headers 40 wide and no vertical scroll bar leave 270; with 4 visible columns each grows
        /// by 270 / 4 = 67, and the 2 pixels lost to integer division stay unused.
        /// </summary>
        private void auto_col(DataGridView dgv)
        {
            if (dgv.ColumnCount == 0) return;

            int totalWidth = 0;
            int supposedTotalWidth = 0;
            int totalVisibleColumns = 0;
            int VScrollBarWidth = 0;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Lowering the minimum first lets this pass undo the minimum pinned at the end of
                // an earlier pass. Switching off the designer's Fill mode while restoring the
                // current width freezes the width that Fill produced, so it can be adjusted by
                // hand.
                dgv.Columns[i].MinimumWidth = 2;
                int orgWidth = dgv.Columns[i].Width;
                dgv.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgv.Columns[i].Width = orgWidth;
            }

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible == true)
                {
                    supposedTotalWidth += dgv.Columns[i].Width;
                    totalVisibleColumns++;
                }
            }

            // A vertical scroll bar appears only when the visible rows are taller than the grid,
            // and its width is then not available to the columns.
            if (dgv.Height < dgv.Rows.GetRowsHeight(DataGridViewElementStates.Visible))
            {
                VScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            }
            else
            {
                VScrollBarWidth = 0;
            }

            // Spare width is the grid width minus the visible columns, the row headers and any
            // scroll bar.
            totalWidth = dgv.Width - supposedTotalWidth - dgv.RowHeadersWidth - VScrollBarWidth;

            // When the columns already overflow the grid, nothing is shrunk: widths stay as they
            // are and the grid scrolls sideways.
            if (totalWidth < 0) return;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // The division happens only inside this branch, so a grid with no visible columns
                // never divides by zero.
                if (dgv.Columns[i].Visible == true)
                {
                    dgv.Columns[i].Width += totalWidth / totalVisibleColumns;
                    // Pinning the minimum at the new width stops the grid from narrowing these
                    // columns later.
                    dgv.Columns[i].MinimumWidth = dgv.Columns[i].Width;
                }
            }
        }
        /// <summary>
        /// Sorting is switched off because total() and the CellPainting handlers treat the final
        /// row as the totals row, and a sort could move it. A grid with no columns is skipped
        /// before any work.
        /// </summary>
        private void resize_dgv(DataGridView dgv)
        {
            if (dgv.ColumnCount == 0) return;

            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            auto_col(dgv);
        }
        #endregion

        #region call_load_table
        private void call_load_table()
        {
            // The header text names either the single day or the date range. Dates are written as
            // year/month/day in the invariant culture, so digits and separators do not depend on
            // the user's locale.
            if (!selDate)
                lblCompanyName.Text = "الفواتير من تاريخ " + Date1.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + " الى " + Date2.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
            else
                lblCompanyName.Text = "الفواتير في يوم " + Date.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);

            // The worker fetches data off the UI thread, and ShowDialog below blocks here until
            // the loading dialog is closed. On success the Invoke block in load_table closes it;
            // on failure RunWorkerCompleted records the error and closes it, so execution reaches
            // the error check either way.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            Exception error = null;
            // error is assigned before the dialog is closed, so by the time ShowDialog returns the
            // check below sees the failure. An exception thrown inside the Invoke block in
            // load_table also reaches this handler through the worker.
            worker.RunWorkerCompleted += (s, e) => { error = e.Error; if (error != null) ALTENIX.PL.frmLoading.get_frmLoading.Close(); };
            worker.RunWorkerAsync();
            ALTENIX.PL.frmLoading.get_frmLoading.ShowDialog();
            // On failure the grids keep whatever they showed before, and the message dialog shows
            // the exception text under a fixed heading.
            if (error != null)
            {
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "تعذر تحميل الفواتير\n" + error.Message;
                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                ALTENIX.PL.frmOK.get_Ok.ShowDialog();
            }

        }
        /// <summary>
        /// Runs on the worker thread and only calls load_table, which passes its UI work to the UI
        /// thread itself.
        /// </summary>
        public void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            load_table();
        }

        /// <summary>
        /// Fetches the four tables with identical filter arguments and appends one empty row to
        /// each. That row is the slot total() writes into and the painters draw as the totals row.
        /// </summary>
        private void load_table()
        {
            dt = POSCls.getBrateTixInvoiceHeaderList(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate,Ispodted,PrdID);
            // A newly added row holds null or default values, so its cells show no text until
            // total() fills them.
            dt.Rows.Add();

            dt1 = POSCls.getBrateTixDetaleslist(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID);
            dt1.Rows.Add();

            dt2 = POSCls.getBrateTixSummeryAmt(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID);
            dt2.Rows.Add();

            dt3 = POSCls.getPosInvoiceSummery(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID);
            dt3.Rows.Add();

            // Binding and every other grid change must happen on the UI thread, so this block is
            // run there. Invoke waits for it, so the worker ends only after the grids are bound.
            this.Invoke((MethodInvoker)delegate
            {
                DGV_voucher.DataSource = dt;
                DGV_voucher1.DataSource = dt1;
                DGV_voucher2.DataSource = dt2;
                DGV_voucher3.DataSource = dt3;
                // Column 17 is hidden but still read by DGV_voucher_CellMouseDoubleClick to open
                // the selected document.
                DGV_voucher.Columns[17].Visible = false;
                // total() reads cells of the grids just bound, so it must come after binding and
                // before the grids repaint.
                total();
               
                // For each column of dt the longest cell text wins, and ties keep the earlier
                // value. Example: the values "12", "1,250" and "7" give "1,250".
                List<string> maxchar = new List<string>();
                for (int col = 0; col < dt.Columns.Count; col++)
                {
                    maxchar.Add(dt.AsEnumerable().Select(ar => ar[col].ToString()).OfType<string>().Aggregate("", (output, next) => next.Length > output.Length ? next : output));
                }
                for (int i = 0; i < DGV_voucher.Columns.Count; i++)
                {
                    if (maxchar[i].Length != 0)
                        DGV_voucher.Columns[i].MinimumWidth = TextRenderer.MeasureText(maxchar[i], DGV_voucher.Font).Width;
                }

                // Fitting runs after the minimum widths are set, so auto_col starts from widths at
                // least as wide as the longest text.
                resize_dgv(DGV_voucher);
                resize_dgv(DGV_voucher1);
                resize_dgv(DGV_voucher2);
                resize_dgv(DGV_voucher3);
                // Closing the loading dialog here ends the ShowDialog that call_load_table is
                // blocked on.
                ALTENIX.PL.frmLoading.get_frmLoading.Close();
            });
        }

        /// <summary>
        /// Sums numeric columns of the first three grids over every row but the last, formats the
        /// sums, and writes them into that last row, which load_table appended empty. Empty cells
        /// are skipped. Non-empty cells are parsed from their formatted text with Convert.ToDecimal
        /// in the current culture, so text that does not parse throws, and call_load_table then
        /// reports the load as failed.
        /// </summary>
        private void total()
        {
            decimal sum7 = 0;
            decimal sum8 = 0;
            decimal sum9 = 0;
            decimal sum10 = 0;
            decimal sum11 = 0;
            decimal sum12 = 0;
            decimal sum13 = 0;

            decimal dgv2SumCol2 = 0;
            decimal dgv2SumCol4 = 0;

            decimal dgv3SumCol1 = 0;
            decimal dgv3SumCol2 = 0;
            decimal dgv3SumCol3 = 0;
            decimal dgv3SumCol4 = 0;
            decimal dgv3SumCol5 = 0;
            decimal dgv3SumCol6 = 0;

            // The bound is Rows.Count - 1, so the appended totals row is left out of its own sum.
            for (int i = 0; i < (DGV_voucher.Rows.Count - 1); i++)
            {
                if (DGV_voucher.Rows[i].Cells[7].FormattedValue.ToString() != string.Empty)
                    sum7 += Convert.ToDecimal(DGV_voucher.Rows[i].Cells[7].FormattedValue.ToString());
                if (DGV_voucher.Rows[i].Cells[8].FormattedValue.ToString() != string.Empty)
                    sum8 += Convert.ToDecimal(DGV_voucher.Rows[i].Cells[8].FormattedValue.ToString());
                if (DGV_voucher.Rows[i].Cells[9].FormattedValue.ToString() != string.Empty)
                    sum9 += Convert.ToDecimal(DGV_voucher.Rows[i].Cells[9].FormattedValue.ToString());
                if (DGV_voucher.Rows[i].Cells[10].FormattedValue.ToString() != string.Empty)
                    sum10 += Convert.ToDecimal(DGV_voucher.Rows[i].Cells[10].FormattedValue.ToString());
                if (DGV_voucher.Rows[i].Cells[11].FormattedValue.ToString() != string.Empty)
                    sum11 += Convert.ToDecimal(DGV_voucher.Rows[i].Cells[11].FormattedValue.ToString());
                if (DGV_voucher.Rows[i].Cells[12].FormattedValue.ToString() != string.Empty)
                    sum12 += Convert.ToDecimal(DGV_voucher.Rows[i].Cells[12].FormattedValue.ToString());
                if (DGV_voucher.Rows[i].Cells[13].FormattedValue.ToString() != string.Empty)
                    sum13 += Convert.ToDecimal(DGV_voucher.Rows[i].Cells[13].FormattedValue.ToString());
            }

            // The format puts the text from pointDT row 0 after the decimal point, so that text
            // sets the pattern of the fraction. Example: if column 18 held "00", a sum7 of 1234.5
            // would become "1,234.50". Only the column 11 total takes its fragment from column 19
            // instead of 18.
            dgv1M7 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(sum7));
            dgv1M8 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(sum8));
            dgv1M9 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(sum9));
            dgv1M10 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(sum10));
            dgv1M11 = string.Format("{0:#,0." + pointDT.Rows[0][19].ToString() + "}", Convert.ToDouble(sum11));
            dgv1M12 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(sum12));
            dgv1M13 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(sum13));

            // Rows.Count - 1 is the appended row, because the designer turns off the user's
            // new-row placeholder. The same strings are what DGV_voucher_CellPainting draws over
            // this row.
            int r = DGV_voucher.Rows.Count - 1;
            DGV_voucher.Rows[r].Cells[7].Value = dgv1M7; DGV_voucher.Rows[r].Cells[8].Value = dgv1M8;
            DGV_voucher.Rows[r].Cells[9].Value = dgv1M9; DGV_voucher.Rows[r].Cells[10].Value = dgv1M10;
            DGV_voucher.Rows[r].Cells[11].Value = dgv1M11; DGV_voucher.Rows[r].Cells[12].Value = dgv1M12;
            DGV_voucher.Rows[r].Cells[13].Value = dgv1M13;

            // Same pattern for the details grid, summing only columns 2 and 4. Column 2 uses the
            // fragment from column 19 and column 4 the one from column 18.
            for (int i = 0; i < (DGV_voucher1.Rows.Count - 1); i++)
            {
                if (DGV_voucher1.Rows[i].Cells[2].FormattedValue.ToString() != string.Empty)
                    dgv2SumCol2 += Convert.ToDecimal(DGV_voucher1.Rows[i].Cells[2].FormattedValue.ToString());
                if (DGV_voucher1.Rows[i].Cells[4].FormattedValue.ToString() != string.Empty)
                    dgv2SumCol4 += Convert.ToDecimal(DGV_voucher1.Rows[i].Cells[4].FormattedValue.ToString());
            }

            dgv2M2 = string.Format("{0:#,0." + pointDT.Rows[0][19].ToString() + "}", Convert.ToDouble(dgv2SumCol2));
            dgv2M4 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(dgv2SumCol4));
            int r1 = DGV_voucher1.Rows.Count - 1;
            DGV_voucher1.Rows[r1].Cells[2].Value = dgv2M2; DGV_voucher1.Rows[r1].Cells[4].Value = dgv2M4;

            // Summary columns 1 to 6 are summed and all formatted with the fragment from column
            // 18; DGV_voucher3 gets no totals here.
            for (int i = 0; i < (DGV_voucher2.Rows.Count - 1); i++)
            {
                if (DGV_voucher2.Rows[i].Cells[1].FormattedValue.ToString() != string.Empty)
                    dgv3SumCol1 += Convert.ToDecimal(DGV_voucher2.Rows[i].Cells[1].FormattedValue.ToString());
                if (DGV_voucher2.Rows[i].Cells[2].FormattedValue.ToString() != string.Empty)
                    dgv3SumCol2 += Convert.ToDecimal(DGV_voucher2.Rows[i].Cells[2].FormattedValue.ToString());
                if (DGV_voucher2.Rows[i].Cells[3].FormattedValue.ToString() != string.Empty)
                    dgv3SumCol3 += Convert.ToDecimal(DGV_voucher2.Rows[i].Cells[3].FormattedValue.ToString());
                if (DGV_voucher2.Rows[i].Cells[4].FormattedValue.ToString() != string.Empty)
                    dgv3SumCol4 += Convert.ToDecimal(DGV_voucher2.Rows[i].Cells[4].FormattedValue.ToString());
                if (DGV_voucher2.Rows[i].Cells[5].FormattedValue.ToString() != string.Empty)
                    dgv3SumCol5 += Convert.ToDecimal(DGV_voucher2.Rows[i].Cells[5].FormattedValue.ToString());
                if (DGV_voucher2.Rows[i].Cells[6].FormattedValue.ToString() != string.Empty)
                    dgv3SumCol6 += Convert.ToDecimal(DGV_voucher2.Rows[i].Cells[6].FormattedValue.ToString());

            }

            dgv3M1 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(dgv3SumCol1));
            dgv3M2 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(dgv3SumCol2));
            dgv3M3 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(dgv3SumCol3));
            dgv3M4 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(dgv3SumCol4));
            dgv3M5 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(dgv3SumCol5));
            dgv3M6 = string.Format("{0:#,0." + pointDT.Rows[0][18].ToString() + "}", Convert.ToDouble(dgv3SumCol6));

            int r2 = DGV_voucher2.Rows.Count - 1;
            DGV_voucher2.Rows[r2].Cells[1].Value = dgv3M1; DGV_voucher2.Rows[r2].Cells[2].Value = dgv3M2; DGV_voucher2.Rows[r2].Cells[3].Value = dgv3M3;
            DGV_voucher2.Rows[r2].Cells[4].Value = dgv3M4; DGV_voucher2.Rows[r2].Cells[5].Value = dgv3M5; DGV_voucher2.Rows[r2].Cells[6].Value = dgv3M6;
           
        }
        #endregion

        /// <summary>
        /// pointDT must be loaded before call_load_table because total() reads its first row.
        /// </summary>
        private void frmInvoiceList_Load(object sender, EventArgs e)
        {
            pointDT = gen.owner;
            call_load_table();
        }

        /// <summary>
        /// pictureBox1 acts as the close button; closing also clears the shared instance through
        /// frm_closed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Cell Paint
        //*******************************[ Begin ( Header & RowHeader Draw Paint )]*******************************************
        private void DGV_voucher_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Custom painting for the invoice grid. Header cells and the top-left corner get a
            // background image, header text and a border; data row headers show a row number
            // counted from 1; the whole last row is drawn as the totals row. Setting e.Handled
            // stops the grid's own painting of those cells.
            if (DGV_voucher == null) return;
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Word;
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format.Alignment = StringAlignment.Center;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            int CellX = e.CellBounds.X;
            int CellY = e.CellBounds.Y;
            int CellWidth = e.CellBounds.Width;
            int CellHeight = e.CellBounds.Height;

            // Header and totals text is drawn in a rectangle shifted 5 pixels down from the cell
            // top, while row numbers use the unshifted cell bounds.
            RectangleF rectf = new RectangleF(CellX, CellY + 5, CellWidth, CellHeight);
            Pen borderpen = new Pen(DGV_voucher.GridColor, 1);
            // Starting at -1 includes the top-left corner cell, which gets the background and
            // border but no text.
            for (int colI = -1; colI < DGV_voucher.ColumnCount; colI++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == colI)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                    if (colI != -1) e.Graphics.DrawString(DGV_voucher.Columns[colI].HeaderText, stringFont, drawBrush, rectf, format);
                    e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                    e.Handled = true;
                    drawBrush.Dispose();
                    stringFont.Dispose();
                }
            }
            // Row numbers count from 1, and the bound RowCount - 1 leaves the totals row header
            // without a number. Example: with 3 invoices plus the totals row, the row headers read
            // 1, 2 and 3, and the fourth is painted by the branch below.
            for (int row = 0; row < DGV_voucher.RowCount - 1; row++)
            {
                if (e.RowIndex == row && e.ColumnIndex == -1)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((row + 1).ToString(), stringFont, textBrush, e.CellBounds, format);
                    e.Handled = true;
                    textBrush.Dispose();
                    stringFont.Dispose();
                }
            }

            // Every cell of the last row, its row header included, is repainted with the
            // background image, so only the totals strings appear there and columns other than 7
            // to 13 show no text.
            if (e.RowIndex == DGV_voucher.Rows.Count - 1)
            {
                System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                if (e.ColumnIndex == 7) e.Graphics.DrawString(dgv1M7, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 8) e.Graphics.DrawString(dgv1M8, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 9) e.Graphics.DrawString(dgv1M9, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 10) e.Graphics.DrawString(dgv1M10, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 11) e.Graphics.DrawString(dgv1M11, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 12) e.Graphics.DrawString(dgv1M12, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 13) e.Graphics.DrawString(dgv1M13, stringFont, textBrush, rectf, format);

                e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                e.Handled = true;
                textBrush.Dispose();
                stringFont.Dispose();
            }
            borderpen.Dispose();
            format.Dispose();
            drawBrush.Dispose();
        }
        /// <summary>
        /// Opens the document named in hidden column 17 of the current row, in a voucher form owned
        /// by the main form. Header double-clicks have a RowIndex of -1 and are ignored.
        /// </summary>
        private void DGV_voucher_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                frmPosVocher F = new frmPosVocher();
                // total() writes nothing into column 17 of the totals row, so double-clicking that
                // row opens nothing.
                if (DGV_voucher.CurrentRow.Cells[17].FormattedValue.ToString() != string.Empty)
                {
                    F.IsFromSearch = true;
                    F.SearchDoc = DGV_voucher.CurrentRow.Cells[17].FormattedValue.ToString();
                    F.Show(frmMain.get_main);
                }
            }
        }

        /// <summary>
        /// Same painting scheme as DGV_voucher_CellPainting, with totals drawn only in columns 2
        /// and 4 of the last row.
        /// </summary>
        private void DGV_voucher1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGV_voucher1 == null) return;
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Word;
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format.Alignment = StringAlignment.Center;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            int CellX = e.CellBounds.X;
            int CellY = e.CellBounds.Y;
            int CellWidth = e.CellBounds.Width;
            int CellHeight = e.CellBounds.Height;

            RectangleF rectf = new RectangleF(CellX, CellY + 5, CellWidth, CellHeight);
            Pen borderpen = new Pen(DGV_voucher1.GridColor, 1);
            for (int colI = -1; colI < DGV_voucher1.ColumnCount; colI++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == colI)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                    if (colI != -1) e.Graphics.DrawString(DGV_voucher1.Columns[colI].HeaderText, stringFont, drawBrush, rectf, format);
                    e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                    e.Handled = true;
                    drawBrush.Dispose();
                    stringFont.Dispose();
                }
            }

            for (int row = 0; row < DGV_voucher1.RowCount - 1; row++)
            {
                if (e.RowIndex == row && e.ColumnIndex == -1)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((row + 1).ToString(), stringFont, textBrush, e.CellBounds, format);
                    e.Handled = true;
                    textBrush.Dispose();
                    stringFont.Dispose();
                }
            }

            if (e.RowIndex == DGV_voucher1.Rows.Count - 1)
            {
                System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                if (e.ColumnIndex == 2) e.Graphics.DrawString(dgv2M2, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 4) e.Graphics.DrawString(dgv2M4, stringFont, textBrush, rectf, format);

                e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                e.Handled = true;
                textBrush.Dispose();
                stringFont.Dispose();
            }
            borderpen.Dispose();
            format.Dispose();
            drawBrush.Dispose();
        }

        /// <summary>
        /// Same painting scheme, with totals drawn in columns 1 to 6 of the last row.
        /// </summary>
        private void DGV_voucher2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGV_voucher2 == null) return;
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Word;
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format.Alignment = StringAlignment.Center;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            int CellX = e.CellBounds.X;
            int CellY = e.CellBounds.Y;
            int CellWidth = e.CellBounds.Width;
            int CellHeight = e.CellBounds.Height;

            RectangleF rectf = new RectangleF(CellX, CellY + 5, CellWidth, CellHeight);
            Pen borderpen = new Pen(DGV_voucher2.GridColor, 1);
            for (int colI = -1; colI < DGV_voucher2.ColumnCount; colI++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == colI)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                    if (colI != -1) e.Graphics.DrawString(DGV_voucher2.Columns[colI].HeaderText, stringFont, drawBrush, rectf, format);
                    e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                    e.Handled = true;
                    drawBrush.Dispose();
                    stringFont.Dispose();
                }
            }

            for (int row = 0; row < DGV_voucher2.RowCount - 1; row++)
            {
                if (e.RowIndex == row && e.ColumnIndex == -1)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((row + 1).ToString(), stringFont, textBrush, e.CellBounds, format);
                    e.Handled = true;
                    textBrush.Dispose();
                    stringFont.Dispose();
                }
            }

            if (e.RowIndex == DGV_voucher2.Rows.Count - 1)
            {
                System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                if (e.ColumnIndex == 1) e.Graphics.DrawString(dgv3M1, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 2) e.Graphics.DrawString(dgv3M2, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 3) e.Graphics.DrawString(dgv3M3, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 4) e.Graphics.DrawString(dgv3M4, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 5) e.Graphics.DrawString(dgv3M5, stringFont, textBrush, rectf, format);
                if (e.ColumnIndex == 6) e.Graphics.DrawString(dgv3M6, stringFont, textBrush, rectf, format);

                e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                e.Handled = true;
                textBrush.Dispose();
                stringFont.Dispose();
            }
            borderpen.Dispose();
            format.Dispose();
            drawBrush.Dispose();
        }

        /// <summary>
        /// Same header and row-number painting. The last row gets the background and border but no
        /// text, since total() computes nothing for this grid.
        /// </summary>
        private void DGV_voucher3_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGV_voucher3 == null) return;
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.Word;
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format.Alignment = StringAlignment.Center;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            int CellX = e.CellBounds.X;
            int CellY = e.CellBounds.Y;
            int CellWidth = e.CellBounds.Width;
            int CellHeight = e.CellBounds.Height;

            RectangleF rectf = new RectangleF(CellX, CellY + 5, CellWidth, CellHeight);
            Pen borderpen = new Pen(DGV_voucher3.GridColor, 1);
            for (int colI = -1; colI < DGV_voucher3.ColumnCount; colI++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == colI)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                    if (colI != -1) e.Graphics.DrawString(DGV_voucher3.Columns[colI].HeaderText, stringFont, drawBrush, rectf, format);
                    e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                    e.Handled = true;
                    drawBrush.Dispose();
                    stringFont.Dispose();
                }
            }

            for (int row = 0; row < DGV_voucher3.RowCount - 1; row++)
            {
                if (e.RowIndex == row && e.ColumnIndex == -1)
                {
                    System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                    System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((row + 1).ToString(), stringFont, textBrush, e.CellBounds, format);
                    e.Handled = true;
                    textBrush.Dispose();
                    stringFont.Dispose();
                }
            }

            if (e.RowIndex == DGV_voucher3.Rows.Count - 1)
            {
                System.Drawing.Font stringFont = new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold, GraphicsUnit.Point);
                System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                e.Graphics.DrawImage(Properties.Resources.ColuomBackGround, e.CellBounds);

                e.Graphics.DrawRectangle(borderpen, CellX, CellY, CellWidth, CellHeight);
                e.Handled = true;
                textBrush.Dispose();
                stringFont.Dispose();

            }
            borderpen.Dispose();
            format.Dispose();
            drawBrush.Dispose();
        }
        //*******************************[ End ( Header & RowHeader Draw Paint )]*******************************************
        #endregion Cell Paint

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refits all four grids after a tab switch, then rebuilds the header label from the
            // selected tab's caption and the current dates.
            resize_dgv(DGV_voucher);
            resize_dgv(DGV_voucher1);
            resize_dgv(DGV_voucher2);
            resize_dgv(DGV_voucher3);

            // Uses the same date rule as call_load_table, with the tab caption in place of the
            // fixed prefix.
            if (!selDate)
                lblCompanyName.Text = tabControl1.TabPages[tabControl1.SelectedIndex].Text + " من تاريخ " + Date1.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + " لغاية " + Date2.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
            else
                lblCompanyName.Text = tabControl1.TabPages[tabControl1.SelectedIndex].Text + " في يوم " + Date.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the inner tab refits every grid the same way as the outer tab handler,
            // without changing the label.
            resize_dgv(DGV_voucher);
            resize_dgv(DGV_voucher1);
            resize_dgv(DGV_voucher2);
            resize_dgv(DGV_voucher3);
        }

        private void DGV_voucher_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the column search window for the double-clicked column, passing the grid, the
            // column index and the current row. Any search window already open is found by name in
            // Application.OpenForms and closed first, so only one exists at a time.
            if (e.RowIndex == -1)
            {
                ALTENIX.frmColumnsSearch t = new ALTENIX.frmColumnsSearch();
                // enable_replace is set to 1 only for read-only columns.
                if (DGV_voucher.Columns[e.ColumnIndex].ReadOnly) t.enable_replace = 1;
                t.lblColName.Text = DGV_voucher.Columns[e.ColumnIndex].HeaderText;
                t.dgv = DGV_voucher;
                t.selectedRow = DGV_voucher.CurrentCell.RowIndex;
                t.col = e.ColumnIndex;
                Form check = Application.OpenForms["frmColumnsSearch"];
                if (check != null) check.Close();
                t.Show(this);
            }
        }

        private void DGV_voucher1_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same as DGV_voucher_ColumnHeaderMouseDoubleClick, applied to the details grid.
            if (e.RowIndex == -1)
            {
                ALTENIX.frmColumnsSearch t = new ALTENIX.frmColumnsSearch();
                if (DGV_voucher1.Columns[e.ColumnIndex].ReadOnly) t.enable_replace = 1;
                t.lblColName.Text = DGV_voucher1.Columns[e.ColumnIndex].HeaderText;
                t.dgv = DGV_voucher1;
                t.selectedRow = DGV_voucher1.CurrentCell.RowIndex;
                t.col = e.ColumnIndex;
                Form check = Application.OpenForms["frmColumnsSearch"];
                if (check != null) check.Close();
                t.Show(this);
            }
        }

        private void DGV_voucher2_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same as DGV_voucher_ColumnHeaderMouseDoubleClick, applied to the payment summary
            // grid; DGV_voucher3 has no such handler.
            if (e.RowIndex == -1)
            {
                ALTENIX.frmColumnsSearch t = new ALTENIX.frmColumnsSearch();
                if (DGV_voucher2.Columns[e.ColumnIndex].ReadOnly) t.enable_replace = 1;
                t.lblColName.Text = DGV_voucher2.Columns[e.ColumnIndex].HeaderText;
                t.dgv = DGV_voucher2;
                t.selectedRow = DGV_voucher2.CurrentCell.RowIndex;
                t.col = e.ColumnIndex;
                Form check = Application.OpenForms["frmColumnsSearch"];
                if (check != null) check.Close();
                t.Show(this);
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            // Shows the search settings dialog; when IsSelect is false the current filters and
            // grids stay unchanged.
            frmInvoiceSearchSet.get_InvoiceSearchSet.ShowDialog();
            if (!frmInvoiceSearchSet.get_InvoiceSearchSet.IsSelect) return;

            // Copies every filter from the dialog's controls into the fields that load_table
            // passes to the queries.
            InvoiceNo = frmInvoiceSearchSet.get_InvoiceSearchSet.txtInvoiceNo.Text;
            PosUser = frmInvoiceSearchSet.get_InvoiceSearchSet.txtUser.Text;
            CashCastID = frmInvoiceSearchSet.get_InvoiceSearchSet.txtAccID.Text;
            Date1 = frmInvoiceSearchSet.get_InvoiceSearchSet.dtpDateFrom.Value;
            Date2 = frmInvoiceSearchSet.get_InvoiceSearchSet.dtpDateTo.Value;
            Date = frmInvoiceSearchSet.get_InvoiceSearchSet.dtpDate.Value;
            IsCashPaySel = frmInvoiceSearchSet.get_InvoiceSearchSet.chkPayWay.Checked;
            IsCashPay = frmInvoiceSearchSet.get_InvoiceSearchSet.rdbCash.Checked;
            IsSalesel = frmInvoiceSearchSet.get_InvoiceSearchSet.chkSal.Checked;
            IsSale = frmInvoiceSearchSet.get_InvoiceSearchSet.rdbSale.Checked;
            InvoiceStatusSel = frmInvoiceSearchSet.get_InvoiceSearchSet.chkStatus.Checked;
            selPeriod = frmInvoiceSearchSet.get_InvoiceSearchSet.chkPeriod.Checked;
            selDate = frmInvoiceSearchSet.get_InvoiceSearchSet.chkDay.Checked;
            Ispodted = frmInvoiceSearchSet.get_InvoiceSearchSet.rdbPost.Checked;
            PrdID = frmInvoiceSearchSet.get_InvoiceSearchSet.txtPrdID.Text;
            // The format settings are read again, so the totals of this load use the current
            // values.
            pointDT = gen.owner;

            // Returns both tab controls to their first page before reloading; call_load_table then
            // writes the header label.
            tabControl1.SelectedIndex = 0;
            tabControl2.SelectedIndex = 0;
            call_load_table();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid on the visible tab with the header label as its title. The third
            // argument appends a suffix from 1 to 4 to the form's name, one per grid.
            if (tabControl1.SelectedIndex == 0)
            {
                ALTENIX.BL.PrintDGV.Print_DataGridView(DGV_voucher, lblCompanyName.Text, Name + "1");
            }
            if (tabControl1.SelectedIndex == 1)
            {
                ALTENIX.BL.PrintDGV.Print_DataGridView(DGV_voucher1, lblCompanyName.Text, Name + "2");
            }
            if (tabControl1.SelectedIndex == 2)
            {
                if (tabControl2.SelectedIndex == 0)
                {
                    ALTENIX.BL.PrintDGV.Print_DataGridView(DGV_voucher2, lblCompanyName.Text, Name + "3");
                }
                if (tabControl2.SelectedIndex == 1)
                {
                    ALTENIX.BL.PrintDGV.Print_DataGridView(DGV_voucher3, lblCompanyName.Text, Name + "4");
                }
            }
        }

        private void DGV_voucher_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the shared context menu on a right click, and nothing on an empty grid; the
            // other three grids use handlers of the same shape.
            if (DGV_voucher.Rows.Count == 0) return;
            if (e.Button == MouseButtons.Right)
            {
                // Control.MousePosition is in screen coordinates, which is what this overload of
                // Show expects.
                contextMenuStrip2.Show(Control.MousePosition);
            }
        }

        private void DGV_voucher1_MouseClick(object sender, MouseEventArgs e)
        {
            if (DGV_voucher1.Rows.Count == 0) return;
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip2.Show(Control.MousePosition);
            }
        }

        private void DGV_voucher2_MouseClick(object sender, MouseEventArgs e)
        {
            if (DGV_voucher2.Rows.Count == 0) return;
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip2.Show(Control.MousePosition);
            }
        }

        private void DGV_voucher3_MouseClick(object sender, MouseEventArgs e)
        {
            if (DGV_voucher3.Rows.Count == 0) return;
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip2.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// The menu item does not know which grid was clicked, so it picks the grid from the
        /// selected outer and inner tabs. That is the grid the menu was opened on, since only the
        /// visible grid can be clicked. gen.col_sum does the summing.
        /// </summary>
        private void btnSumCol_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                gen.col_sum(DGV_voucher);
            }
            if (tabControl1.SelectedIndex == 1)
            {
                gen.col_sum(DGV_voucher1);
            }
            if (tabControl1.SelectedIndex == 2)
            {
                if (tabControl2.SelectedIndex == 0)
                {
                    gen.col_sum(DGV_voucher2);
                }
                if (tabControl2.SelectedIndex == 1)
                {
                    gen.col_sum(DGV_voucher3);
                }
            }
        }

        /// <summary>
        /// A new export form is built on each click and given the visible grid and a fixed title;
        /// an empty grid returns without showing it. Once load_table has bound a grid it holds at
        /// least the appended totals row, so the empty case arises only while nothing has been
        /// bound.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.frmExportToExel exc = new ALTENIX.PL.frmExportToExel();
            if (tabControl1.SelectedIndex == 0)
            {
                if (DGV_voucher.Rows.Count == 0) return;
                // The wait cursor is set just before the modal export dialog opens.
                Cursor.Current = Cursors.WaitCursor;
                exc.dgv = DGV_voucher;
                exc.titl = "الفواتير";
                exc.ShowDialog();
            }
            if (tabControl1.SelectedIndex == 1)
            {
                if (DGV_voucher1.Rows.Count == 0) return;
                Cursor.Current = Cursors.WaitCursor;
                exc.dgv = DGV_voucher1;
                exc.titl = "الفواتير";
                exc.ShowDialog();
            }
            if (tabControl1.SelectedIndex == 2)
            {
                if (tabControl2.SelectedIndex == 0)
                {
                    if (DGV_voucher2.Rows.Count == 0) return;
                    Cursor.Current = Cursors.WaitCursor;
                    exc.dgv = DGV_voucher2;
                    exc.titl = "الفواتير";
                    exc.ShowDialog();
                }
                if (tabControl2.SelectedIndex == 1)
                {
                    if (DGV_voucher3.Rows.Count == 0) return;
                    Cursor.Current = Cursors.WaitCursor;
                    exc.dgv = DGV_voucher3;
                    exc.titl = "الفواتير";
                    exc.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reloads with the current filters and freshly read format settings, without opening the
        /// search dialog again.
        /// </summary>
        private void btnReload1_Click(object sender, EventArgs e)
        {
            pointDT = gen.owner;
            tabControl1.SelectedIndex = 0;
            tabControl2.SelectedIndex = 0;
            call_load_table();
        }
    }
}
