/*
 * Edits the payment accounts offered when paying a voucher of kind Vocher and book Book (a POS
 * card: "POS" and the card id): [0] account id, [1] account name. Add picks an account from the
 * account search, Delete takes the current one off; each change is saved at once.
 */
using System.Windows.Forms;
using ALTENIX.PL.Account;

namespace ALTENIX.PL.Stock
{
    public class frmCashPayList : frmPickList
    {
        public string Vocher = "";
        public string Book = "";
        public Button btnAdd = new Button();
        public Button btnDelete = new Button();
        BL.VoucherSetting set = new BL.VoucherSetting();

        public frmCashPayList()
            : base("frmCashPayList", "حسابات الدفع Payment accounts", new[] { "رقم الحساب Account no", "اسم الحساب Account name" }, false, null)
        {
            load = t => set.GetCashPayMethodtoApplyPay(Vocher, Book);
            btnOk.Visible = false;
            AcceptButton = null;
            btnCancel.Text = "اغلاق Close";
            btnAdd.SetBounds(10, 346, 100, 32);
            btnAdd.Text = "اضافة Add";
            btnAdd.Click += (s, e) =>
            {
                frmAccNameSearch.get_AccNameSearch.mode = 1;
                frmAccNameSearch.get_AccNameSearch.ShowDialog();
                if (frmAccNameSearch.get_AccNameSearch.select == 1)
                    set.AddCashPayMethod(Vocher, Book, frmAccNameSearch.get_AccNameSearch.dataGridView1.CurrentRow.Cells[0].Value.ToString());
                Fill();
            };
            btnDelete.SetBounds(370, 346, 100, 32);
            btnDelete.Text = "حذف Delete";
            btnDelete.Click += (s, e) =>
            {
                if (dataGridView1.CurrentRow != null)
                    set.DeleteCashPayMethod(Vocher, Book, dataGridView1.CurrentRow.Cells[0].Value.ToString());
                Fill();
            };
            Controls.AddRange(new Control[] { btnAdd, btnDelete });
        }
    }
}
