/*
 * Stor: the queries of the screens that use it, over the tables of db/schema.sql.
 */
using System.Data;
using Npgsql;

namespace ALTENIX.BL
{
    class Stor
    {
        DL.DataAccessLayer DAL = new DL.DataAccessLayer();

        /// <summary>The stores: [0] store name.</summary>
        public DataTable getStorList()
        {
            return DAL.SelectData("SELECT name FROM stores ORDER BY id");
        }

        /// <summary>The names of the item prices in order, column "PriceName".</summary>
        public DataTable price_name
        {
            get { return DAL.SelectData("SELECT price_name AS \"PriceName\" FROM price_name ORDER BY id"); }
        }

        /// <summary>The store's settings row: [8] the default price name; [1]-[7] are read by no screen.</summary>
        public DataTable storSetting
        {
            get { return DAL.SelectData("SELECT id, NULL, NULL, NULL, NULL, NULL, NULL, NULL, default_price FROM stor_setting ORDER BY id LIMIT 1"); }
        }

        /// <summary>The item origins: [0] id, [1] name.</summary>
        public DataTable item_origin
        {
            get { return DAL.SelectData("SELECT id, origin_name FROM item_origin ORDER BY id"); }
        }

        /// <summary>The tax types: [0] name.</summary>
        public DataTable tax_type
        {
            get { return DAL.SelectData("SELECT tax_name FROM tax_type ORDER BY id"); }
        }

        /// <summary>The stock items to pick from: [0] check box (false), [1] id, [2] name.</summary>
        public DataTable getStockItems()
        {
            return DAL.SelectData("SELECT false AS \"اختيار\", id AS \"الرمز\", name AS \"المادة\" FROM stock_item ORDER BY id");
        }
    }
}
