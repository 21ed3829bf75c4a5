/*
 * Coast: the cost centers as the cost center box and its search read them.
 */
using System.Data;
using Npgsql;

namespace ALTENIX.BL
{
    class Coast
    {
        DL.DataAccessLayer DAL = new DL.DataAccessLayer();

        /// <summary>The cost centers whose id is the text or whose name contains it: [0] id, [1] name.</summary>
        public DataTable get_coast_search(string text)
        {
            return DAL.SelectData("SELECT id, cost_name FROM cost_center WHERE id = @text OR cost_name ILIKE '%' || @text || '%' ORDER BY id",
                new NpgsqlParameter("@text", text));
        }
    }
}
