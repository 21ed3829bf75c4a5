/*
 * Edits the four print margins of printer 1 or 2, chosen by PrinterNo before the form is shown.
 * Load copies the matching saved settings into the text boxes. Each box's Leave handler turns
 * non-numeric text into 20. OK writes the four values back to the same settings, persists them and
 * closes.
 */
using System;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public partial class frmPrinterMargin : Form
    {
        /// <summary>
        /// Must be set to 1 or 2 by the caller before the form is shown. Any other value leaves the
        /// boxes empty on load, and OK then closes without saving anything.
        /// </summary>
        public int PrinterNo = 0;
        public frmPrinterMargin()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPrinterMargin_Load(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Focus();
            // KeyPreview lets the form's KeyDown see Escape even while a text box has focus, so
            // Escape closes without saving from anywhere on the form.
            this.KeyPreview = true;

            if (this.PrinterNo == 1)
            {
                txtTop.Text = Properties.Settings.Default.p1Top.ToString();
                txtBatom.Text = Properties.Settings.Default.p1Batom.ToString();
                txtRight.Text = Properties.Settings.Default.p1Righet.ToString();
                txtLeft.Text = Properties.Settings.Default.P1Left.ToString();
            }
            if (this.PrinterNo == 2)
            {
                txtTop.Text = Properties.Settings.Default.p2Top.ToString();
                txtBatom.Text = Properties.Settings.Default.p2Batom.ToString();
                txtRight.Text = Properties.Settings.Default.p2Righet.ToString();
                txtLeft.Text = Properties.Settings.Default.P2Left.ToString();
            }
        }

        private void frmPrinterMargin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Each printer has its own four setting names. Save persists them so they survive a
            // restart; assignment alone changes only the in-memory values.
            if (this.PrinterNo == 1)
            {
                Properties.Settings.Default.p1Top = Convert.ToInt32(txtTop.Text);
                Properties.Settings.Default.p1Batom = Convert.ToInt32(txtBatom.Text);
                Properties.Settings.Default.p1Righet = Convert.ToInt32(txtRight.Text);
                Properties.Settings.Default.P1Left = Convert.ToInt32(txtLeft.Text);
                Properties.Settings.Default.Save();
            }
            if (this.PrinterNo == 2)
            {
                Properties.Settings.Default.p2Top = Convert.ToInt32(txtTop.Text);
                Properties.Settings.Default.p2Batom = Convert.ToInt32(txtBatom.Text);
                Properties.Settings.Default.p2Righet = Convert.ToInt32(txtRight.Text);
                Properties.Settings.Default.P2Left = Convert.ToInt32(txtLeft.Text);
                Properties.Settings.Default.Save();
            }
            this.Close();
        }

        /// <summary>
        /// Replaces any text that does not parse as an int, including empty text, with 20, so a box
        /// that has lost focus holds a number Convert.ToInt32 can read. Example: "1a" becomes "20",
        /// while "-5" stays as it is.
        /// </summary>
        private void chk_MarginInt(TextBox txt)
        {
            int margin;
            bool isInt = int.TryParse(txt.Text, out margin);
            if (isInt == false) txt.Text = "20";
        }

        private void txtTop_Leave(object sender, EventArgs e)
        {
            chk_MarginInt(txtTop);
        }

        private void txtBatom_Leave(object sender, EventArgs e)
        {
            chk_MarginInt(txtBatom);
        }

        private void txtRight_Leave(object sender, EventArgs e)
        {
            chk_MarginInt(txtRight);
        }

        private void txtLeft_Leave(object sender, EventArgs e)
        {
            chk_MarginInt(txtLeft);
        }
    }
}
