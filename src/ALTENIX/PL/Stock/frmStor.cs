/*
 * Picks one of the stores of ALTENIX.BL.Stor: select is 1 after OK or a double-click, and
 * dataGridView1's current row holds the chosen store ([0] store name).
 */
namespace ALTENIX.PL.Stock
{
    public class frmStor : frmPickList
    {
        public frmStor()
            : base("frmStor", "المخازن Stores", new[] { "المخزن Store" }, false, t => new BL.Stor().getStorList())
        {
        }
    }
}
