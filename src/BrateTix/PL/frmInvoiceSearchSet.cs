/*
 * The search settings of the invoice list: invoice number, cashier, customer account, item, a
 * period or a day, cash or credit, sale or return, posted or not. A filter is on where its check
 * box is on or its text is not empty. IsSelect is true after OK, false after cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrateTix.PL
{
    /// <summary>
    /// The form filters nothing itself; a caller reads its public controls after it closes and
    /// IsSelect is true.
    /// </summary>
    public class frmInvoiceSearchSet : Form
    {
        public TextBox txtInvoiceNo = new TextBox(), txtUser = new TextBox(), txtAccID = new TextBox(), txtPrdID = new TextBox();
        public DateTimePicker dtpDateFrom = new DateTimePicker(), dtpDateTo = new DateTimePicker(), dtpDate = new DateTimePicker();
        public CheckBox chkPeriod = new CheckBox { Text = "الفترة من Period from" }, chkDay = new CheckBox { Text = "اليوم Day" };
        public CheckBox chkPayWay = new CheckBox { Text = "طريقة الدفع Payment" }, chkSal = new CheckBox { Text = "النوع Kind" }, chkStatus = new CheckBox { Text = "الحالة Status" };
        /// <summary>
        /// The first button of each pair starts checked, so a filter turned on without touching its
        /// pair means cash, sale or posted.
        /// </summary>
        public RadioButton rdbCash = new RadioButton { Text = "نقدي Cash", Checked = true }, rdbCredit = new RadioButton { Text = "آجل Credit" };
        public RadioButton rdbSale = new RadioButton { Text = "بيع Sale", Checked = true }, rdbReturn = new RadioButton { Text = "مرتجع Return" };
        public RadioButton rdbPost = new RadioButton { Text = "مرحلة Posted", Checked = true }, rdbNotPost = new RadioButton { Text = "غير مرحلة Not posted" };
        public Button btnOk = new Button { Text = "موافق OK" }, btnCancel = new Button { Text = "الغاء Cancel" };
        public bool IsSelect = false;

        /// <summary>
        /// One shared instance keeps its controls, so the settings from the last search are still
        /// there when the dialog is opened again, as long as that instance has not been disposed.
        /// </summary>
        private static frmInvoiceSearchSet frm;
        public static frmInvoiceSearchSet get_InvoiceSearchSet
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                    frm = new frmInvoiceSearchSet();
                return frm;
            }
        }

        public frmInvoiceSearchSet()
        {
            Name = "frmInvoiceSearchSet";
            Text = "اعدادات البحث Search settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(520, 360);
            Font = new Font("Tahoma", 10F);
            // y is the top of the next row; each row adds its step, so the rows stack down the
            // form.
            int y = 10;
            // The four text filters each get a label at the left and their box at x 220, one row
            // every 32 pixels: y 10, 42, 74 and 106, which leaves y at 138 for the period row.
            foreach (var pair in new Tuple<string, Control>[] {
                Tuple.Create("رقم الفاتورة Invoice no", (Control)txtInvoiceNo), Tuple.Create("الكاشير Cashier", (Control)txtUser),
                Tuple.Create("رقم العميل Customer account", (Control)txtAccID), Tuple.Create("رقم الصنف Item", (Control)txtPrdID) })
            {
                // The labels are created here and kept in no field, since nothing reads them
                // later.
                Controls.Add(new Label { Text = pair.Item1, Bounds = new Rectangle(10, y + 2, 200, 22) });
                pair.Item2.SetBounds(220, y, 290, 24);
                Controls.Add(pair.Item2);
                y += 32;
            }
            // Short shows the date alone, without the time.
            dtpDateFrom.Format = dtpDateTo.Format = dtpDate.Format = DateTimePickerFormat.Short;
            chkPeriod.SetBounds(10, y, 200, 24); dtpDateFrom.SetBounds(220, y, 140, 24); dtpDateTo.SetBounds(370, y, 140, 24);
            y += 32;
            chkDay.SetBounds(10, y, 200, 24); dtpDate.SetBounds(220, y, 140, 24);
            // A step of 36 rather than 32 leaves a wider gap before the radio rows: y goes from
            // 170 to 206.
            y += 36;
            foreach (var row in new[] { Tuple.Create(chkPayWay, rdbCash, rdbCredit), Tuple.Create(chkSal, rdbSale, rdbReturn), Tuple.Create(chkStatus, rdbPost, rdbNotPost) })
            {
                // Each radio pair sits in its own panel because radio buttons in one container
                // uncheck one another; without the panels, checking Credit would also clear Sale
                // and Posted.
                Panel group = new Panel { Bounds = new Rectangle(220, y, 290, 26) };
                // The check box is placed on the form itself, outside the panel, so it stays out
                // of that radio group.
                row.Item1.SetBounds(10, y, 200, 24);
                row.Item2.SetBounds(0, 0, 120, 24);
                row.Item3.SetBounds(120, 0, 170, 24);
                group.Controls.Add(row.Item2);
                group.Controls.Add(row.Item3);
                Controls.Add(row.Item1);
                Controls.Add(group);
                y += 32;
            }
            // After the three radio rows y is 302, so the buttons sit at 312, inside the 360-pixel
            // client height.
            btnOk.SetBounds(140, y + 10, 110, 34);
            btnOk.Click += (s, e) => { IsSelect = true; Close(); };
            btnCancel.SetBounds(270, y + 10, 110, 34);
            btnCancel.Click += (s, e) => Close();
            // IsSelect is reset each time the form is shown, so a close by the close box after an
            // earlier OK reports false.
            Shown += (s, e) => IsSelect = false;
            // The period and day controls were only positioned above; they are added to the form
            // here.
            Controls.AddRange(new Control[] { chkPeriod, dtpDateFrom, dtpDateTo, chkDay, dtpDate, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ALTENIX.BL.Gen.SetLayout(this);
        }
    }
}
