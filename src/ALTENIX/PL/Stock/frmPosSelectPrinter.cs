/*
 * Picks one of the printers installed on this machine: select is 1 after OK, and cboLocalPrinters
 * holds the chosen printer's name.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ALTENIX.PL.Stock
{
    /// <summary>
    /// A modal printer picker: after it closes, the caller checks select and, when it is 1, takes
    /// the name from cboLocalPrinters.
    /// </summary>
    public class frmPosSelectPrinter : Form
    {
        public ComboBox cboLocalPrinters = new ComboBox();
        public Button btnOk = new Button();
        public Button btnCancel = new Button();
        /// <summary>
        /// Only OK sets it, and nothing in this class sets it back to 0, so a form shown again
        /// keeps an earlier 1.
        /// </summary>
        public int select = 0;

        public frmPosSelectPrinter()
        {
            Name = "frmPosSelectPrinter";
            Text = "اختيار الطابعة Select printer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 100);
            Font = new Font("Tahoma", 10F);
            cboLocalPrinters.SetBounds(10, 12, 340, 24);
            // DropDownList allows no typing, so the box holds an installed printer's name or
            // nothing.
            cboLocalPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            // The list is read once, when the form is built, so printers added later appear only
            // in a new instance.
            foreach (string printer in PrinterSettings.InstalledPrinters)
                cboLocalPrinters.Items.Add(printer);
            // With no printer installed nothing is selected, and OK then closes with select left
            // at 0.
            if (cboLocalPrinters.Items.Count > 0)
                cboLocalPrinters.SelectedIndex = 0;
            btnOk.SetBounds(70, 55, 100, 32);
            btnOk.Text = "موافق OK";
            btnOk.Click += (s, e) => { select = cboLocalPrinters.SelectedIndex >= 0 ? 1 : 0; Close(); };
            btnCancel.SetBounds(190, 55, 100, 32);
            btnCancel.Text = "الغاء Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { cboLocalPrinters, btnOk, btnCancel });
            // Enter presses OK and Esc presses Cancel, which closes without touching select.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            BL.Gen.SetLayout(this);
        }
    }
}
