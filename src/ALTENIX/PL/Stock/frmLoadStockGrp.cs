/*
 * Lists the stock items, each with a check box, to add the checked ones: dataGridView1 [0] check,
 * [1] item id, [2] item name. get_LoadStockGrp keeps one instance (new after dispose); each time
 * it shows, the list is read again with nothing checked.
 */
namespace ALTENIX.PL.Stock
{
    public class frmLoadStockGrp : frmPickList
    {
        private static frmLoadStockGrp frm;
        public static frmLoadStockGrp get_LoadStockGrp
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                    frm = new frmLoadStockGrp();
                return frm;
            }
        }

        public frmLoadStockGrp()
            : base("frmLoadStockGrp", "المواد Stock items", new string[0], false, t => new BL.Stor().getStockItems())
        {
            dataGridView1.ReadOnly = false;
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                    dataGridView1.Columns[1].ReadOnly = dataGridView1.Columns[2].ReadOnly = true;
            };
        }
    }
}
