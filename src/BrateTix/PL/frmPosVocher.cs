/*
 * A saved POS invoice, opened from the invoice list: with IsFromSearch, SearchDoc is the invoice's
 * id, and the form shows its header and its lines, read only.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public class frmPosVocher : Form
    {
        public bool IsFromSearch = false;
        public string SearchDoc = "";
        public Label lblHeader = new Label { Dock = DockStyle.Top, Height = 70, Font = new Font("Tahoma", 11F, FontStyle.Bold) };
        public DataGridView dgvLines = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public frmPosVocher()
        {
            Name = "frmPosVocher";
            Text = "فاتورة نقطة البيع POS invoice";
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgvLines);
            Controls.Add(lblHeader);
            ALTENIX.BL.Gen.SetLayout(this);
            Load += (s, e) =>
            {
                if (!IsFromSearch) return;
                DataTable dt = new ALTENIX.BL.BRATETIXCls().getBrateTixInvoice(SearchDoc);
                if (dt.Rows.Count > 0)
                    lblHeader.Text = string.Format("رقم الفاتورة No: {0}   التاريخ Date: {1:yyyy/MM/dd HH:mm}   الكاشير Cashier: {2}\nالطاولة Table: {3}   {4}   {9}\nالضريبة Tax: {5}   الصافي Net: {6}   المدفوع Paid: {7}   الباقي Change: {8}",
                        dt.Rows[0].ItemArray);
                // Dropped, not hidden: Mono's Fill columns keep widths counted with the hidden ones.
                for (int i = 0; i < 10; i++)
                    dt.Columns.RemoveAt(0);
                dgvLines.DataSource = dt;
            };
        }
    }
}
