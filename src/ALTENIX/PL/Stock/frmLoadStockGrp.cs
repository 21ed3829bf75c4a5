/*
 * Lists the stock items, each with a check box, to add the checked ones: dataGridView1 [0] check,
 * [1] item id, [2] item name. get_LoadStockGrp keeps one instance (new after dispose); each time
 * it shows, the list is read again with nothing checked.
 */
using System.Windows.Forms;

namespace ALTENIX.PL.Stock
{
    public class frmLoadStockGrp : frmSelectList
    {
        public DataGridView dataGridView1 = new DataGridView();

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
        {
            Name = "frmLoadStockGrp";
            Build(dataGridView1, "المواد Stock items");
            dataGridView1.ReadOnly = false;
            VisibleChanged += (s, e) =>
            {
                if (!Visible)
                    return;
                dataGridView1.DataSource = new BL.Stor().getStockItems();
                dataGridView1.Columns[1].ReadOnly = dataGridView1.Columns[2].ReadOnly = true;
            };
        }
    }
}
