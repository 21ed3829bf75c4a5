/*
 * Searches the cost centers by id or part of the name: [0] id, [1] name. get_Coast keeps one
 * instance; callers set mode to 1 (pick a cost center) and may preset txtSearch.
 */
namespace ALTENIX.PL.Account
{
    public class frmSearchCoast : frmPickList
    {
        public int mode = 0;

        private static frmSearchCoast frm;
        public static frmSearchCoast get_Coast
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                    frm = new frmSearchCoast();
                return frm;
            }
        }

        public frmSearchCoast()
            : base("frmSearchCoast", "مراكز الكلفة Cost centers", new[] { "الرقم No", "مركز الكلفة Cost center" }, true, new BL.Coast().get_coast_search)
        {
        }
    }
}
