/*
 * Asks for a system administrator's name and password; POScls.superUser checks them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    /// <summary>
    /// The dialog collects the two texts and checks nothing itself; callers read txtUser and
    /// txtPassword after ShowDialog returns.
    /// </summary>
    public class frmSuperUser : Form
    {
        public TextBox txtUser = new TextBox();
        /// <summary>
        /// UseSystemPasswordChar shows the system's mask character in place of each typed
        /// character.
        /// </summary>
        public TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };
        /// <summary>
        /// Because each button carries a DialogResult, clicking it sets the form's DialogResult and
        /// closes a modal dialog without any Click handler.
        /// </summary>
        public Button btnOk = new Button { Text = "موافق OK", DialogResult = DialogResult.OK };
        public Button btnCancel = new Button { Text = "الغاء Cancel", DialogResult = DialogResult.Cancel };

        public frmSuperUser()
        {
            Name = "frmSuperUser";
            Text = "مدير النظام Administrator";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(340, 140);
            Font = new Font("Tahoma", 10F);
            Controls.Add(new Label { Text = "المستخدم User", Bounds = new Rectangle(10, 14, 120, 22) });
            Controls.Add(new Label { Text = "كلمة المرور Password", Bounds = new Rectangle(10, 50, 120, 22) });
            txtUser.SetBounds(140, 12, 190, 24);
            txtPassword.SetBounds(140, 48, 190, 24);
            btnOk.SetBounds(60, 92, 100, 32);
            btnCancel.SetBounds(180, 92, 100, 32);
            Controls.AddRange(new Control[] { txtUser, txtPassword, btnOk, btnCancel });
            // Enter acts as OK and Escape as Cancel, so the keys give the same DialogResult as the
            // buttons.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            BL.Gen.SetLayout(this);
        }
    }
}
