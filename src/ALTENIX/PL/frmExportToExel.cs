/*
 * Exports a grid to a file that a spreadsheet opens: CSV in UTF-8 with a byte order mark, holding
 * the title, the headers and the cells of the visible columns, at a path that the user picks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    /// <summary>
    /// The caller sets dgv and titl before Export runs; titl also gives the proposed file name.
    /// </summary>
    public class frmExportToExel : Form
    {
        public DataGridView dgv;
        public string titl = "";
        public TextBox txtPath = new TextBox();
        public Button btnBrowse = new Button { Text = "..." };
        public Button btnExport = new Button { Text = "تصدير Export" };

        public frmExportToExel()
        {
            Name = "frmExportToExel";
            Text = "تصدير الى اكسل Export to Excel";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(440, 90);
            Font = new Font("Tahoma", 10F);
            txtPath.SetBounds(10, 12, 370, 24);
            btnBrowse.SetBounds(390, 10, 40, 28);
            btnBrowse.Click += (s, e) =>
            {
                using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV|*.csv", FileName = titl + ".csv" })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        txtPath.Text = dlg.FileName;
            };
            btnExport.SetBounds(160, 50, 120, 32);
            btnExport.Click += (s, e) =>
            {
                // Only an empty path is refused; any other text is written as it stands, and
                // File.WriteAllText replaces a file already there.
                if (txtPath.Text == string.Empty) return;
                Export(txtPath.Text);
                Close();
            };
            Controls.AddRange(new Control[] { txtPath, btnBrowse, btnExport });
            AcceptButton = btnExport;
            BL.Gen.SetLayout(this);
        }

        void Export(string path)
        {
            // Visible columns in their on-screen order (DisplayIndex), so columns the user moved
            // are exported as seen.
            List<DataGridViewColumn> cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            // Every field is quoted and inner quotes are doubled: a"b becomes "a""b"; a null value
            // becomes "" because Convert.ToString gives an empty string.
            Func<object, string> field = v => "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"";
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(field(titl));
            csv.AppendLine(string.Join(",", cols.Select(c => field(c.HeaderText))));
            // Only the new-row placeholder is skipped; hidden rows are still exported, each cell
            // as displayed (FormattedValue), looked up by the column's Index.
            foreach (DataGridViewRow r in dgv.Rows)
                if (!r.IsNewRow)
                    csv.AppendLine(string.Join(",", cols.Select(c => field(r.Cells[c.Index].FormattedValue))));
            // UTF8Encoding(true) writes the byte order mark ahead of the text.
            File.WriteAllText(path, csv.ToString(), new UTF8Encoding(true));
        }
    }
}
