/*
 * Lists the POS item groups in id order to choose one: dataGridView1 [0] group name.
 */
namespace ALTENIX.PL.Stock
{
    public class frmPosPrdGrp : frmPickList
    {
        public frmPosPrdGrp()
            : base("frmPosPrdGrp", "مجموعات نقطة البيع POS groups", new[] { "المجموعة Group" }, false, t => new BL.POScls().getPOSPrdGrpNames())
        {
        }
    }
}
