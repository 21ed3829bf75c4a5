/*
 * Searches one column of a grid: each "next" finds the next row after selectedRow (wrapping round)
 * whose cell in col contains the typed text and makes it the current cell. "Replace" writes the
 * replace box into that cell, unless enable_replace is 1 (a read-only column).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX
{
    public class frmColumnsSearch : Form
    {
        public Label lblColName = new Label();
        public TextBox txtSearch = new TextBox();
        public TextBox txtReplace = new TextBox();
        public Button btnNext = new Button();
        public Button btnReplace = new Button();
        public DataGridView dgv;
        public int col;
        public int selectedRow;
        public int enable_replace = 0;

        public frmColumnsSearch()
        {
            Name = "frmColumnsSearch";
            Text = "بحث Search";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 120);
            Font = new Font("Tahoma", 9F);
            lblColName.SetBounds(10, 8, 310, 20);
            txtSearch.SetBounds(10, 32, 210, 22);
            btnNext.SetBounds(230, 30, 90, 26);
            btnNext.Text = "التالي Next";
            btnNext.Click += (s, e) => FindNext();
            txtReplace.SetBounds(10, 70, 210, 22);
            btnReplace.SetBounds(230, 68, 90, 26);
            btnReplace.Text = "استبدال Replace";
            btnReplace.Click += (s, e) => Replace();
            Controls.AddRange(new Control[] { lblColName, txtSearch, btnNext, txtReplace, btnReplace });
            AcceptButton = btnNext;
            BL.Gen.SetLayout(this);
            Load += (s, e) => txtReplace.Enabled = btnReplace.Enabled = enable_replace != 1;
        }

        /// <summary>Makes the next matching cell current; false when no row matches.</summary>
        public bool FindNext()
        {
            int count = dgv.Rows.Count;
            for (int i = 1; i <= count; i++)
            {
                int row = (selectedRow + i) % count;
                object value = dgv.Rows[row].Cells[col].Value;
                if (value != null && value.ToString().IndexOf(txtSearch.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    selectedRow = row;
                    dgv.CurrentCell = dgv.Rows[row].Cells[col];
                    return true;
                }
            }
            return false;
        }

        public void Replace()
        {
            if (enable_replace == 1)
                return;
            DataGridViewCell cell = dgv.Rows[selectedRow].Cells[col];
            if (cell.Value != null && cell.Value.ToString().IndexOf(txtSearch.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                cell.Value = txtReplace.Text;
            FindNext();
        }
    }
}
