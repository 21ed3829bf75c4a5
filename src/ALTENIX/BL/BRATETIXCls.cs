/*
 * BRATETIXCls: the queries of the screens that use it, over the tables of db/schema.sql.
 */
using System;
using System.Data;
using Npgsql;

namespace ALTENIX.BL
{
    class BRATETIXCls
    {
        DL.DataAccessLayer DAL = new DL.DataAccessLayer();

        /// <summary>
        /// The sale's view of the POS card of that user name: [0] id, [1] cash account, [2] its name,
        /// [3] tax percent, [4] prices include tax.
        /// </summary>
        public DataTable getBrateTixPosCard(string user)
        {
            return DAL.SelectData(@"SELECT u.id, u.cash_acc, COALESCE(a.acc_name, ''), u.tax_percent, u.price_inc_tax
FROM pos_user u LEFT JOIN accounts a ON a.id = u.cash_acc WHERE u.user_name = @user ORDER BY u.id LIMIT 1",
                new NpgsqlParameter("@user", user));
        }

        /// <summary>Saves an invoice and its lines in one statement: [0][0] its new number.</summary>
        public DataTable AddBrateTixInvoice(int userID, string userName, string table, bool isSale, bool isCash, string customer, string payAcc,
            decimal subTotal, decimal tax, decimal netTotal, decimal paid, decimal change,
            string[] itemIDs, string[] itemNames, decimal[] qtys, decimal[] prices, decimal[] totals)
        {
            return DAL.SelectData(@"WITH h AS (
  INSERT INTO pos_invoice (invoice_no, user_id, user_name, table_name, is_sale, is_cash, customer_acc, pay_acc, sub_total, tax, net_total, paid, change)
  VALUES ((SELECT COALESCE(MAX(invoice_no), 0) + 1 FROM pos_invoice), @userID, @userName, @table, @isSale, @isCash, @customer, @payAcc,
    @subTotal, @tax, @netTotal, @paid, @change)
  RETURNING id, invoice_no),
l AS (INSERT INTO pos_invoice_line (invoice_id, item_id, item_name, qty, price, total)
  SELECT h.id, x.item_id, x.item_name, x.qty, x.price, x.total FROM h, unnest(@itemIDs, @itemNames, @qtys, @prices, @totals) AS x (item_id, item_name, qty, price, total))
SELECT invoice_no FROM h",
                new NpgsqlParameter("@userID", userID), new NpgsqlParameter("@userName", userName), new NpgsqlParameter("@table", table),
                new NpgsqlParameter("@isSale", isSale), new NpgsqlParameter("@isCash", isCash), new NpgsqlParameter("@customer", customer),
                new NpgsqlParameter("@payAcc", payAcc), new NpgsqlParameter("@subTotal", subTotal), new NpgsqlParameter("@tax", tax),
                new NpgsqlParameter("@netTotal", netTotal), new NpgsqlParameter("@paid", paid), new NpgsqlParameter("@change", change),
                new NpgsqlParameter("@itemIDs", itemIDs), new NpgsqlParameter("@itemNames", itemNames), new NpgsqlParameter("@qtys", qtys),
                new NpgsqlParameter("@prices", prices), new NpgsqlParameter("@totals", totals));
        }

        /// <summary>
        /// One saved invoice by id, a row a line: [0]-[9] its number, date, cashier, table, kind and
        /// payment, tax, net, paid, change, customer; then item, name, quantity, price, amount.
        /// </summary>
        public DataTable getBrateTixInvoice(string id)
        {
            return DAL.SelectData(@"SELECT i.invoice_no, i.invoice_date, i.user_name, i.table_name,
  CASE WHEN i.is_sale THEN 'بيع Sale' ELSE 'مرتجع Return' END || ' - ' || CASE WHEN i.is_cash THEN 'نقدي Cash' ELSE 'آجل Credit' END,
  i.tax, i.net_total, i.paid, i.change, i.customer_acc,
  l.item_id AS ""الصنف Item"", l.item_name AS ""الاسم Name"", l.qty AS ""الكمية Qty"", l.price AS ""السعر Price"", l.total AS ""القيمة Amount""
FROM pos_invoice i JOIN pos_invoice_line l ON l.invoice_id = i.id WHERE i.id::text = @id ORDER BY l.id",
                new NpgsqlParameter("@id", id));
        }

        /// <summary>
        /// The WHERE clause of the invoice list, over pos_invoice i, with its 15 filters as
        /// parameters: a filter is on where its flag is set or its text is not empty.
        /// </summary>
        const string InvoiceFilter = @" WHERE (@no = '' OR i.invoice_no::text = @no)
  AND (NOT @period OR i.invoice_date::date BETWEEN @d1::date AND @d2::date)
  AND (NOT @day OR i.invoice_date::date = @d::date)
  AND (@user = '' OR i.user_name = @user)
  AND (NOT @paySel OR i.is_cash = @cash)
  AND (NOT @saleSel OR i.is_sale = @sale)
  AND (NOT @statusSel OR i.posted = @posted)
  AND (@cust = '' OR i.customer_acc = @cust)
  AND (@prd = '' OR EXISTS (SELECT 1 FROM pos_invoice_line f WHERE f.invoice_id = i.id AND f.item_id::text = @prd))";

        NpgsqlParameter[] InvoiceParams(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return new[] {
                new NpgsqlParameter("@no", InvoiceNo ?? ""), new NpgsqlParameter("@period", selPeriod),
                new NpgsqlParameter("@d1", Date1), new NpgsqlParameter("@d2", Date2), new NpgsqlParameter("@day", selDate),
                new NpgsqlParameter("@d", Date), new NpgsqlParameter("@user", PosUser ?? ""),
                new NpgsqlParameter("@paySel", IsCashPaySel), new NpgsqlParameter("@cash", IsCashPay),
                new NpgsqlParameter("@saleSel", IsSalesel), new NpgsqlParameter("@sale", IsSale),
                new NpgsqlParameter("@statusSel", InvoiceStatusSel), new NpgsqlParameter("@posted", Ispodted),
                new NpgsqlParameter("@cust", CashCastID ?? ""), new NpgsqlParameter("@prd", PrdID ?? "") };
        }

        /// <summary>One row an invoice: [7]-[13] amounts ([11] the quantity), [17] the id.</summary>
        public DataTable getBrateTixInvoiceHeaderList(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return DAL.SelectData(@"SELECT i.invoice_no AS ""رقم الفاتورة No"", to_char(i.invoice_date, 'YYYY/MM/DD HH24:MI') AS ""التاريخ Date"",
  i.user_name AS ""الكاشير Cashier"", i.table_name AS ""الطاولة Table"",
  CASE WHEN i.is_sale THEN 'بيع Sale' ELSE 'مرتجع Return' END AS ""النوع Kind"",
  CASE WHEN i.is_cash THEN 'نقدي Cash' ELSE 'آجل Credit' END AS ""الدفع Payment"",
  COALESCE(c.acc_name, '') AS ""العميل Customer"", i.sub_total AS ""الاجمالي Total"", i.discount AS ""الخصم Discount"",
  i.tax AS ""الضريبة Tax"", i.net_total AS ""الصافي Net"",
  (SELECT COALESCE(SUM(l.qty), 0) FROM pos_invoice_line l WHERE l.invoice_id = i.id) AS ""الكمية Qty"",
  i.paid AS ""المدفوع Paid"", i.change AS ""الباقي Change"", COALESCE(p.acc_name, '') AS ""حساب الدفع Pay account"",
  CASE WHEN i.posted THEN 'مرحلة Posted' ELSE 'غير مرحلة Not posted' END AS ""الحالة Status"",
  to_char(i.invoice_date, 'Day') AS ""اليوم Day"", i.id
FROM pos_invoice i LEFT JOIN accounts c ON c.id = i.customer_acc LEFT JOIN accounts p ON p.id = i.pay_acc" + InvoiceFilter + " ORDER BY i.invoice_no",
                InvoiceParams(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID));
        }

        /// <summary>The lines of those invoices: [2] quantity, [4] amount.</summary>
        public DataTable getBrateTixDetaleslist(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return DAL.SelectData(@"SELECT l.item_id AS ""الصنف Item"", l.item_name AS ""الاسم Name"", l.qty AS ""الكمية Qty"", l.price AS ""السعر Price"",
  l.total AS ""القيمة Amount"", i.invoice_no AS ""رقم الفاتورة No""
FROM pos_invoice_line l JOIN pos_invoice i ON i.id = l.invoice_id" + InvoiceFilter + " ORDER BY i.invoice_no, l.id",
                InvoiceParams(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID));
        }

        /// <summary>The amounts by cashier: [1]-[6] cash sales, credit sales, cash returns, credit returns, tax, net.</summary>
        public DataTable getBrateTixSummeryAmt(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return DAL.SelectData(@"SELECT i.user_name AS ""الكاشير Cashier"",
  SUM(CASE WHEN i.is_sale AND i.is_cash THEN i.net_total ELSE 0 END) AS ""مبيعات نقدية Cash sales"",
  SUM(CASE WHEN i.is_sale AND NOT i.is_cash THEN i.net_total ELSE 0 END) AS ""مبيعات آجلة Credit sales"",
  SUM(CASE WHEN NOT i.is_sale AND i.is_cash THEN i.net_total ELSE 0 END) AS ""مرتجع نقدي Cash returns"",
  SUM(CASE WHEN NOT i.is_sale AND NOT i.is_cash THEN i.net_total ELSE 0 END) AS ""مرتجع آجل Credit returns"",
  SUM(CASE WHEN i.is_sale THEN i.tax ELSE -i.tax END) AS ""الضريبة Tax"",
  SUM(CASE WHEN i.is_sale THEN i.net_total ELSE -i.net_total END) AS ""الصافي Net""
FROM pos_invoice i" + InvoiceFilter + " GROUP BY i.user_name ORDER BY i.user_name",
                InvoiceParams(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID));
        }

        /// <summary>The totals by payment account of the cash invoices.</summary>
        public DataTable getPosInvoiceSummery(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return DAL.SelectData(@"SELECT i.pay_acc AS ""الحساب Account"", COALESCE(p.acc_name, '') AS ""اسم الحساب Account name"",
  SUM(CASE WHEN i.is_sale THEN i.net_total ELSE 0 END) AS ""المبيعات Sales"",
  SUM(CASE WHEN i.is_sale THEN 0 ELSE i.net_total END) AS ""المرتجع Returns"",
  SUM(CASE WHEN i.is_sale THEN i.net_total ELSE -i.net_total END) AS ""الصافي Net""
FROM pos_invoice i LEFT JOIN accounts p ON p.id = i.pay_acc" + InvoiceFilter + " AND i.is_cash GROUP BY i.pay_acc, p.acc_name ORDER BY i.pay_acc",
                InvoiceParams(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID));
        }
    }
}
