/*
 * Attaches a file to a record: the user picks (or types) the file, OK stores it under
 * (Voucher, VoucherID, Doc) and closes. lblVoucher names the record.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    /// <summary>
    /// The caller sets Voucher, VoucherID and Doc before showing it; they are read at Load and on
    /// OK, not when the form is built.
    /// </summary>
    public class frmAddAttachToVoucher : Form
    {
        public Label lblVoucher = new Label();
        public TextBox txtFile = new TextBox();
        public Button btnBrowse = new Button();
        public Button btnOk = new Button();
        public Button btnCancel = new Button();
        public string VoucherID = "", Doc = "", Voucher = "";

        public frmAddAttachToVoucher()
        {
            Name = "frmAddAttachToVoucher";
            Text = "اضافة مرفق Add attachment";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 125);
            Font = new Font("Tahoma", 10F);
            lblVoucher.SetBounds(10, 10, 400, 22);
            txtFile.SetBounds(10, 40, 350, 24);
            btnBrowse.SetBounds(370, 39, 40, 26);
            btnBrowse.Text = "...";
            // The picked file only fills txtFile, and a typed path works just as well, since OK
            // reads the box.
            btnBrowse.Click += (s, e) =>
            {
                OpenFileDialog dir = new OpenFileDialog();
                if (dir.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dir.FileName;
            };
            btnOk.SetBounds(100, 82, 100, 32);
            btnOk.Text = "موافق OK";
            btnOk.Click += btnOk_Click;
            btnCancel.SetBounds(220, 82, 100, 32);
            btnCancel.Text = "الغاء Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblVoucher, txtFile, btnBrowse, btnOk, btnCancel });
            // There is no AcceptButton, so Enter does not store the file.
            CancelButton = btnCancel;
            // Set at Load rather than in the constructor, so fields filled in after construction
            // and before ShowDialog still show in the label.
            Load += (s, e) => lblVoucher.Text = Voucher + " " + VoucherID;
            BL.Gen.SetLayout(this);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // An empty or missing path returns at once and leaves the dialog open, with nothing
            // stored.
            if (!File.Exists(txtFile.Text))
                return;
            // Stores only the file name ("C:\scans\r1.jpg" gives "r1.jpg") and the whole file read
            // into memory as bytes.
            new BL.Gen().AddAttach(Voucher, VoucherID, Doc, Path.GetFileName(txtFile.Text), File.ReadAllBytes(txtFile.Text));
            Close();
        }
    }
}
