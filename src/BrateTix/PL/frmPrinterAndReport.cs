/*
 * Lists the named printer-and-report lines of the restaurant settings to choose one:
 * DGV_voucher [0] line name, [1] printer, [2] report, [3] active.
 */
using System.Data;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public class frmPrinterAndReport : ALTENIX.PL.frmSelectList
    {
        public DataGridView DGV_voucher = new DataGridView();

        public frmPrinterAndReport()
        {
            Name = "frmPrinterAndReport";
            Build(DGV_voucher, "الطابعات والتقارير Printers and reports");
            DataTable dt = new ALTENIX.BL.POScls().getAltenixRestPrinterAndReport();
            foreach (DataRow r in dt.Select())
                if (r[0].ToString() == "")
                    dt.Rows.Remove(r);
            DGV_voucher.DataSource = dt;
        }
    }
}
