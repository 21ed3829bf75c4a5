/*
 * Shared reads and helpers of every screen: the company row and logo, the user's read-only flag,
 * the barcode of a voucher, the layout of the shared dialogs for the POS language, the sum of a
 * grid column and the attachments filed under a document.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace ALTENIX.BL
{
    class Gen
    {
        DL.DataAccessLayer DAL = new DL.DataAccessLayer();

        /// <summary>
        /// The company row: [0] name ar, [1] name en, [2] tel, [15] tax no, [18] money decimals as
        /// "00", [19] quantity decimals as "000".
        /// </summary>
        public DataTable owner
        {
            get
            {
                return DAL.SelectData("SELECT name_ar, name_en, tel, mobile, fax, email, website, address_ar, address_en, city, country, po_box, commercial_no, currency_ar, currency_en, tax_no, tax_percent, remarks, money_decimals, qty_decimals FROM company ORDER BY id LIMIT 1");
            }
        }

        public DataTable logo
        {
            get { return DAL.SelectData("SELECT logo FROM company ORDER BY id LIMIT 1"); }
        }

        /// <summary>The user of that name: [4] read-only, [5] system administrator.</summary>
        public DataTable chech_admin_user(string user)
        {
            return DAL.SelectData("SELECT id, user_name, password, full_name, read_only, sys_admin FROM users WHERE user_name = @user",
                new NpgsqlParameter("@user", user));
        }

        /// <summary>
        /// [0][0] the 12-digit barcode of a voucher: the one it was given before, else a new one.
        /// </summary>
        public DataTable generateVoucherBarcode(string voucher)
        {
            DAL.ExecuteCommand("INSERT INTO voucher_barcode (voucher) VALUES (@voucher) ON CONFLICT (voucher) DO NOTHING",
                new NpgsqlParameter("@voucher", voucher));
            return DAL.SelectData("SELECT barcode FROM voucher_barcode WHERE voucher = @voucher",
                new NpgsqlParameter("@voucher", voucher));
        }

        /// <summary>Lays the shared dialogs out for the POS language: right to left unless "en".</summary>
        public void setLangFromPos()
        {
            foreach (Form f in new Form[] { PL.frmOK.get_Ok, PL.frmTowBtn.get_TowBtn, PL.frmLoading.get_frmLoading })
                SetLayout(f);
        }

        public static void SetLayout(Form f)
        {
            bool ar = BrateTix.Properties.Settings.Default.language != "en";
            f.RightToLeft = ar ? RightToLeft.Yes : RightToLeft.No;
            f.RightToLeftLayout = ar;
        }

        /// <summary>
        /// Sums the numbers of the grid's current column over its selected rows, leaving out its last
        /// row (the totals row of the lists), and shows the sum.
        /// </summary>
        public void col_sum(DataGridView dgv)
        {
            if (dgv.CurrentCell == null)
                return;
            decimal sum = 0, num;
            foreach (DataGridViewRow r in dgv.SelectedRows)
                if (r.Index < dgv.Rows.Count - 1 && decimal.TryParse(Convert.ToString(r.Cells[dgv.CurrentCell.ColumnIndex].Value), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out num))
                    sum += num;
            PL.frmOK.get_Ok.lblText.Text = dgv.Columns[dgv.CurrentCell.ColumnIndex].HeaderText + "\n" + sum.ToString("#,0.##", System.Globalization.CultureInfo.InvariantCulture);
            PL.frmOK.get_Ok.lblText.ForeColor = System.Drawing.Color.Black;
            PL.frmOK.get_Ok.lblText.BackColor = System.Drawing.SystemColors.ButtonFace;
            PL.frmOK.get_Ok.ShowDialog();
        }

        /// <summary>[0][0] the cash voucher whose attachment is filed under that document, else no rows.</summary>
        public DataTable get_cash_Attach(string doc)
        {
            return DAL.SelectData("SELECT voucher_id FROM attachment WHERE voucher = 'Cash' AND doc = @doc LIMIT 1", new NpgsqlParameter("@doc", doc));
        }

        /// <summary>[0][0] the open cheque whose attachment is filed under that document, else no rows.</summary>
        public DataTable get_open_chic_Attach(string doc)
        {
            return DAL.SelectData("SELECT voucher_id FROM attachment WHERE voucher = 'OpenChic' AND doc = @doc LIMIT 1", new NpgsqlParameter("@doc", doc));
        }

        public void AddAttach(string voucher, string voucherID, string doc, string fileName, byte[] data)
        {
            DAL.ExecuteCommand("INSERT INTO attachment (voucher, voucher_id, doc, file_name, data) VALUES (@voucher, @id, @doc, @file, @data)",
                new NpgsqlParameter("@voucher", voucher), new NpgsqlParameter("@id", voucherID), new NpgsqlParameter("@doc", doc),
                new NpgsqlParameter("@file", fileName), new NpgsqlParameter("@data", data));
        }

        /// <summary>The attachments of one kind filed under a record, in the order added: [0] file name, [1] bytes.</summary>
        public DataTable getAttach(string voucher, string voucherID)
        {
            return DAL.SelectData("SELECT file_name, data FROM attachment WHERE voucher = @voucher AND voucher_id = @id ORDER BY id",
                new NpgsqlParameter("@voucher", voucher), new NpgsqlParameter("@id", voucherID));
        }
    }
}
