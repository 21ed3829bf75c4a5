/*
 * records: the chart of accounts as the account boxes and the account search read it.
 */
using System.Data;
using Npgsql;

namespace ALTENIX.BL
{
    class records
    {
        DL.DataAccessLayer DAL = new DL.DataAccessLayer();

        /// <summary>The accounts whose id is the text or whose name contains it: [0] id, [1] name.</summary>
        public DataTable Search_acc_name(string text)
        {
            return DAL.SelectData("SELECT id, acc_name FROM accounts WHERE id = @text OR acc_name ILIKE '%' || @text || '%' ORDER BY id",
                new NpgsqlParameter("@text", text));
        }

        /// <summary>The account of that id: [0] id, [1] name, [2] kind ("حساب تفصيلي" a detail account); the second argument is not used.</summary>
        public DataTable searach_acc_by_ID(string id, string branch)
        {
            return DAL.SelectData("SELECT id, acc_name, acc_kind FROM accounts WHERE id = @id", new NpgsqlParameter("@id", id));
        }
    }
}
