/*
 * The small list dialogs pick a row from what load(txtSearch text) returns, read again each time
 * the dialog shows and as the text changes (the box is hidden where the list is not searched).
 * select is 1 after OK, Enter or a double-click, and dataGridView1's current row is the chosen one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    /// <summary>
    /// A subclass passes load to the base constructor, or sets the protected load in its own
    /// constructor before the dialog first shows.
    /// </summary>
    public class frmPickList : Form
    {
        public TextBox txtSearch = new TextBox();
        public DataGridView dataGridView1 = new DataGridView();
        public Button btnOk = new Button();
        public Button btnCancel = new Button();
        public int select = 0;
        /// <summary>
        /// Gets the search text (empty when the box is hidden) and returns the table to show; only
        /// Fill calls it.
        /// </summary>
        protected Func<string, DataTable> load;
        /// <summary>
        /// Replaces the first columns' header texts in order; columns past the end keep the table's
        /// names, and extra headers are ignored.
        /// </summary>
        readonly string[] headers;

        public frmPickList(string name, string title, string[] headers, bool search, Func<string, DataTable> load)
        {
            this.load = load;
            this.headers = headers;
            Name = name;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(480, 390);
            Font = new Font("Tahoma", 10F);
            txtSearch.SetBounds(10, 10, 460, 24);
            txtSearch.Visible = search;
            // Each keystroke runs the query again.
            txtSearch.TextChanged += (s, e) => Fill();
            // Without the box the grid moves up 34 and grows by 34, so it ends at 334 either way
            // (44+290, 10+324).
            dataGridView1.SetBounds(10, search ? 44 : 10, 460, search ? 290 : 324);
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = dataGridView1.AllowUserToDeleteRows = dataGridView1.MultiSelect = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // RowIndex is -1 on the header row, so a double-click on a header chooses nothing.
            dataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            // Handled keeps the grid from acting on Enter as well, so Choose reads the row that is
            // current when the key is pressed.
            dataGridView1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; Choose(); } };
            btnOk.SetBounds(130, 346, 100, 32);
            btnOk.Text = "موافق OK";
            btnOk.Click += (s, e) => Choose();
            btnCancel.SetBounds(250, 346, 100, 32);
            btnCancel.Text = "الغاء Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { txtSearch, dataGridView1, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Each show clears select and reads the list again, so a reused instance starts
            // afresh.
            VisibleChanged += (s, e) => { if (Visible) { select = 0; Fill(); } };
            BL.Gen.SetLayout(this);
        }

        protected void Fill()
        {
            // Binding a new table makes new columns, so the headers are set again after every
            // load.
            dataGridView1.DataSource = load(txtSearch.Text);
            for (int i = 0; i < headers.Length && i < dataGridView1.Columns.Count; i++)
                dataGridView1.Columns[i].HeaderText = headers[i];
        }

        void Choose()
        {
            // EndEdit commits a cell still being edited, such as a check box just ticked, before
            // the row is taken.
            dataGridView1.EndEdit();
            // On an empty list nothing happens: select stays 0 and the dialog stays open.
            if (dataGridView1.CurrentRow == null)
                return;
            select = 1;
            Close();
        }
    }
}
