/*
 * Lists the report files (*.frx, names only) of the program's FastReport folder: select is 1
 * after OK or a double-click, and lstARReports' selected item is the chosen file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    /// <summary>
    /// Only file names go into the list, so a caller that needs the full path has to join the
    /// chosen name with the same FastReport folder under the application's base directory.
    /// </summary>
    public class frmPrintDialog : Form
    {
        public ListBox lstARReports = new ListBox();
        public Button btnOk = new Button();
        public Button btnCancel = new Button();
        /// <summary>
        /// select stays 0 when the dialog is closed by Cancel, Escape or the close box; Choose is
        /// the only code that sets it to 1.
        /// </summary>
        public int select = 0;

        public frmPrintDialog()
        {
            Name = "frmPrintDialog";
            Text = "التقارير Reports";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 330);
            Font = new Font("Tahoma", 10F);
            lstARReports.SetBounds(10, 10, 340, 265);
            // The folder is looked up under the application's base directory and not the working
            // directory, so the list does not change with where the program was started from.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FastReport");
            // Without the folder the list stays empty, and then OK and double-click do nothing
            // because Choose needs a selected item.
            if (Directory.Exists(dir))
                foreach (string file in Directory.GetFiles(dir, "*.frx"))
                    lstARReports.Items.Add(Path.GetFileName(file));
            lstARReports.DoubleClick += (s, e) => Choose();
            btnOk.SetBounds(70, 287, 100, 32);
            btnOk.Text = "موافق OK";
            btnOk.Click += (s, e) => Choose();
            btnCancel.SetBounds(190, 287, 100, 32);
            btnCancel.Text = "الغاء Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lstARReports, btnOk, btnCancel });
            // Enter runs the same Choose as OK, so with no item selected Enter leaves the dialog
            // open.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            BL.Gen.SetLayout(this);
        }

        void Choose()
        {
            if (lstARReports.SelectedItem == null)
                return;
            select = 1;
            Close();
        }
    }
}
