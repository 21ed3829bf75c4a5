/*
 * Picks a tax type: [0] name.
 */
namespace ALTENIX.PL.Stock
{
    /// <summary>
    /// The list is not searched, so txtSearch stays hidden and tax_type is read again on each show.
    /// </summary>
    public class frmTaxType : frmPickList
    {
        public frmTaxType()
            : base("frmTaxType", "نوع الضريبة Tax type", new[] { "نوع الضريبة Tax type" }, false, t => new BL.Stor().tax_type)
        {
        }
    }
}
