/*
 * Picks one of the stores of ALTENIX.BL.Stor: select is 1 after OK or a double-click, and
 * dataGridView1's current row holds the chosen store ([0] store name).
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX.PL.Stock
{
    public class frmStor : Form
    {
        public DataGridView dataGridView1 = new DataGridView();
        public Button btnOk = new Button();
        public Button btnCancel = new Button();
        public int select = 0;

        public frmStor()
        {
            Name = "frmStor";
            Text = "المخازن Stores";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 330);
            Font = new Font("Tahoma", 10F);
            dataGridView1.SetBounds(10, 10, 340, 265);
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Columns.Add("name", "المخزن Store");
            foreach (DataRow r in new BL.Stor().getStorList().Rows)
                dataGridView1.Rows.Add(r[0]);
            dataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            btnOk.SetBounds(70, 287, 100, 32);
            btnOk.Text = "موافق OK";
            btnOk.Click += (s, e) => Choose();
            btnCancel.SetBounds(190, 287, 100, 32);
            btnCancel.Text = "الغاء Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { dataGridView1, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            BL.Gen.SetLayout(this);
        }

        void Choose()
        {
            if (dataGridView1.CurrentRow == null)
                return;
            select = 1;
            Close();
        }
    }
}
