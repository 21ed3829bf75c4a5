/*
 * The shared yes/no dialog: the caller sets lblText and shows it; select is 1 after yes, 0 else.
 * get_TowBtn keeps one instance and makes a new one once it has been closed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    public class frmTowBtn : Form
    {
        public Label lblText = new Label();
        public Button btnYes = new Button();
        public Button btnNo = new Button();
        public int select = 0;

        /// <summary>
        /// A form shown with ShowDialog is hidden, not disposed, when it closes, so the same
        /// instance and its lblText are handed out again; after a form shown with Show is closed it
        /// is disposed, and the next get builds a new one.
        /// </summary>
        private static frmTowBtn frm;
        public static frmTowBtn get_TowBtn
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                    frm = new frmTowBtn();
                return frm;
            }
        }

        public frmTowBtn()
        {
            Name = "frmTowBtn";
            Text = "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 170);
            Font = new Font("Tahoma", 10F);
            lblText.SetBounds(10, 10, 400, 105);
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            btnYes.SetBounds(95, 125, 100, 34);
            btnYes.Text = "نعم Yes";
            btnYes.Click += (s, e) => { select = 1; Close(); };
            btnNo.SetBounds(225, 125, 100, 34);
            btnNo.Text = "لا No";
            btnNo.Click += (s, e) => { select = 0; Close(); };
            // Resetting select on every Shown makes a close by the window's close box report 0,
            // even when an earlier showing of this reused instance ended in yes.
            Shown += (s, e) => select = 0;
            Controls.Add(lblText);
            Controls.Add(btnYes);
            Controls.Add(btnNo);
            // Escape clicks No and so sets select to 0; there is no AcceptButton, so Enter goes to
            // whichever button has focus.
            CancelButton = btnNo;
            BL.Gen.SetLayout(this);
        }
    }
}
