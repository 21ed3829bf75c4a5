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
    }
}
