/*
 * Loads two editable grids and two option flags from a POS business object, lets the user edit
 * them, and writes them back on save. Load binds each grid to a DataTable with one blank row
 * appended. Double-clicks fill printer and report-file cells, and custom painting styles the
 * headers and the blank last row. Saving first checks the first column of both grids for
 * duplicates through the shared error flag, then writes the grid rows by position and the two
 * checkbox options. Separate buttons open a FastReport designer on the current row's report file
 * and a table setup dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ALTENIX;
using ALTENIX.PL;

namespace BrateTix.PL
{
    public partial class frmRestSettings : Form
    {
        /// <summary>
        /// Shared result of the duplicate checks; only chk_table_duplicate resets it, and
        /// btnOk_Click reads it after both checks have run.
        /// </summary>
        bool error = false;
        ALTENIX.BL.Gen gen = new ALTENIX.BL.Gen();
        ALTENIX.PL.frmTowBtn btn = new ALTENIX.PL.frmTowBtn();
        ALTENIX.PL.frmOK ok = new ALTENIX.PL.frmOK();
        ALTENIX.BL.POScls POS = new ALTENIX.BL.POScls();
        /// <summary>
        /// Data sources bound to the two grids in frmRestSettings_Load.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        /// <summary>
        /// One dialog reused for every report pick, so its Filter is set again on each use.
        /// </summary>
        OpenFileDialog dir = new OpenFileDialog();
        public frmRestSettings()
        {
            InitializeComponent();
            // DoubleBuffered is protected on Control, so reflection is used to switch it on for a
            // grid that is painted by hand in CellPainting; this reduces flicker.
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(DGV_Rpt_priter, true, null);
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(DGV_orderOption, true, null);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only turns off sorting on each column. Keeping rows in table order matters because the
        /// save loop uses each row's position as its key.
        /// </summary>
        void resize_dgv(DataGridView dgv)
        {
            if (dgv.ColumnCount == 0)
                return;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        void chk_table_duplicate(int colIndex)
        {
            // Cleared here and nowhere else, so this check must run before chk_table_duplicate1
            // for a clean result.
            error = false;
            string c;
            string d;
            for (int i = 0; i < DGV_Rpt_priter.Rows.Count; i++)
                for (int j = i + 1; j < DGV_Rpt_priter.Rows.Count; j++)
                {
                    c = DGV_Rpt_priter.Rows[i].Cells[colIndex].FormattedValue.ToString().Trim();
                    d = DGV_Rpt_priter.Rows[j].Cells[colIndex].FormattedValue.ToString().Trim();

                    if (c != string.Empty)
                    {
                        if (c == d && (i != j))
                        {
                            frmOK.get_Ok.lblText.Text = "التسمية  " + c + " مكررة في السطر " + (i + 1).ToString() + " والسطر-" + (j + 1).ToString();
                            frmOK.get_Ok.lblText.ForeColor = Color.Red;
                            frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                            frmOK.get_Ok.ShowDialog();
                            error = true;
                        }
                    }
                }
        }
        /// <summary>
        /// Same pairwise check as chk_table_duplicate on the order options grid, but it only ever
        /// sets the flag to true and never clears it.
        /// </summary>
        void chk_table_duplicate1(int colIndex)
        {
            string c;
            string d;
            for (int i = 0; i < DGV_orderOption.Rows.Count; i++)
                for (int j = i + 1; j < DGV_orderOption.Rows.Count; j++)
                {
                    c = DGV_orderOption.Rows[i].Cells[colIndex].FormattedValue.ToString().Trim();
                    d = DGV_orderOption.Rows[j].Cells[colIndex].FormattedValue.ToString().Trim();

                    if (c != string.Empty)
                    {
                        if (c == d && (i != j))
                        {
                            frmOK.get_Ok.lblText.Text = "نوع الطلب  " + c + " مكرر في السطر " + (i + 1).ToString() + " والسطر-" + (j + 1).ToString();
                            frmOK.get_Ok.lblText.ForeColor = Color.Red;
                            frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                            frmOK.get_Ok.ShowDialog();
                            error = true;
                        }
                    }
                }
        }
        /// <summary>
        /// Refuses the save when the user lookup's first row has true in its fifth column.
        /// Otherwise it commits pending edits, runs both duplicate checks, and saves in order:
        /// printer rows, order option rows, then the two flags, followed by a success dialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(gen.chech_admin_user(Properties.Settings.Default.CurrentUser).Rows[0][4].ToString()))
            {
                frmOK.get_Ok.lblText.Text = "خطأ أمني . لديكم صلاحية القراءة فقط ,راجع مدير النظام" + "\n" + "Security error. You have read-only permission, Call System Administrator";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else
            {
                //add grid data to tables
                DGV_Rpt_priter.EndEdit();
                // EndEdit pushes any cell still being edited into the grid, so the checks and the
                // save see the typed value.
                DGV_orderOption.EndEdit();
                chk_table_duplicate(0);
                chk_table_duplicate1(0);
                // Nothing is written if any duplicate was found; the user has already seen a
                // dialog for each one.
                if (error)
                    return;
                
                // Saves rows 0 through 99 by position, passing the row index as text for the first
                // argument. It relies on the grid holding at least 100 rows, including the blank
                // row appended at load. The fourth cell's formatted text goes through
                // Convert.ToBoolean, so it must read True or False.
                for (int i = 0; i < 100; i++)
                {
                    POS.updateAltenixRestPrinterAndReport(i.ToString(), DGV_Rpt_priter.Rows[i].Cells[0].FormattedValue.ToString(), 
                        DGV_Rpt_priter.Rows[i].Cells[1].FormattedValue.ToString(), DGV_Rpt_priter.Rows[i].Cells[2].FormattedValue.ToString(),
                        Convert.ToBoolean(DGV_Rpt_priter.Rows[i].Cells[3].FormattedValue.ToString()));
                }
                // Same positional save for rows 0 through 9 of the order options grid, with the
                // second cell converted to a boolean.
                for (int i = 0; i < 10; i++)
                {
                    POS.UpdateBrateTixOrderOptions(i.ToString(), DGV_orderOption.Rows[i].Cells[0].FormattedValue.ToString(), Convert.ToBoolean(DGV_orderOption.Rows[i].Cells[1].FormattedValue.ToString()));
                }
                POS.UpdateBrateTixRestOptions(chkPrintReport.Checked, chkShowOrder.Checked);
                frmOK.get_Ok.lblText.Text = "تم الحفظ بنجاح";
                frmOK.get_Ok.lblText.ForeColor = Color.Black;
                frmOK.get_Ok.lblText.BackColor = SystemColors.ButtonFace;
                frmOK.get_Ok.ShowDialog();
            }
        }

        /// <summary>
        /// Takes over painting of column headers, row headers and the last row. Column headers get
        /// the background image, centred header text shifted 5 pixels down, and a grid-colour
        /// border. The top-left corner cell (column -1) gets only the image and the border. Every
        /// row header except the last shows its 1-based number. Every cell of the last row gets
        /// only the image and a border, so its contents are not drawn. Example: 3 loaded rows plus
        /// the appended blank give RowCount 4; headers show 1, 2 and 3, and row 3 is drawn as a
        /// plain strip.
        /// </summary>
        private void DGV_Rpt_priter_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGV_Rpt_priter == null)
                return;

            StringFormat f = new StringFormat();
            f.Trimming = StringTrimming.Word;
            f.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            f.Alignment = StringAlignment.Center;
            SolidBrush b = new SolidBrush(Color.Black);
            int xpos, ypos;
            ypos = e.CellBounds.Y;
            xpos = e.CellBounds.X;
            int width = e.CellBounds.Width;
            int height = e.CellBounds.Height;
            RectangleF rect = new RectangleF(xpos, ypos + 5, width, height);
            Pen gridLine = new Pen(DGV_Rpt_priter.GridColor, 1);

            for (int i = -1; i < DGV_Rpt_priter.ColumnCount; i++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == i)
                {
                    Font font = new Font("Times New Roman", 11f, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                    if (i != -1)
                        e.Graphics.DrawString(DGV_Rpt_priter.Columns[i].HeaderText, font, b, rect, f);
                    e.Graphics.DrawRectangle(gridLine, xpos, ypos, width, height);
                    // Handled = true stops the grid from painting the cell's default look over
                    // what was just drawn.
                    e.Handled = true;
                    b.Dispose();
                    font.Dispose();
                }
            }
            // The upper bound RowCount - 1 leaves the last row's header to the branch below.
            for (int i = 0; i < DGV_Rpt_priter.RowCount - 1; i++)
            {
                if (e.RowIndex == i && e.ColumnIndex == -1)
                {
                    Font font = new Font("Times New Roman", 11f, FontStyle.Bold, GraphicsUnit.Point);
                    SolidBrush myBrushh = new SolidBrush(Color.Black);
                    e.Graphics.DrawImage(BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((i + 1).ToString(), font, myBrushh, e.CellBounds, f);
                    e.Handled = true;
                    myBrushh.Dispose();                
                    font.Dispose();
                }
            }
            // Matches every column of the last row, including its header cell, so the whole blank
            // row gets the same background.
            if (e.RowIndex == this.DGV_Rpt_priter.Rows.Count - 1)
            {
                Font font = new Font("Times New Roman", 11f, FontStyle.Bold, GraphicsUnit.Point);
                SolidBrush myBrushh = new SolidBrush(Color.Black);
                e.Graphics.DrawImage(BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                e.Graphics.DrawRectangle(gridLine, xpos, ypos, width, height);
                e.Handled = true;
                myBrushh.Dispose();
                font.Dispose();
            }
            gridLine.Dispose();
            f.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Header double-clicks only (RowIndex -1). Opens frmColumnsSearch bound to this grid, the
        /// clicked column and the current cell's row. A read-only column sets enable_replace to 1.
        /// </summary>
        private void DGV_Rpt_priter_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                ALTENIX.frmColumnsSearch frm = new ALTENIX.frmColumnsSearch();
                if (DGV_Rpt_priter.Columns[e.ColumnIndex].ReadOnly)
                    frm.enable_replace = 1;
                frm.lblColName.Text = DGV_Rpt_priter.Columns[e.ColumnIndex].HeaderText;
                frm.dgv = DGV_Rpt_priter;
                // Reads CurrentCell, so the grid needs a current cell when the header is
                // double-clicked.
                frm.selectedRow = DGV_Rpt_priter.CurrentCell.RowIndex;
                frm.col = e.ColumnIndex;
                // Any open form named frmColumnsSearch is closed first, so only one search window
                // stays open for this action.
                Form f = Application.OpenForms["frmColumnsSearch"];
                if (f != null)
                    f.Close();
                frm.Show(this);
            }
        }

        /// <summary>
        /// Each table gets one extra empty row before binding; the painting handlers treat the last
        /// grid row as that blank strip. The options table must return at least one row whose first
        /// two columns read True or False.
        /// </summary>
        private void frmRestSettings_Load(object sender, EventArgs e)
        {
            dt = POS.getAltenixRestPrinterAndReport();
            dt.Rows.Add();
            DGV_Rpt_priter.DataSource = dt;
            resize_dgv(DGV_Rpt_priter);
            dt1 = POS.getBrateTixOrderOptions();
            dt1.Rows.Add();
            DGV_orderOption.DataSource = dt1;
            resize_dgv(DGV_orderOption);

            DataTable dtOptions = POS.getBrateTixRestOptions();
            chkPrintReport.Checked = Convert.ToBoolean(dtOptions.Rows[0][0].ToString());
            chkShowOrder.Checked = Convert.ToBoolean(dtOptions.Rows[0][1].ToString());
        }

        /// <summary>
        /// Column 1 takes a printer from a picker dialog and column 2 takes a report file name. In
        /// both cases the value goes into the current row, not into e.RowIndex.
        /// </summary>
        private void DGV_Rpt_priter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == 1)
            {
                ALTENIX.PL.Stock.frmPosSelectPrinter frm = new ALTENIX.PL.Stock.frmPosSelectPrinter();
                frm.ShowDialog();
                // The picker reports a choice by setting select to 1; any other value leaves the
                // cell unchanged.
                if (frm.select == 1) //add prinetr to data grid
                {
                    // Ends any open edit first so that the edit's value cannot overwrite the
                    // chosen one.
                    DGV_Rpt_priter.EndEdit();
                    DGV_Rpt_priter.CurrentRow.Cells[1].Value = frm.cboLocalPrinters.Text;
                }
            }
            if (e.ColumnIndex == 2)
            {
                dir.Filter = " التقارير|*.frx";
                if (dir.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    DGV_Rpt_priter.EndEdit();
                    // Only the file name is kept; btnDesgin2_Click later looks for it under the
                    // application's FastReport folder, so the chosen file must sit there.
                    DGV_Rpt_priter.CurrentRow.Cells[2].Value = System.IO.Path.GetFileName(dir.FileName);
                }
            }
        }

        /// <summary>
        /// Same painting rules as DGV_Rpt_priter_CellPainting, applied to the order options grid.
        /// </summary>
        private void DGV_orderOption_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGV_orderOption == null)
                return;

            StringFormat f = new StringFormat();
            f.Trimming = StringTrimming.Word;
            f.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            f.Alignment = StringAlignment.Center;
            SolidBrush b = new SolidBrush(Color.Black);
            int xpos, ypos;
            ypos = e.CellBounds.Y;
            xpos = e.CellBounds.X;
            int width = e.CellBounds.Width;
            int height = e.CellBounds.Height;
            RectangleF rect = new RectangleF(xpos, ypos + 5, width, height);
            Pen gridLine = new Pen(DGV_orderOption.GridColor, 1);

            for (int i = -1; i < DGV_orderOption.ColumnCount; i++)
            {
                if (e.RowIndex < 0 && e.ColumnIndex == i)
                {
                    Font font = new Font("Times New Roman", 11f, FontStyle.Bold, GraphicsUnit.Point);
                    e.Graphics.DrawImage(BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                    if (i != -1)
                        e.Graphics.DrawString(DGV_orderOption.Columns[i].HeaderText, font, b, rect, f);
                    e.Graphics.DrawRectangle(gridLine, xpos, ypos, width, height);
                    e.Handled = true;
                    b.Dispose();
                    font.Dispose();
                }
            }
            for (int i = 0; i < DGV_orderOption.RowCount - 1; i++)
            {
                if (e.RowIndex == i && e.ColumnIndex == -1)
                {
                    Font font = new Font("Times New Roman", 11f, FontStyle.Bold, GraphicsUnit.Point);
                    SolidBrush myBrushh = new SolidBrush(Color.Black);
                    e.Graphics.DrawImage(BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                    e.Graphics.DrawString((i + 1).ToString(), font, myBrushh, e.CellBounds, f);
                    e.Handled = true;
                    myBrushh.Dispose();
                    font.Dispose();
                }
            }
            if (e.RowIndex == this.DGV_orderOption.Rows.Count - 1)
            {
                Font font = new Font("Times New Roman", 11f, FontStyle.Bold, GraphicsUnit.Point);
                SolidBrush myBrushh = new SolidBrush(Color.Black);
                e.Graphics.DrawImage(BrateTix.Properties.Resources.ColuomBackGround, e.CellBounds);
                e.Graphics.DrawRectangle(gridLine, xpos, ypos, width, height);
                e.Handled = true;
                myBrushh.Dispose();
                font.Dispose();
            }
            gridLine.Dispose();
            f.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Rebuilds FSDT as an empty table of string columns whose names carry Arabic and English
        /// labels. It has no rows, so the report designer sees the field list only.
        /// </summary>
        private void ConRptDatatable(DataTable FSDT)
        {
            FSDT.Rows.Clear();
            FSDT.Columns.Clear();
            FSDT.Columns.Add("اسم المنشأة عربي Company Name Arabic", typeof(string));
            FSDT.Columns.Add("اسم المنشأة انجليزي Company Name English", typeof(string));
            FSDT.Columns.Add("التلفون Tel", typeof(string));
            FSDT.Columns.Add("الفاكس Fax", typeof(string));
            FSDT.Columns.Add("العنوان عربي Adress Arabic", typeof(string));
            FSDT.Columns.Add("العنوان انجليزي Adress Engilish", typeof(string));
            FSDT.Columns.Add("صندوق البريد PoBox", typeof(string));
            FSDT.Columns.Add("الرقم الضريبي Tax No", typeof(string));
            
            FSDT.Columns.Add("شعار المنشأة Logo", typeof(string));
            FSDT.Columns.Add("المستخدم الحالي Current user", typeof(string));
            FSDT.Columns.Add("باركود السند Document Barcode", typeof(string));
            FSDT.Columns.Add("كيو ار كود QRCode", typeof(string));
            FSDT.Columns.Add("رقم الفاتورة Invoice No", typeof(string));
            FSDT.Columns.Add("التاريخ Date", typeof(string));
            FSDT.Columns.Add("ملاحظات Remarks", typeof(string));
            FSDT.Columns.Add("العميل Customer", typeof(string));
            FSDT.Columns.Add("رمز المادة PrdID", typeof(string));
            FSDT.Columns.Add("اسم المادة PrdName", typeof(string));
            FSDT.Columns.Add("السعر Price", typeof(string));
            FSDT.Columns.Add("الكمية Qty", typeof(string));
            FSDT.Columns.Add("القيمة Total", typeof(string));
            FSDT.Columns.Add("الضريبة Tax", typeof(string));
            FSDT.Columns.Add("مجموع كمي Qty Total", typeof(string));
            FSDT.Columns.Add("مجموع الضريبة Tax Total", typeof(string));
            FSDT.Columns.Add("المجموع SubTotal", typeof(string));
            FSDT.Columns.Add("اجمالي الحسم Descount Total", typeof(string));
            FSDT.Columns.Add("صافي الفاتورة Gen Total", typeof(string));
            FSDT.Columns.Add("المدفوع Cash Pay", typeof(string));
            FSDT.Columns.Add("الاعادة Cash Return", typeof(string));
            FSDT.Columns.Add("صافي المدفوع Cash Net", typeof(string));
            FSDT.Columns.Add("تلفون الحساب Acc Tel", typeof(string));
            FSDT.Columns.Add("الرقم الضريبي للحساب Acc Tax No", typeof(string));
            FSDT.Columns.Add("عنوان الحساب Acc Adress", typeof(string));
            FSDT.Columns.Add("ملاحظات الحساب Acc Remarks", typeof(string));
            FSDT.Columns.Add("1ملاحظات الحساب Acc Remarks1", typeof(string));
            FSDT.Columns.Add("العملة عربي Arabic Currency", typeof(string));
            FSDT.Columns.Add("العملة انجليزي English Currency", typeof(string));
            FSDT.Columns.Add("حالة الطلب Order status", typeof(string));
            FSDT.Columns.Add("الطاولة Table", typeof(string));
            FSDT.Columns.Add("ملاحظات الطلب Order Remarks", typeof(string));
        }
        /// <summary>
        /// Opens the FastReport designer on the current row's report file, with the column list
        /// from ConRptDatatable registered under the name ALTENIX. Focusing the grid first moves
        /// focus off the button onto the grid.
        /// </summary>
        private void btnDesgin2_Click(object sender, EventArgs e)
        {
            DGV_Rpt_priter.Focus();
            DataTable dtRpt = new DataTable();
            ConRptDatatable(dtRpt);

            try
            {
                // The read-only check sits inside the try, so a failure in the user lookup also
                // ends in the cannot-open dialog.
                if (Convert.ToBoolean(gen.chech_admin_user(Properties.Settings.Default.CurrentUser).Rows[0][4].ToString()))
                {
                    frmOK.get_Ok.lblText.Text = "خطأ أمني . لديكم صلاحية القراءة فقط ,راجع مدير النظام" + "\n" + "Security error. You have read-only permission, Call System Administrator";
                    frmOK.get_Ok.lblText.ForeColor = Color.Red;
                    frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                    frmOK.get_Ok.ShowDialog();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                FastReport.Report rpt = new FastReport.Report();
                // The path is the application base directory plus FastReport plus the file name
                // stored in column 2. An empty or missing file throws, and the catch below reports
                // it.
                rpt.Load(System.AppDomain.CurrentDomain.BaseDirectory + "\\FastReport\\" + DGV_Rpt_priter.CurrentRow.Cells[2].FormattedValue.ToString());
                rpt.RegisterData(dtRpt, "ALTENIX");
                rpt.Design();
            }
            catch
            {
                frmOK.get_Ok.lblText.Text = "تعذر فتح ملف التقارير";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Opens the table setup dialog modally; this form does nothing with its result.
        /// </summary>
        private void btnStor_Click(object sender, EventArgs e)
        {
            frmTableSetup frm = new frmTableSetup();
            frm.ShowDialog();
        }


    }
}
