/*
 * Lists the named printer-and-report lines of the restaurant settings to choose one:
 * DGV_voucher [0] line name, [1] printer, [2] report, [3] active.
 */
using System.Data;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public class frmPrinterAndReport : ALTENIX.PL.frmPickList
    {
        public DataGridView DGV_voucher { get { return dataGridView1; } }

        public frmPrinterAndReport()
            : base("frmPrinterAndReport", "الطابعات والتقارير Printers and reports", new string[0], false, t => Named())
        {
        }

        static DataTable Named()
        {
            DataTable dt = new ALTENIX.BL.POScls().getAltenixRestPrinterAndReport();
            foreach (DataRow r in dt.Select())
                if (r[0].ToString() == "")
                    dt.Rows.Remove(r);
            return dt;
        }
    }
}
