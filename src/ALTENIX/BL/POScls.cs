/*
 * POScls: the queries of the screens that use it, over the tables of db/schema.sql.
 */
using System.Data;
using Npgsql;

namespace ALTENIX.BL
{
    class POScls
    {
        DL.DataAccessLayer DAL = new DL.DataAccessLayer();
    }
}
