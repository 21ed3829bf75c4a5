/*
 * Lists the POS item groups in id order to choose one: dataGridView1 [0] group name.
 */
using System.Windows.Forms;

namespace ALTENIX.PL.Stock
{
    public class frmPosPrdGrp : frmSelectList
    {
        public DataGridView dataGridView1 = new DataGridView();

        public frmPosPrdGrp()
        {
            Name = "frmPosPrdGrp";
            Build(dataGridView1, "مجموعات نقطة البيع POS groups");
            dataGridView1.DataSource = new BL.POScls().getPOSPrdGrpNames();
        }
    }
}
