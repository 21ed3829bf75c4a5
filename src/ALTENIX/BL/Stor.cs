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

        /// <summary>The stock items to pick from: [0] check box (false), [1] id, [2] name.</summary>
        public DataTable getStockItems()
        {
            return DAL.SelectData("SELECT false AS \"اختيار\", id AS \"الرمز\", name AS \"المادة\" FROM stock_item ORDER BY id");
        }
    }
}
