/*
 * Edits the point-of-sale settings. On load, values from the application settings store are copied
 * into this form's controls. The user then changes them, often through helper dialogs for
 * printers, reports, store and fonts. OK writes the controls back, saves the store and switches
 * the thread cultures to the chosen language. Until OK, edits live only in the controls, so Cancel
 * or Escape discards them; the report-directory browse and the restore-defaults button save at
 * once instead. Three design buttons open the FastReport designer on a chosen .frx file after a
 * read-only permission check through gen, and two buttons unpack bundled FastReport archives from
 * the program's resources.
 */
using System;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public partial class frmPosSetup : Form
    {

        /// <summary>
        /// All controls and event wiring come from InitializeComponent; no settings are read until
        /// the Load event runs.
        /// </summary>
        public frmPosSetup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Closes without touching the settings store, so every edit made since Load is dropped,
        /// except those already saved by the browse and restore-defaults buttons.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shared helper used for the permission lookups in the design and restore handlers and for
        /// applying the language after OK.
        /// </summary>
        ALTENIX.BL.Gen gen = new ALTENIX.BL.Gen();
        /// <summary>
        /// One file dialog reused by the .accdb browse and all three .frx pickers; each caller sets
        /// Filter before showing it, so the last folder and file carry over between uses.
        /// </summary>
        OpenFileDialog dir = new OpenFileDialog();
        /// <summary>
        /// Previews the product-button size: the sample button takes the typed width and height and
        /// is centred horizontally in its panel, keeping its current Y.
        /// </summary>
        private void btnSizePrev()
        {
            // Convert.ToInt32 throws on text that is not an integer; the key-up handlers reset
            // such text to "100" before calling here, and Load feeds it integers from the
            // settings.
            btnPrdTest.Size = new System.Drawing.Size(Convert.ToInt32(txtbtnWidth.Text), Convert.ToInt32(txtbtnHeight.Text));
            // Centring example: a 300-pixel-wide panel and a 100-pixel-wide button give X = (300 -
            // 100) / 2 = 100.
            btnPrdTest.Location = new System.Drawing.Point((pnlBtnSize.Width - btnPrdTest.Width) / 2, btnPrdTest.Location.Y);
        }
        /// <summary>
        /// Fills every control from the settings store, hides one tab page and selects the language
        /// radio button; this must run before the user edits anything, because OK writes the
        /// control values back unconditionally.
        /// </summary>
        private void frmPosSetup_Load(object sender, EventArgs e)
        {

            BringToFront();
            Focus();

            // With KeyPreview on, the form's KeyDown sees keys before the focused child control,
            // so Escape closes the form from any field.
            this.KeyPreview = true;
            // Printer and report names are shown in labels, not text boxes, so they can only
            // change through the picker dialogs.
            lblPOSRpt.Text = BrateTix.Properties.Settings.Default.PosRPT;
            lblRptPrinter.Text = BrateTix.Properties.Settings.Default.POSPrinter;
            txt27.Text = BrateTix.Properties.Settings.Default.txt27;
            txt27_1.Text = BrateTix.Properties.Settings.Default.txt27_1;
            // The two radio buttons are set as a pair from one boolean; OK stores only
            // rdbBarcodeQty.Checked, so the value choice is simply its negation.
            rdbBarcodeQty.Checked = BrateTix.Properties.Settings.Default.BarcodeQty;
            rdbBarcodeValue.Checked = !BrateTix.Properties.Settings.Default.BarcodeQty;
            btnStor.Text = BrateTix.Properties.Settings.Default.Stor;
            txtDir.Text = BrateTix.Properties.Settings.Default.ReporDir;
            chkAccessRpt.Checked = BrateTix.Properties.Settings.Default.chkAccessRpt;
            chkLogo.Checked = BrateTix.Properties.Settings.Default.chkLogo;
            chkTaxInvoice.Checked = BrateTix.Properties.Settings.Default.chkTaxInvoice;
            chkCastName.Checked = BrateTix.Properties.Settings.Default.chkCastName;
            chkTaxNo.Checked = BrateTix.Properties.Settings.Default.chkTaxNo;
            txtLogoWidth.Text = BrateTix.Properties.Settings.Default.txtLogoWidth.ToString();
            txtLogoHigh.Text = BrateTix.Properties.Settings.Default.txtLogoHigh.ToString();
            // Font settings are assigned directly to the read-only text boxes; the boxes display
            // the chosen font, and OK reads it back from their Font property.
            txtHeadrFont.Font = BrateTix.Properties.Settings.Default.txtHeadrFont;
            txtInvoiceFont.Font = BrateTix.Properties.Settings.Default.txtInvoiceFont;
            txtFoterFont.Font = BrateTix.Properties.Settings.Default.txtFoterFont;
            chkTel.Checked = BrateTix.Properties.Settings.Default.chkTel;
            lblMizanPrinter.Text = BrateTix.Properties.Settings.Default.MizanPrinter;
            // Integer settings become text here and are converted back with Convert.ToInt32 in OK,
            // so the two sides must stay integer-typed.
            lblBarcodeHeight.Text = BrateTix.Properties.Settings.Default.lblBarcodeHeight.ToString();
            lblBarcodeWeght.Text = BrateTix.Properties.Settings.Default.lblBarcodeWeght.ToString();
            txtLabelFont.Font = BrateTix.Properties.Settings.Default.txtLabelFont;
            lblFsExtraInvRpt.Text = BrateTix.Properties.Settings.Default.lblFsExtraInvRpt;
            chkPrintExtraRpt.Checked = BrateTix.Properties.Settings.Default.chkPrintExtraRpt;
            // Setting tabPage1's parent to a TabControl that is never placed on the form takes
            // that page out of tabControl1, so its tab is not shown; its controls are still loaded
            // above and saved by OK.
            TabControl t = new TabControl();
            tabPage1.Parent = t;
            tabControl1.Refresh();
           lblFSPosPrinter.Text = Properties.Settings.Default.lblFSPosPrinter;
            lblFSBarcodePrinter.Text = Properties.Settings.Default.lblFSBarcodePrinter;
            lblFSPosRpt.Text = Properties.Settings.Default.PosFastReport;
            lblFsMizanRpt.Text = Properties.Settings.Default.lblFsMizanRpt;
            chkShareOverInternet.Checked = Properties.Settings.Default.ActiveNetShare;
            chkShowImage.Checked = Properties.Settings.Default.ShowItemsImage;
            chkPnlPrd.Checked = Properties.Settings.Default.chkPnlPrd;
            chkTaxCol.Checked = Properties.Settings.Default.chkTaxCol;
            // The button-size boxes must be filled before btnSizePrev runs, since it parses them.
            txtbtnWidth.Text = Properties.Settings.Default.txtbtnWidth.ToString();
            txtbtnHeight.Text = Properties.Settings.Default.txtbtnHeight.ToString();

            btnSizePrev();
            // An empty language value counts as Arabic, matching the designer default where rdbArb
            // starts checked.
            if (Properties.Settings.Default.language == "ar" || Properties.Settings.Default.language == String.Empty)
                rdbArb.Checked = true;
            // Any value other than "ar", "en" or empty leaves the designer default, Arabic,
            // selected.
            if (Properties.Settings.Default.language == "en")
                rdbEn.Checked = true;
        }

        /// <summary>
        /// Escape closes the form the same way Cancel does, with nothing saved.
        /// </summary>
        private void frmPosSetup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Opens the report list dialog and, when the user confirmed (select == 1), copies the
        /// chosen report name into lblPOSRpt.
        /// </summary>
        private void btnSearchRpt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ALTENIX.PL.frmPrintDialog op = new ALTENIX.PL.frmPrintDialog();
            op.ShowDialog();
            // If the list has no selected item, SelectedItem is null and ToString throws; the
            // empty catch then leaves the label's text as it was.
            try
            {
                if (op.select == 1)
                    lblPOSRpt.Text = op.lstARReports.SelectedItem.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the printer picker and takes the printer name from its combo box only when the
        /// dialog reports select == 1; otherwise the label keeps its text.
        /// </summary>
        private void btnRptPrinter_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmPosSelectPrinter op = new ALTENIX.PL.Stock.frmPosSelectPrinter();
            op.ShowDialog();
            if (op.select == 1)
                lblRptPrinter.Text = op.cboLocalPrinters.Text;
        }

        /// <summary>
        /// Shows the store list and uses the first cell of the current grid row, as formatted text,
        /// as the button caption; OK later saves that caption as the Stor setting.
        /// </summary>
        private void btnStor_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmStor op = new ALTENIX.PL.Stock.frmStor();
            op.ShowDialog();
            if (op.select == 1)
                btnStor.Text = op.dataGridView1.CurrentRow.Cells[0].FormattedValue.ToString();
        }
        /// <summary>
        /// Writes every control back to the settings store, saves it once, then applies the chosen
        /// language to the current thread and passes it to the main form and gen.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Exactly one radio button is checked in their shared panel, so exactly one of these
            // two assignments runs.
            if (rdbArb.Checked)
                Properties.Settings.Default.language = "ar";
            if (rdbEn.Checked)
                Properties.Settings.Default.language = "en";

            BrateTix.Properties.Settings.Default.PosRPT = lblPOSRpt.Text;
            BrateTix.Properties.Settings.Default.POSPrinter = lblRptPrinter.Text;
            BrateTix.Properties.Settings.Default.txt27 = txt27.Text;
            BrateTix.Properties.Settings.Default.txt27_1 = txt27_1.Text;
            // The value option is not stored separately; BarcodeQty false means value mode.
            BrateTix.Properties.Settings.Default.BarcodeQty = rdbBarcodeQty.Checked;
            BrateTix.Properties.Settings.Default.Stor = btnStor.Text;
            BrateTix.Properties.Settings.Default.ReporDir = txtDir.Text;
            BrateTix.Properties.Settings.Default.chkAccessRpt = chkAccessRpt.Checked;
            BrateTix.Properties.Settings.Default.chkLogo = chkLogo.Checked;
            BrateTix.Properties.Settings.Default.chkTaxInvoice = chkTaxInvoice.Checked;
            BrateTix.Properties.Settings.Default.chkCastName = chkCastName.Checked;
            BrateTix.Properties.Settings.Default.chkTaxNo = chkTaxNo.Checked;
            // Convert.ToInt32 throws FormatException on non-integer text; the leave handlers
            // replace such text with "100" when the box loses focus.
            BrateTix.Properties.Settings.Default.txtLogoWidth = Convert.ToInt32(txtLogoWidth.Text);
            BrateTix.Properties.Settings.Default.txtLogoHigh = Convert.ToInt32(txtLogoHigh.Text);
            BrateTix.Properties.Settings.Default.txtHeadrFont = txtHeadrFont.Font;
            BrateTix.Properties.Settings.Default.txtInvoiceFont = txtInvoiceFont.Font;
            BrateTix.Properties.Settings.Default.txtFoterFont = txtFoterFont.Font;
            BrateTix.Properties.Settings.Default.chkTel = chkTel.Checked;
            BrateTix.Properties.Settings.Default.MizanPrinter = lblMizanPrinter.Text;
            BrateTix.Properties.Settings.Default.lblBarcodeHeight = Convert.ToInt32(lblBarcodeHeight.Text);
            BrateTix.Properties.Settings.Default.lblBarcodeWeght = Convert.ToInt32(lblBarcodeWeght.Text);
            BrateTix.Properties.Settings.Default.txtLabelFont = txtLabelFont.Font;
            BrateTix.Properties.Settings.Default.lblFSPosPrinter = lblFSPosPrinter.Text;
            BrateTix.Properties.Settings.Default.lblFSBarcodePrinter = lblFSBarcodePrinter.Text;
            Properties.Settings.Default.PosFastReport = lblFSPosRpt.Text;
            Properties.Settings.Default.lblFsMizanRpt = lblFsMizanRpt.Text;
            Properties.Settings.Default.ActiveNetShare = chkShareOverInternet.Checked;
            Properties.Settings.Default.ShowItemsImage = chkShowImage.Checked;
            Properties.Settings.Default.chkPnlPrd = chkPnlPrd.Checked;
            Properties.Settings.Default.chkTaxCol = chkTaxCol.Checked;
            Properties.Settings.Default.txtbtnWidth = Convert.ToInt32(txtbtnWidth.Text);
            Properties.Settings.Default.txtbtnHeight = Convert.ToInt32(txtbtnHeight.Text); 
            Properties.Settings.Default.lblFsExtraInvRpt = lblFsExtraInvRpt.Text;
            Properties.Settings.Default.chkPrintExtraRpt = chkPrintExtraRpt.Checked;
            // A single Save persists all the assignments above; if any conversion above throws,
            // this line is never reached and nothing from this click is saved.
            BrateTix.Properties.Settings.Default.Save();
            // Number and date formatting switches to the invariant culture regardless of language,
            // while only the UI culture follows the choice, for example "ar" or "en".
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(BrateTix.Properties.Settings.Default.language);
            // The language goes to the main form and to gen only after the settings are saved, so
            // both see the value that is now stored.
            BrateTix.PL.frmMain.get_main.PosLang = BrateTix.Properties.Settings.Default.language;
            gen.setLangFromPos();
            this.Close();
        }

        /// <summary>
        /// The two txt27 boxes fall back to "27" rather than the "100" used for the size boxes.
        /// </summary>
        private void txt27_Leave(object sender, EventArgs e)
        {
            chk_numiric(txt27);
        }
        /// <summary>
        /// Replaces the box's text with "27" when it does not parse as an int; for example "2a" or
        /// an empty box becomes "27", while "-5" is kept because it parses.
        /// </summary>
        private void chk_numiric(TextBox txt)
        {
            int num;
            bool isInt = int.TryParse(txt.Text, out num);
            if (isInt == false)
                txt.Text = "27";
        }
        private void txt27_1_Leave(object sender, EventArgs e)
        {
            chk_numiric(txt27_1);
        }

        /// <summary>
        /// Unlike the other fields, the chosen .accdb path is saved to the store at once, so it
        /// persists even if the form is then cancelled.
        /// </summary>
        private void btnBrowes_Click(object sender, EventArgs e)
        {
            // The display text before the pipe is the filter's label; only *.accdb files are
            // listed.
            dir.Filter = " التقارير|*.accdb";
            if (!(dir.ShowDialog() == DialogResult.Cancel))
            {

                // The full path is kept here, whereas the .frx pickers below keep only the file
                // name.
                txtDir.Text = dir.FileName;
                BrateTix.Properties.Settings.Default.ReporDir = txtDir.Text;
                BrateTix.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// The dialog opens on the current header font; Cancel leaves the box's font unchanged, and
        /// OK on the form is still needed to store it.
        /// </summary>
        private void btnHeaderFont_Click(object sender, EventArgs e)
        {
            fontDialog1.Font = txtHeadrFont.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                txtHeadrFont.Font = fontDialog1.Font;
            }
        }

        private void btnInvoiceFont_Click(object sender, EventArgs e)
        {
            fontDialog1.Font = txtInvoiceFont.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                txtInvoiceFont.Font = fontDialog1.Font;
            }
        }

        private void btnFooterFont_Click(object sender, EventArgs e)
        {
            fontDialog1.Font = txtFoterFont.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFoterFont.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Same picker as btnRptPrinter, but the result goes to lblMizanPrinter, saved as
        /// MizanPrinter.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmPosSelectPrinter op = new ALTENIX.PL.Stock.frmPosSelectPrinter();
            op.ShowDialog();
            if (op.select == 1)
                lblMizanPrinter.Text = op.cboLocalPrinters.Text;
        }

        private void txtLogoWidth_Leave(object sender, EventArgs e)
        {
            chk_LogoInt(txtLogoWidth);
        }
        /// <summary>
        /// Resets non-integer text to "100"; it is shared by the logo size, barcode size and
        /// product-button size boxes.
        /// </summary>
        private void chk_LogoInt(TextBox txt)
        {
            int num;
            bool isInt = int.TryParse(txt.Text, out num);
            // Example: clearing a box with Backspace leaves "", which fails to parse and becomes
            // "100".
            if (isInt == false)
                txt.Text = "100";
        }
        private void txtLogoHigh_Leave(object sender, EventArgs e)
        {
            chk_LogoInt(txtLogoHigh);
        }

        /// <summary>
        /// The barcode-size boxes use the logo fallback of "100" on leave, so OK always finds an
        /// integer there once focus has moved away.
        /// </summary>
        private void lblBarcodeHeight_Leave(object sender, EventArgs e)
        {
            chk_LogoInt(lblBarcodeHeight);
        }

        private void lblBarcodeWeght_Leave(object sender, EventArgs e)
        {
            chk_LogoInt(lblBarcodeWeght);
        }

        /// <summary>
        /// Opens the margin editor with PrinterNo 1 and a matching title; any result is handled
        /// inside that form, and nothing here reads it back.
        /// </summary>
        private void btnP1Margin_Click(object sender, EventArgs e)
        {
            frmPrinterMargin op = new frmPrinterMargin();
            op.PrinterNo = 1;
            op.lblTitle.Text = "اعداد هوامش طابعة الفواتير";
            op.ShowDialog();
        }

        /// <summary>
        /// Same editor as btnP1Margin_Click, distinguished only by PrinterNo 2 and its title text.
        /// </summary>
        private void btnP2Margin_Click(object sender, EventArgs e)
        {
            frmPrinterMargin op = new frmPrinterMargin();
            op.PrinterNo = 2;
            op.lblTitle.Text = "اعداد هوامش طابعة اللصاقات";
            op.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the other font buttons, for the label font box.
        /// </summary>
        private void btnLabelFont_Click(object sender, EventArgs e)
        {
            fontDialog1.Font = txtLabelFont.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                txtLabelFont.Font = fontDialog1.Font;
            }
        }

        /// <summary>
        /// Sets the FastReport invoice printer label; it is saved as lblFSPosPrinter on OK.
        /// </summary>
        private void btnRptPrinter1_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmPosSelectPrinter op = new ALTENIX.PL.Stock.frmPosSelectPrinter();
            op.ShowDialog();
            if (op.select == 1)
                lblFSPosPrinter.Text = op.cboLocalPrinters.Text;
        }

        /// <summary>
        /// Sets the FastReport barcode printer label; it is saved as lblFSBarcodePrinter on OK.
        /// </summary>
        private void btnRptPrinter2_Click(object sender, EventArgs e)
        {
            ALTENIX.PL.Stock.frmPosSelectPrinter op = new ALTENIX.PL.Stock.frmPosSelectPrinter();
            op.ShowDialog();
            if (op.select == 1)
                lblFSBarcodePrinter.Text = op.cboLocalPrinters.Text;
        }

        /// <summary>
        /// Picks the FastReport invoice layout; on OK it is saved as PosFastReport, and
        /// btnDesgin2_Click loads it.
        /// </summary>
        private void btnSearch37_Click(object sender, EventArgs e)
        {
            dir.Filter = " التقارير|*.frx";
            if (!(dir.ShowDialog() == DialogResult.Cancel))
            {

                // Only the file name is stored, and the design handlers rebuild the path under the
                // program's FastReport folder. A file picked from another folder is therefore
                // looked up there, not where it was chosen.
                lblFSPosRpt.Text = System.IO.Path.GetFileName(dir.FileName);

            }
        }

        /// <summary>
        /// Picks the layout used by btnDesgin3_Click and saved as lblFsMizanRpt.
        /// </summary>
        private void btnSearch38_Click(object sender, EventArgs e)
        {
            dir.Filter = " التقارير|*.frx";
            if (!(dir.ShowDialog() == DialogResult.Cancel))
            {

                lblFsMizanRpt.Text = System.IO.Path.GetFileName(dir.FileName);

            }
        }

        /// <summary>
        /// Opens the FastReport designer on the invoice layout named in lblFSPosRpt, fed with an
        /// empty table whose columns come from ConRptDatatable.
        /// </summary>
        private void btnDesgin2_Click(object sender, EventArgs e)
        {
            // The table has columns but no rows; it gives the designer a field list to bind to,
            // not data to preview.
            System.Data.DataTable dt = new System.Data.DataTable();
            ConRptDatatable(dt);
            try
            {
                // Column 4 of the first row returned for the current user is parsed as a boolean,
                // and true blocks design with a read-only message. An empty result or non-boolean
                // text throws, which lands in the catch and shows the open-failure message
                // instead.
                if  (Convert.ToBoolean(gen.chech_admin_user(BrateTix.Properties.Settings.Default.CurrentUser).Rows[0][4].ToString()))
                {

                    ALTENIX.PL.frmOK.get_Ok.lblText.Text = "خطأ أمني . لديكم صلاحية القراءة فقط ,راجع مدير النظام\nSecurity error. You have read-only permission, Call System Administrator";
                    ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                    ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                    ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                    return;
                }
                // The wait cursor covers loading the report file, which can take a moment.
                Cursor.Current = Cursors.WaitCursor;
                FastReport.Report fast = new FastReport.Report();
                // The path is the program's base directory plus the FastReport folder plus the
                // stored file name; a missing or unreadable file throws into the catch below.
                fast.Load(AppDomain.CurrentDomain.BaseDirectory + "\\FastReport\\" + lblFSPosRpt.Text);
                // The table is registered as the data source "ALTENIX"; the designer lists its
                // columns under that name.
                fast.RegisterData(dt, "ALTENIX");
                // Design shows the FastReport designer; saving inside it is up to the user and is
                // not handled here.
                fast.Design();
            }
            catch
            {
                // Every failure in the try, whether the permission lookup, the file load or the
                // designer, ends in this one generic message.
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "تعذر فتح ملف التقارير"; ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red; ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption; ALTENIX.PL.frmOK.get_Ok.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the field list shared by all three design buttons: it clears any existing rows
        /// and columns first, so a reused table always ends up with the same 40 columns in the same
        /// order.
        /// </summary>
        private void ConRptDatatable(System.Data.DataTable dt)
        {

            dt.Rows.Clear();
            dt.Columns.Clear();
            // Column names carry both Arabic and English text, and a report designed against this
            // table binds to these exact names, so renaming a column changes the field the
            // designer offers.
            dt.Columns.Add("اسم المنشأة عربي Company Name Arabic");
            dt.Columns.Add("اسم المنشأة انجليزي Company Name English");
            dt.Columns.Add("التلفون Tel");
            dt.Columns.Add("الفاكس Fax");
            dt.Columns.Add("العنوان عربي Adress Arabic");
            dt.Columns.Add("العنوان انجليزي Adress Engilish");
            dt.Columns.Add("صندوق البريد PoBox");
            dt.Columns.Add("الرقم الضريبي Tax No");
            // Columns added without a type default to string in DataTable; the explicit
            // typeof(string) on the logo, barcode and QR columns gives the same type.
            dt.Columns.Add("شعار المنشأة Logo", typeof(string));
            dt.Columns.Add("المستخدم الحالي Current user");
            dt.Columns.Add("باركود السند Document Barcode", typeof(string));
            dt.Columns.Add("كيو ار كود QRCode", typeof(string));
            dt.Columns.Add("رقم الفاتورة Invoice No");
            dt.Columns.Add("التاريخ Date");
            dt.Columns.Add("ملاحظات Remarks");
            dt.Columns.Add("العميل Customer");
            dt.Columns.Add("رمز المادة PrdID");
            dt.Columns.Add("اسم المادة PrdName");
            dt.Columns.Add("السعر Price");
            dt.Columns.Add("الكمية Qty");
            dt.Columns.Add("القيمة Total");
            dt.Columns.Add("الضريبة Tax");
            dt.Columns.Add("مجموع كمي Qty Total");
            dt.Columns.Add("مجموع الضريبة Tax Total");
            dt.Columns.Add("المجموع SubTotal");
            dt.Columns.Add("اجمالي الحسم Descount Total");
            dt.Columns.Add("صافي الفاتورة Gen Total");
            dt.Columns.Add("المدفوع Cash Pay");
            dt.Columns.Add("الاعادة Cash Return");
            dt.Columns.Add("صافي المدفوع Cash Net");
            dt.Columns.Add("تلفون الحساب Acc Tel");
            dt.Columns.Add("الرقم الضريبي للحساب Acc Tax No");
            dt.Columns.Add("عنوان الحساب Acc Adress");
            dt.Columns.Add("ملاحظات الحساب Acc Remarks");
            dt.Columns.Add("1ملاحظات الحساب Acc Remarks1");
            dt.Columns.Add("العملة عربي Arabic Currency");
            dt.Columns.Add("العملة انجليزي English Currency");
            dt.Columns.Add("حالة الطلب Order status");
            dt.Columns.Add("الطاولة Table");
            dt.Columns.Add("ملاحظات الطلب Order Remarks");
        }
        /// <summary>
        /// Same flow as btnDesgin2_Click, for the layout named in lblFsMizanRpt.
        /// </summary>
        private void btnDesgin3_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            ConRptDatatable(dt);
            try
            {
                if (Convert.ToBoolean(gen.chech_admin_user(BrateTix.Properties.Settings.Default.CurrentUser).Rows[0][4].ToString()))
                {
                    ALTENIX.PL.frmOK.get_Ok.lblText.Text = "خطأ أمني . لديكم صلاحية القراءة فقط ,راجع مدير النظام\nSecurity error. You have read-only permission, Call System Administrator";
                    ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                    ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                    ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                FastReport.Report fast = new FastReport.Report();
                fast.Load(AppDomain.CurrentDomain.BaseDirectory + "\\FastReport\\" + lblFsMizanRpt.Text);
                fast.RegisterData(dt, "ALTENIX");
                fast.Design();
            }
            catch
            {
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "تعذر فتح ملف التقارير";
                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red; ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption; ALTENIX.PL.frmOK.get_Ok.ShowDialog();
            }
        }

        /// <summary>
        /// Installs the bundled FastReport files. Each embedded archive is written to a zip beside
        /// the program and extracted there without overwriting existing files, so edited layouts
        /// survive. The library folder is then copied into the GAC_MSIL directory and the temporary
        /// files are removed.
        /// </summary>
        private void btnFastReprt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The resource bytes go to disk first because ZipFile.Read is given a file path here;
            // if this write or the extraction fails, nothing below runs and the exception leaves
            // the handler.
            System.IO.File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip", Properties.Resources.FastReport);
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip"))
            {
                foreach (Ionic.Zip.ZipEntry e2 in zip)
                {
                    // DoNotOverwrite leaves files already in the base directory untouched, which
                    // is what separates this handler from restore-defaults, where
                    // OverwriteSilently is used.
                    e2.Extract(AppDomain.CurrentDomain.BaseDirectory, Ionic.Zip.ExtractExistingFileAction.DoNotOverwrite);
                }
            }

            // The second archive is expected to unpack into an FSDLL folder, which the copy and
            // cleanup steps below rely on.
            System.IO.File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "FSDLL.zip", Properties.Resources.FSDLL);
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(AppDomain.CurrentDomain.BaseDirectory + "FSDLL.zip"))
            {
                foreach (Ionic.Zip.ZipEntry e2 in zip)
                {
                    e2.Extract(AppDomain.CurrentDomain.BaseDirectory, Ionic.Zip.ExtractExistingFileAction.DoNotOverwrite);
                }
            }
            try
            {
                // The copy target is a system folder, so it can fail for lack of rights; the empty
                // catch hides that failure, and the restart message is shown either way.
                CopyFilesRecursively(AppDomain.CurrentDomain.BaseDirectory + "\\FSDLL", @"C:\Windows\Microsoft.NET\assembly\GAC_MSIL");
            }
            catch { }
            try
            {
                // Each cleanup step has its own try, so a failure in one does not stop the others.
                if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "FSDLL.zip"))
                {
                    System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "FSDLL.zip");
                }
            }
            catch { }
            try
            {
                if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip"))
                {
                    System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip");
                }
            }
            catch { }
            try
            {
                // The read-only flag is cleared on the folder before a recursive delete.
                System.IO.DirectoryInfo dii = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\FSDLL");
                dii.Attributes = dii.Attributes & ~System.IO.FileAttributes.ReadOnly;
                dii.Delete(true);
            }
            catch { }
            // The message is shown whether or not the copy into the system folder succeeded.
            ALTENIX.PL.frmOK.get_Ok.lblText.Text = "يجب اعادة تشغيل البرنامج لاتمام الاجراء";
            ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Black;
            ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.ButtonFace;
            ALTENIX.PL.frmOK.get_Ok.ShowDialog();

        }

        /// <summary>
        /// Mirrors a directory tree: each folder and file path under sourcePath is rewritten by
        /// replacing the sourcePath text with targetPath, and existing files are overwritten.
        /// Example: "X\FSDLL\Lib\a.dll" with target "T" becomes "T\Lib\a.dll".
        /// </summary>
        private static void CopyFilesRecursively(string sourcePath, string targetPath)
        {
            //Now Create all of the directories
            foreach (string dirPath in System.IO.Directory.GetDirectories(sourcePath, "*", System.IO.SearchOption.AllDirectories))
            {
                // CreateDirectory does nothing when the folder already exists, so re-running the
                // install does not fail here.
                System.IO.Directory.CreateDirectory(dirPath.Replace(sourcePath, targetPath));
            }

            //Copy all the files
            foreach (string newPath in System.IO.Directory.GetFiles(sourcePath, "*.*", System.IO.SearchOption.AllDirectories))
            {
                // The third argument true overwrites files already present at the target.
                System.IO.File.Copy(newPath, newPath.Replace(sourcePath, targetPath), true);
            }
        }

        /// <summary>
        /// Restores the bundled default layouts. It runs the read-only check, a check for the
        /// installed library, and a confirmation, then extracts with overwrite and resets the two
        /// layout settings, saving at once. There is no try here, so a failed permission lookup
        /// throws out of the handler.
        /// </summary>
        private void btnResorDefult_Click(object sender, EventArgs e)
        {
            // Same permission rule as the design buttons: true in column 4 means read-only, and
            // the handler stops.
            if (Convert.ToBoolean(gen.chech_admin_user(BrateTix.Properties.Settings.Default.CurrentUser).Rows[0][4].ToString()))
            {
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "خطأ أمني . لديكم صلاحية القراءة فقط ,راجع مدير النظام\nSecurity error. You have read-only permission, Call System Administrator";
                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                return;
            }
            // Restoring requires the library to be present at this exact path; otherwise the user
            // is told to install it with the install button first.
            if (!System.IO.File.Exists(@"C:\\Windows\\Microsoft.NET\\assembly\\GAC_MSIL\\FastReport\\v4.0_2019.4.9.0__db7e5ce63278458c\\FastReport.dll"))
            {
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "ملفات الفاست ريبورت غير مثبتة يرجى تثبيتها بالنقر على زر تثبيت الفاست ريبورت";
                ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                return;
            }
            // The shared two-button dialog asks for confirmation, and only select == 1 continues;
            // any other result leaves files and settings untouched.
            ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.Text = "استعادة اعدادات تقارير الفاست ريبورت الافتراضية ؟";
            ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.BackColor = System.Drawing.SystemColors.ButtonFace;
            ALTENIX.PL.frmTowBtn.get_TowBtn.lblText.ForeColor = System.Drawing.Color.Black;
            ALTENIX.PL.frmTowBtn.get_TowBtn.ShowDialog();
            if (ALTENIX.PL.frmTowBtn.get_TowBtn.select != 1)
                return;


            Cursor.Current = Cursors.WaitCursor;
            System.IO.File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip", Properties.Resources.FastReport);
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip"))
            {
                foreach (Ionic.Zip.ZipEntry e2 in zip)
                {
                    // OverwriteSilently replaces any layouts the user edited with the bundled
                    // copies.
                    e2.Extract(AppDomain.CurrentDomain.BaseDirectory, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
            }
            try
            {
                if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip"))
                {
                    System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "FastReport.zip");
                }
            }
            catch { }

            // The two layout names are saved at once with Save, independent of the form's OK.
            Properties.Settings.Default.PosFastReport = "PosInvoice.frx";
            Properties.Settings.Default.lblFsMizanRpt = "ScaleBarcode.frx";
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs on every key release, so a non-integer entry, including an empty box, is replaced
        /// by "100" before the preview parses it.
        /// </summary>
        private void txtbtnHeight_KeyUp(object sender, KeyEventArgs e)
        {
            // This reset must come before btnSizePrev, because Convert.ToInt32 there throws on
            // non-integer text.
            chk_LogoInt(txtbtnHeight);
            btnSizePrev();
        }

        /// <summary>
        /// Same as txtbtnHeight_KeyUp for the width box.
        /// </summary>
        private void txtbtnWidth_KeyUp(object sender, KeyEventArgs e)
        {
            chk_LogoInt(txtbtnWidth);
            btnSizePrev();
        }

        /// <summary>
        /// Picks the extra invoice layout; only the file name is kept, saved as lblFsExtraInvRpt on
        /// OK.
        /// </summary>
        private void btnSearch39_Click(object sender, EventArgs e)
        {
            dir.Filter = " التقارير|*.frx";
            if (!(dir.ShowDialog() == DialogResult.Cancel))
            {

                lblFsExtraInvRpt.Text = System.IO.Path.GetFileName(dir.FileName);

            }
        }

        /// <summary>
        /// Same flow as btnDesgin2_Click, for the extra invoice layout in lblFsExtraInvRpt.
        /// </summary>
        private void btnDesgin4_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            ConRptDatatable(dt);
            try
            {
                if (Convert.ToBoolean(gen.chech_admin_user(BrateTix.Properties.Settings.Default.CurrentUser).Rows[0][4].ToString()))
                {

                    ALTENIX.PL.frmOK.get_Ok.lblText.Text = "خطأ أمني . لديكم صلاحية القراءة فقط ,راجع مدير النظام\nSecurity error. You have read-only permission, Call System Administrator";
                    ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red;
                    ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                    ALTENIX.PL.frmOK.get_Ok.ShowDialog();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                FastReport.Report fast = new FastReport.Report();
                // Like the other design handlers, a missing file throws here and is reported by
                // the generic message in the catch.
                fast.Load(AppDomain.CurrentDomain.BaseDirectory + "\\FastReport\\" + lblFsExtraInvRpt.Text);
                fast.RegisterData(dt, "ALTENIX");
                fast.Design();
            }
            catch
            {
                ALTENIX.PL.frmOK.get_Ok.lblText.Text = "تعذر فتح ملف التقارير"; ALTENIX.PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Red; ALTENIX.PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.GradientInactiveCaption; ALTENIX.PL.frmOK.get_Ok.ShowDialog();
            }
        }
    }
}
