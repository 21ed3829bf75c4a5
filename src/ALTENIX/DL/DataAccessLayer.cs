/*
 * The data layer: opens a PostgreSQL connection from the ConnectionString setting for each call.
 * SelectData returns the rows of a query, ExecuteCommand runs a statement. Values always come in
 * as parameters.
 */
using System.Data;
using Npgsql;

namespace ALTENIX.DL
{
    class DataAccessLayer
    {
        NpgsqlConnection Open()
        {
            NpgsqlConnection con = new NpgsqlConnection(BrateTix.Properties.Settings.Default.ConnectionString);
            con.Open();
            return con;
        }

        public DataTable SelectData(string sql, params NpgsqlParameter[] param)
        {
            using (NpgsqlConnection con = Open())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
            {
                cmd.Parameters.AddRange(param);
                DataTable dt = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public int ExecuteCommand(string sql, params NpgsqlParameter[] param)
        {
            using (NpgsqlConnection con = Open())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
            {
                cmd.Parameters.AddRange(param);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
