/*
 * Maintains sections and the tables in them through the data object in `POS`. `createBtn` puts one
 * button per section row in the side panel. Clicking a button sets the shared `grpID`, then
 * `getTableCount` and `loadTable` refresh the counters and the list for that section. The toolbar
 * buttons add, rename and delete tables or rename the section through `POS`, then reload. Typing
 * in the search box replaces the list with matching tables and clears the section selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ALTENIX.BL;
using ALTENIX.PL;

namespace BrateTix.PL
{
    public partial class frmTableSetup : Form
    {
        POScls POS = new POScls();
        /// <summary>
        /// Id of the selected section. An empty value means no section is selected, and add and
        /// edit-section then refuse to act.
        /// </summary>
        string grpID = "";
        DataTable GrpDt = new DataTable();
        DataTable TableDt = new DataTable();
        /// <summary>
        /// `listID` and `listName` are parallel: index i in both belongs to the same section
        /// button. `createBtn` appends to them and never clears them.
        /// </summary>
        List<string> listID = new List<string>();
        List<string> listName = new List<string>();

        public frmTableSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the section buttons. Disposing a control removes it from `GrpPanel.Controls`,
        /// so the loop runs from the last index down and the indexes still to visit do not shift.
        /// Each button is the panel width minus 8 wide, for example 154 - 8 = 146, so it fits
        /// beside the border. Column 0 of each group row is the id and column 1 is the shown name.
        /// </summary>
        private void createBtn()
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int y = GrpPanel.Controls.Count - 1; y >= 0; y--)
            {
                GrpPanel.Controls[y].Dispose();
            }

            int btnWidth = GrpPanel.Width - 8;
            int btnHigh = 50;
            GrpDt = POS.getBrateTixTableGroup();

            for (int i = 0; i < GrpDt.Rows.Count; i++)
            {
                Button b = new Button();
                b.Cursor = Cursors.Hand;
                b.Size = new Size(btnWidth, btnHigh);
                b.Text = GrpDt.Rows[i][1].ToString();
                b.BackColor = Color.LimeGreen;
                b.ForeColor = Color.White;
                b.FlatStyle = FlatStyle.Standard;
                b.BackgroundImageLayout = ImageLayout.Stretch;
                GrpPanel.Controls.Add(b);
                listID.Add(GrpDt.Rows[i][0].ToString());
                listName.Add(b.Text);
                b.Click += new EventHandler(GrpClick);
            }
        }

        /// <summary>
        /// Finds the section by comparing button text with `listName`. The loop does not stop at
        /// the first match, so when several entries share that text, the last one sets `grpID`.
        /// </summary>
        void GrpClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Button b = (Button)sender;

            for (int i = 0; i < listName.Count; i++)
            {
                if (b.Text == listName[i])
                {
                    grpID = listID[i];
                    lblSecName.Text = listName[i];
                }
            }

            // Counters are refreshed before the list. Both read the `grpID` that was just set.
            getTableCount();
            loadTable();
        }

        /// <summary>
        /// Fills the list with the tables of `grpID`. Column 1 is the item text and column 2 is the
        /// image index into `imageList1`: 0 free, 1 busy, 2 reserved. Any exception is swallowed,
        /// so the list may stay partly filled or empty.
        /// </summary>
        private void loadTable()
        {
            #region

            try
            {
                prdPanel.Clear();
                TableDt = POS.getBrateTixTableName(grpID);
                int totalRows = TableDt.Rows.Count;
                if (totalRows > 0)
                {
                    for (int i = 0; i < totalRows; i++)
                    {
                        prdPanel.Items.Add(TableDt.Rows[i][1].ToString(), Convert.ToInt32(TableDt.Rows[i][2].ToString()));
                    }
                }
            }
            catch
            {
            }

            #endregion
        }

        /// <summary>
        /// Column 0 of row 0 holds the free count, column 1 busy, column 2 reserved and column 3
        /// the total. Section figures go to the bottom labels and overall figures to the toolbar
        /// boxes. This runs outside any try, so a result with no rows throws.
        /// </summary>
        private void getTableCount()
        {
            DataTable dtCount;

            // With no section selected, the section figures are queried with the id "500" instead
            // of an empty one.
            if (grpID != "")
                dtCount = POS.getTableCountStatus(grpID);
            else
                dtCount = POS.getTableCountStatus("500");

            // An empty id asks for the figures over all sections.
            DataTable dtTotal = POS.getTableCountStatus("");

            lblFreeTable.Text = "الطاولات المتاحة " + dtCount.Rows[0][0].ToString();
            lblBusyTable.Text = "الطاولات المشغولة " + dtCount.Rows[0][1].ToString();
            lblResTable.Text = "الطاولات المحجوزة " + dtCount.Rows[0][2].ToString();
            lblTableTotal.Text = "العدد الكلي " + dtCount.Rows[0][3].ToString();

            lblFreeTable1.Text = "الطاولات المتاحة " + dtTotal.Rows[0][0].ToString();
            lblBusyTable1.Text = "الطاولات المشغولة " + dtTotal.Rows[0][1].ToString();
            lblResTable1.Text = "الطاولات المحجوزة " + dtTotal.Rows[0][2].ToString();
            lblTableTotal1.Text = "العدد الكلي " + dtTotal.Rows[0][3].ToString();
        }

        private void frmTableSetup_Load(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Focus();
            // `KeyPreview` lets the form's `KeyDown` see Escape even while a child control has
            // focus.
            this.KeyPreview = true;
            createBtn();
            getTableCount();
            // With the search box empty, the list is filled through the search query, and `grpID`
            // is reset to empty.
            SearchTableTable();
        }

        /// <summary>
        /// Needs a section. The table is only inserted when the dialog reports `select` as true,
        /// and then the list and the counters are reloaded.
        /// </summary>
        private void btnAddTable_Click(object sender, EventArgs e)
        {
            if (grpID == "")
            {
                frmOK.get_Ok.lblText.Text = "يجب اختيار القسم أولا";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else
            {
                frmAddTableName addTable = new frmAddTableName();
                addTable.lblTitle.Text = "اسم الطاولة الجديدة";
                addTable.Text = "اضافة طاولة جديدة الى " + lblSecName.Text;
                addTable.IsTableModify = true;
                addTable.IsTableEdit = false;
                addTable.ShowDialog();
                if (addTable.select)
                {
                    POS.AddBrateTixTableName(grpID, addTable.txtTableName.Text);
                    loadTable();
                    getTableCount();
                }
            }
        }

        /// <summary>
        /// Passes the dialog the current name and the row looked up by that name. When `select` is
        /// true, only the text of the list item is changed here and nothing is reloaded.
        /// </summary>
        private void btnModifyTableName_Click(object sender, EventArgs e)
        {
            if (prdPanel.SelectedItems.Count == 0)
            {
                frmOK.get_Ok.lblText.Text = "يجب اختيار الطاولة أولا";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else
            {
                frmAddTableName addTable = new frmAddTableName();
                addTable.lblTitle.Text = "تعديل اسم الطاولة";
                addTable.Text = "اسم الطاولة";
                addTable.IsTableModify = true;
                addTable.IsTableEdit = true;
                addTable.txtTableName.Text = prdPanel.SelectedItems[0].Text;
                addTable.TableDt = POS.getBrateTixTableNameByTableName(prdPanel.SelectedItems[0].Text);
                addTable.ShowDialog();

                if (addTable.select)
                {
                    prdPanel.SelectedItems[0].Text = addTable.txtTableName.Text;
                }
            }
        }

        /// <summary>
        /// After saving the new name, `createBtn` rebuilds the buttons so the new name is shown.
        /// `grpID` stays the same, so the section remains selected.
        /// </summary>
        private void btnEditSecName_Click(object sender, EventArgs e)
        {
            if (grpID == "")
            {
                frmOK.get_Ok.lblText.Text = "يجب اختيار القسم أولا";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else
            {
                frmAddTableName addTable = new frmAddTableName();
                addTable.grpID = grpID;
                addTable.lblTitle.Text = "اسم القسم";
                addTable.Text = "تعديل اسم القسم";
                addTable.txtTableName.Text = lblSecName.Text;
                addTable.IsSeccModify = true;
                addTable.ShowDialog();

                if (addTable.select)
                {
                    POS.UpdateBrateTixTableGroup(grpID, addTable.txtTableName.Text);
                    createBtn();
                    lblSecName.Text = addTable.txtTableName.Text;
                }
            }
        }

        private void frmTableSetup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Search results can span sections, so the section selection is cleared and the section
        /// labels are set to 0. The toolbar totals are left as they are. Exceptions are swallowed
        /// the same way as in `loadTable`.
        /// </summary>
        private void SearchTableTable()
        {
            grpID = "";
            lblSecName.Text = "";
            lblFreeTable.Text = "الطاولات المتاحة " + "0";
            lblBusyTable.Text = "الطاولات المشغولة " + "0";
            lblResTable.Text = "الطاولات المحجوزة " + "0";
            lblTableTotal.Text = "العدد الكلي " + "0";

            #region

            try
            {
                prdPanel.Clear();
                TableDt = POS.getBrateTixTableNameSearch(txtSearch.Text);
                int totalRows = TableDt.Rows.Count;
                if (totalRows > 0)
                {
                    for (int i = 0; i < totalRows; i++)
                    {
                        prdPanel.Items.Add(TableDt.Rows[i][1].ToString(), Convert.ToInt32(TableDt.Rows[i][2].ToString()));
                    }
                }
            }
            catch
            {
            }

            #endregion
        }

        /// <summary>
        /// Also bound to `toolStripLabel1.TextChanged`.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            SearchTableTable();
        }

        /// <summary>
        /// Checks run in this order: a table must be selected, its status must not be 1 (busy) or 2
        /// (reserved), and `chkTableToDelete` must return no rows. The status is read from row 0,
        /// column 2 of a search by the item text. Only after all checks pass does the two-button
        /// dialog ask for confirmation.
        /// </summary>
        private void btnDeleteTable_Click(object sender, EventArgs e)
        {
            if (prdPanel.SelectedItems.Count == 0)
            {
                frmOK.get_Ok.lblText.Text = "يجب تحديد طاولة أولاً";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else if (POS.getBrateTixTableNameSearch(prdPanel.SelectedItems[0].Text).Rows[0][2].ToString() == "1")
            {
                frmOK.get_Ok.lblText.Text = "الطاولة مشغولة حالياً";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else if (POS.getBrateTixTableNameSearch(prdPanel.SelectedItems[0].Text).Rows[0][2].ToString() == "2")
            {
                frmOK.get_Ok.lblText.Text = "الطاولة  مجوزة حالياً";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else if (POS.chkTableToDelete(prdPanel.SelectedItems[0].Text).Rows.Count > 0)
            {
                frmOK.get_Ok.lblText.Text = "تعذر حذف الطاولة لأنها مرتبطة بفاتورة أو أكثر";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
            }
            else
            {
                frmTowBtn.get_TowBtn.lblText.Text = "حذف الطاولة " + prdPanel.SelectedItems[0].Text + " ؟ ";
                frmTowBtn.get_TowBtn.lblText.BackColor = SystemColors.ButtonFace;
                frmTowBtn.get_TowBtn.lblText.ForeColor = Color.Black;
                frmTowBtn.get_TowBtn.ShowDialog();

                // A value of 1 in `select` means the user confirmed the delete.
                if (frmTowBtn.get_TowBtn.select == 1)
                {
                    POS.DeleteTable(prdPanel.SelectedItems[0].Text);
                    // Reloads whichever view is showing: the search results if the box has text,
                    // otherwise the current section.
                    if (txtSearch.Text != String.Empty)
                        SearchTableTable();
                    else
                        loadTable();

                    getTableCount();
                }
            }
        }
    }
}
