/*
 * Picks an item origin: [0] id, [1] name.
 */
namespace ALTENIX.PL.Stock
{
    public class frm_ItemOrigin : frmPickList
    {
        public frm_ItemOrigin()
            : base("frm_ItemOrigin", "المنشأ Item origin", new[] { "الرقم No", "المنشأ Origin" }, false, t => new BL.Stor().item_origin)
        {
        }
    }
}
