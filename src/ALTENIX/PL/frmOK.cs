/*
 * The shared message dialog: the caller sets lblText (text and colours) and shows it; OK closes.
 * get_Ok keeps one instance and makes a new one once it has been closed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    public class frmOK : Form
    {
        public Label lblText = new Label();
        public Button btnOk = new Button();

        private static frmOK frm;
        public static frmOK get_Ok
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                    frm = new frmOK();
                return frm;
            }
        }

        public frmOK()
        {
            Name = "frmOK";
            Text = "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 170);
            Font = new Font("Tahoma", 10F);
            lblText.SetBounds(10, 10, 400, 105);
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            btnOk.SetBounds(160, 125, 100, 34);
            btnOk.Text = "موافق OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Click += (s, e) => Close();
            Controls.Add(lblText);
            Controls.Add(btnOk);
            AcceptButton = CancelButton = btnOk;
            BL.Gen.SetLayout(this);
        }
    }
}
