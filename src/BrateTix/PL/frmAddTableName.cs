/*
 * Asks for the name of a table or of a section (lblTitle says which). OK refuses an empty name or
 * one that another table (or section, when IsSeccModify) already has; otherwise select is true.
 * When IsTableEdit it renames the table of TableDt itself; the caller saves adds and section names.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ALTENIX.PL;

namespace BrateTix.PL
{
    public class frmAddTableName : Form
    {
        ALTENIX.BL.POScls POS = new ALTENIX.BL.POScls();
        public Label lblTitle = new Label();
        public TextBox txtTableName = new TextBox();
        public Button btnOk = new Button();
        public Button btnCancel = new Button();
        /// <summary>
        /// select is true only after OK has passed both checks; IsSeccModify chooses the section
        /// check, and IsTableEdit makes OK rename the table in TableDt.
        /// </summary>
        public bool IsTableModify, IsTableEdit, IsSeccModify, select;
        /// <summary>
        /// grpID is the id of the section being renamed, so that section's own current name is not
        /// counted as taken.
        /// </summary>
        public string grpID = "";
        /// <summary>
        /// With IsTableEdit, column 0 of TableDt's first row must hold the id of the table being
        /// renamed, because OK reads it both to compare and to update.
        /// </summary>
        public DataTable TableDt = new DataTable();

        public frmAddTableName()
        {
            Name = "frmAddTableName";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(380, 130);
            Font = new Font("Tahoma", 10F);
            lblTitle.SetBounds(10, 10, 360, 22);
            txtTableName.SetBounds(10, 38, 360, 24);
            btnOk.SetBounds(80, 85, 100, 32);
            btnOk.Text = "موافق OK";
            btnOk.Click += btnOk_Click;
            btnCancel.SetBounds(200, 85, 100, 32);
            btnCancel.Text = "الغاء Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblTitle, txtTableName, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ALTENIX.BL.Gen.SetLayout(this);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Trimming first makes a name of only spaces count as empty, and " Hall" is checked as
            // "Hall".
            string name = txtTableName.Text.Trim();
            bool used = false;
            if (IsSeccModify)
            {
                foreach (DataRow r in POS.getBrateTixTableGroup().Rows)
                    used |= r[1].ToString() == name && r[0].ToString() != grpID;
            }
            else
            {
                DataTable found = POS.getBrateTixTableNameByTableName(name);
                // A found table is not counted as a clash when editing and it is the table being
                // renamed, so saving an unchanged name passes; only the first found row is
                // compared.
                used = found.Rows.Count > 0 && !(IsTableEdit && found.Rows[0][0].ToString() == TableDt.Rows[0][0].ToString());
            }
            if (name == "" || used)
            {
                // frmOK.get_Ok is a shared message form, so its label text and colours are set
                // again before each showing.
                frmOK.get_Ok.lblText.Text = name == "" ? "يجب ادخال الاسم" + "\n" + "Enter a name" : "الاسم " + name + " مستخدم" + "\n" + "The name is already used";
                frmOK.get_Ok.lblText.ForeColor = Color.Red;
                frmOK.get_Ok.lblText.BackColor = SystemColors.GradientInactiveCaption;
                frmOK.get_Ok.ShowDialog();
                return;
            }
            // The trimmed name is written back so a caller that reads txtTableName after select
            // gets the text that was checked.
            txtTableName.Text = name;
            if (IsTableEdit)
                POS.UpdateBrateTixTableName(TableDt.Rows[0][0].ToString(), name);
            select = true;
            Close();
        }
    }
}
