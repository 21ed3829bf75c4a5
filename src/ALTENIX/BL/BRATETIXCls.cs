/*
 * BRATETIXCls: the queries of the screens that use it, over the tables of db/schema.sql.
 */
using System;
using System.Data;
using System.Linq;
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
  INSERT INTO pos_invoice (user_id, user_name, table_name, is_sale, is_cash, customer_acc, pay_acc, sub_total, tax, net_total, paid, change)
  VALUES (@userID, @userName, @table, @isSale, @isCash, @customer, @payAcc,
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

        /// <summary>
        /// One row an invoice: [7]-[13] amounts ([11] the quantity), [17] the id. Kind, payment and
        /// status are in Arabic only: Mono leaves cells of mixed Arabic and Latin text blank in the
        /// list's font.
        /// </summary>
        public DataTable getBrateTixInvoiceHeaderList(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return DAL.SelectData(@"SELECT i.invoice_no AS ""رقم الفاتورة No"", to_char(i.invoice_date, 'YYYY/MM/DD HH24:MI') AS ""التاريخ Date"",
  i.user_name AS ""الكاشير Cashier"", i.table_name AS ""الطاولة Table"",
  CASE WHEN i.is_sale THEN 'بيع' ELSE 'مرتجع' END AS ""النوع Kind"",
  CASE WHEN i.is_cash THEN 'نقدي' ELSE 'آجل' END AS ""الدفع Payment"",
  COALESCE(c.acc_name, '') AS ""العميل Customer"", i.sub_total AS ""الاجمالي Total"", i.discount AS ""الخصم Discount"",
  i.tax AS ""الضريبة Tax"", i.net_total AS ""الصافي Net"",
  (SELECT COALESCE(SUM(l.qty), 0) FROM pos_invoice_line l WHERE l.invoice_id = i.id) AS ""الكمية Qty"",
  i.paid AS ""المدفوع Paid"", i.change AS ""الباقي Change"", COALESCE(p.acc_name, '') AS ""حساب الدفع Pay account"",
  CASE WHEN i.posted THEN 'مرحلة' ELSE 'غير مرحلة' END AS ""الحالة Status"",
  to_char(i.invoice_date, 'FMDay') AS ""اليوم Day"", i.id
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

        /// <summary>The amounts by payment account: [1]-[6] cash sales, credit sales, cash returns, credit returns, tax, net.</summary>
        public DataTable getBrateTixSummeryAmt(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return DAL.SelectData(@"SELECT i.pay_acc AS ""حساب الدفع Pay account"",
  SUM(CASE WHEN i.is_sale AND i.is_cash THEN i.net_total ELSE 0.00 END) AS ""مبيعات نقدية Cash sales"",
  SUM(CASE WHEN i.is_sale AND NOT i.is_cash THEN i.net_total ELSE 0.00 END) AS ""مبيعات آجلة Credit sales"",
  SUM(CASE WHEN NOT i.is_sale AND i.is_cash THEN i.net_total ELSE 0.00 END) AS ""مرتجع نقدي Cash returns"",
  SUM(CASE WHEN NOT i.is_sale AND NOT i.is_cash THEN i.net_total ELSE 0.00 END) AS ""مرتجع آجل Credit returns"",
  SUM(CASE WHEN i.is_sale THEN i.tax ELSE -i.tax END) AS ""الضريبة Tax"",
  SUM(CASE WHEN i.is_sale THEN i.net_total ELSE -i.net_total END) AS ""الصافي Net""
FROM pos_invoice i" + InvoiceFilter + " GROUP BY i.pay_acc ORDER BY i.pay_acc",
                InvoiceParams(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID));
        }

        /// <summary>The totals by cashier.</summary>
        public DataTable getPosInvoiceSummery(string InvoiceNo, DateTime Date1, DateTime Date2, DateTime Date, string PosUser, bool IsCashPaySel, bool IsCashPay, bool IsSalesel, bool IsSale, bool InvoiceStatusSel, string CashCastID, bool selPeriod, bool selDate, bool Ispodted, string PrdID)
        {
            return DAL.SelectData(@"SELECT i.user_name AS ""الكاشير Cashier"",
  SUM(CASE WHEN i.is_sale THEN i.net_total ELSE 0.00 END) AS ""المبيعات Sales"",
  SUM(CASE WHEN i.is_sale THEN 0.00 ELSE i.net_total END) AS ""المرتجع Returns"",
  SUM(CASE WHEN i.is_sale THEN i.net_total ELSE -i.net_total END) AS ""الصافي Net""
FROM pos_invoice i" + InvoiceFilter + " GROUP BY i.user_name ORDER BY i.user_name",
                InvoiceParams(InvoiceNo, Date1, Date2, Date, PosUser, IsCashPaySel, IsCashPay, IsSalesel, IsSale, InvoiceStatusSel, CashCastID, selPeriod, selDate, Ispodted, PrdID));
        }

        /// <summary>The columns of pos_user in the argument order of AddBrateTixUser.</summary>
        static readonly string[] UserCardColumns = { "id", "user_name", "cash_acc", "sales_acc", "rsales_acc", "discount_acc",
            "customer_acc", "cost_acc", "stock_acc", "tax_acc", "cost_method", "merge_rows", "default_price", "report", "printer",
            "item_origin", "tax_type", "tax_kind", "price_inc_tax", "tax_col", "pnl_prd", "default_price_index", "tax_percent",
            "allow_pos", "allow_prd", "allow_set", "allow_invoice_set", "allow_prd_set", "allow_return", "allow_credit",
            "allow_discount", "allow_reprice", "allow_edit", "scale_barcode", "cost_center", "rest_options" };

        static NpgsqlParameter[] UserCardParams(params object[] values)
        {
            values[0] = Convert.ToInt32(values[0]);
            values[15] = Convert.ToInt32(values[15]);
            values[21] = Convert.ToInt32(values[21]);
            return values.Select((v, i) => new NpgsqlParameter("@" + UserCardColumns[i], v)).ToArray();
        }

        /// <summary>
        /// All POS user cards in id order: [0] id, [1] user name, then each account id and name
        /// ([2]/[3] cash, [4]/[5] sales, [6]/[7] sales returns, [8]/[9] discount, [10]/[11] cash
        /// customer, [12]/[13] cost of sales, [14]/[15] stock, [16]/[17] tax), [18] cost method,
        /// [19] merge rows, [20] default price, [21] report, [22] printer, [23]/[24] item origin id
        /// and name, [25] tax type, [26] tax kind, [27] price includes tax, [28] tax column,
        /// [29] items panel, [30] default price index, [31] tax percent, [32]-[41] permissions (POS,
        /// items, settings, invoice list, items setup, returns, credit, discount, reprice, edit),
        /// [42] scale barcode, [43]/[44] cost center id and name, [45] restaurant setup.
        /// </summary>
        public DataTable getBrateTixUser()
        {
            return DAL.SelectData(@"SELECT u.id, u.user_name, u.cash_acc, a1.acc_name, u.sales_acc, a2.acc_name, u.rsales_acc, a3.acc_name,
                u.discount_acc, a4.acc_name, u.customer_acc, a5.acc_name, u.cost_acc, a6.acc_name, u.stock_acc, a7.acc_name,
                u.tax_acc, a8.acc_name, u.cost_method, u.merge_rows, u.default_price, u.report, u.printer, u.item_origin,
                o.origin_name, u.tax_type, u.tax_kind, u.price_inc_tax, u.tax_col, u.pnl_prd, u.default_price_index,
                u.tax_percent, u.allow_pos, u.allow_prd, u.allow_set, u.allow_invoice_set, u.allow_prd_set, u.allow_return,
                u.allow_credit, u.allow_discount, u.allow_reprice, u.allow_edit, u.scale_barcode, u.cost_center, c.cost_name,
                u.rest_options
                FROM pos_user u
                LEFT JOIN accounts a1 ON a1.id = u.cash_acc LEFT JOIN accounts a2 ON a2.id = u.sales_acc
                LEFT JOIN accounts a3 ON a3.id = u.rsales_acc LEFT JOIN accounts a4 ON a4.id = u.discount_acc
                LEFT JOIN accounts a5 ON a5.id = u.customer_acc LEFT JOIN accounts a6 ON a6.id = u.cost_acc
                LEFT JOIN accounts a7 ON a7.id = u.stock_acc LEFT JOIN accounts a8 ON a8.id = u.tax_acc
                LEFT JOIN item_origin o ON o.id = u.item_origin LEFT JOIN cost_center c ON c.id = u.cost_center
                ORDER BY u.id");
        }

        /// <summary>[0][0] the id of the next POS user card.</summary>
        public DataTable getMaxBrateTixUser()
        {
            return DAL.SelectData("SELECT COALESCE(MAX(id), 0) + 1 FROM pos_user");
        }

        /// <summary>The cards of that user name other than the card id.</summary>
        public DataTable check_PosUserName_to_update(string name, string id)
        {
            return DAL.SelectData("SELECT id FROM pos_user WHERE user_name = @name AND id <> @id",
                new NpgsqlParameter("@name", name), new NpgsqlParameter("@id", Convert.ToInt32(id)));
        }

        /// <summary>The cards of that user name.</summary>
        public DataTable check_PosUserName_to_update1(string name)
        {
            return DAL.SelectData("SELECT id FROM pos_user WHERE user_name = @name", new NpgsqlParameter("@name", name));
        }

        public int AddBrateTixUser(string id, string userName, string cashAcc, string salesAcc, string rSalesAcc, string discountAcc,
            string customerAcc, string costAcc, string stockAcc, string taxAcc, string costMethod, bool mergeRows, string defaultPrice,
            string report, string printer, string itemOrigin, string taxType, string taxKind, bool priceIncTax, bool taxCol, bool pnlPrd,
            string defaultPriceIndex, string taxPercent, bool pos, bool prd, bool set, bool invoiceSet, bool prdSet, bool rSale,
            bool credit, bool discount, bool reprice, bool edit, bool mizan, string costCenter, bool restOpt)
        {
            return DAL.ExecuteCommand("INSERT INTO pos_user (" + string.Join(", ", UserCardColumns) + ") VALUES (@" + string.Join(", @", UserCardColumns) + ")",
                UserCardParams(id, userName, cashAcc, salesAcc, rSalesAcc, discountAcc, customerAcc, costAcc, stockAcc, taxAcc, costMethod,
                mergeRows, defaultPrice, report, printer, itemOrigin, taxType, taxKind, priceIncTax, taxCol, pnlPrd, defaultPriceIndex,
                taxPercent, pos, prd, set, invoiceSet, prdSet, rSale, credit, discount, reprice, edit, mizan, costCenter, restOpt));
        }

        /// <summary>Saves the card of that id; oldName, the name it had, is not needed to find it.</summary>
        public int UpdateBrateTixUser(string id, string userName, string cashAcc, string salesAcc, string rSalesAcc, string discountAcc,
            string customerAcc, string costAcc, string stockAcc, string taxAcc, string costMethod, bool mergeRows, string defaultPrice,
            string report, string printer, string itemOrigin, string taxType, string taxKind, bool priceIncTax, bool taxCol, bool pnlPrd,
            string defaultPriceIndex, string taxPercent, bool pos, bool prd, bool set, bool invoiceSet, bool prdSet, bool rSale,
            bool credit, bool discount, bool reprice, bool edit, string oldName, bool mizan, string costCenter, bool restOpt)
        {
            return DAL.ExecuteCommand("UPDATE pos_user SET " + string.Join(", ", UserCardColumns.Skip(1).Select(c => c + " = @" + c)) + " WHERE id = @id",
                UserCardParams(id, userName, cashAcc, salesAcc, rSalesAcc, discountAcc, customerAcc, costAcc, stockAcc, taxAcc, costMethod,
                mergeRows, defaultPrice, report, printer, itemOrigin, taxType, taxKind, priceIncTax, taxCol, pnlPrd, defaultPriceIndex,
                taxPercent, pos, prd, set, invoiceSet, prdSet, rSale, credit, discount, reprice, edit, mizan, costCenter, restOpt));
        }

        /// <summary>The POS invoices saved by the card of that id.</summary>
        public DataTable chjUserPosDelete(string id)
        {
            return DAL.SelectData("SELECT id FROM pos_invoice WHERE user_id = @id", new NpgsqlParameter("@id", Convert.ToInt32(id)));
        }

        /// <summary>Deletes the card and its payment accounts.</summary>
        public int deleteBrateTixUser(string id)
        {
            DAL.ExecuteCommand("DELETE FROM voucher_pay_account WHERE vocher = 'POS' AND book = @book", new NpgsqlParameter("@book", id));
            return DAL.ExecuteCommand("DELETE FROM pos_user WHERE id = @id", new NpgsqlParameter("@id", Convert.ToInt32(id)));
        }

        /// <summary>
        /// The permissions of the card of that user name: [0] POS, [1] items, [2] settings,
        /// [3] invoice list, [4] items setup, [5] returns, [6] credit, [7] discount, [8] reprice,
        /// [9] edit invoices, [10] scale barcode, [11] restaurant setup.
        /// </summary>
        public DataTable getBrateTixUserPermissioms(string user)
        {
            return DAL.SelectData(@"SELECT allow_pos, allow_prd, allow_set, allow_invoice_set, allow_prd_set, allow_return, allow_credit,
                allow_discount, allow_reprice, allow_edit, scale_barcode, rest_options FROM pos_user WHERE user_name = @user ORDER BY id",
                new NpgsqlParameter("@user", user));
        }

        /// <summary>[0] the user names of the program's users.</summary>
        public DataTable getUserNames()
        {
            return DAL.SelectData("SELECT user_name FROM users ORDER BY id");
        }
    }
}
