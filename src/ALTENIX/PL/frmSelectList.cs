/*
 * A list to choose one row from: OK (or a double-click on a row of a read-only list) sets select
 * to 1 and closes, Cancel closes; select is 0 again each time the list shows. The lists of POS
 * groups, stock items and printer-and-report lines build on it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    public class frmSelectList : Form
    {
        public Button btnOk = new Button();
        public Button btnCancel = new Button();
        public int select = 0;
        DataGridView grid;

        protected void Build(DataGridView dgv, string title)
        {
            grid = dgv;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 400);
            Font = new Font("Tahoma", 10F);
            dgv.SetBounds(10, 10, 400, 335);
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = dgv.RowHeadersVisible = dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.BackgroundColor = Color.White;
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && dgv.ReadOnly) Choose(); };
            btnOk.SetBounds(100, 357, 100, 32);
            btnOk.Text = "موافق OK";
            btnOk.Click += (s, e) => Choose();
            btnCancel.SetBounds(220, 357, 100, 32);
            btnCancel.Text = "الغاء Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { dgv, btnOk, btnCancel });
            CancelButton = btnCancel;
            VisibleChanged += (s, e) => { if (Visible) select = 0; };
            BL.Gen.SetLayout(this);
        }

        void Choose()
        {
            grid.EndEdit();
            if (grid.CurrentRow == null)
                return;
            select = 1;
            Close();
        }
    }
}
