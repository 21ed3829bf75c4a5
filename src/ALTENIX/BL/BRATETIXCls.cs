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
