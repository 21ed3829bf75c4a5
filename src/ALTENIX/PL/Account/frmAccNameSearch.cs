/*
 * Searches the chart of accounts by id or part of the name: [0] id, [1] name. get_AccNameSearch
 * keeps one instance; callers set mode to 1 (pick an account) and may preset txtSearch.
 */
namespace ALTENIX.PL.Account
{
    public class frmAccNameSearch : frmPickList
    {
        public int mode = 0;

        private static frmAccNameSearch frm;
        public static frmAccNameSearch get_AccNameSearch
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                    frm = new frmAccNameSearch();
                return frm;
            }
        }

        public frmAccNameSearch()
            : base("frmAccNameSearch", "بحث الحسابات Accounts", new[] { "رقم الحساب Account no", "اسم الحساب Account name" }, true, new BL.records().Search_acc_name)
        {
        }
    }
}
