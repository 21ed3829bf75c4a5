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

        /// <summary>The current user is a system administrator.</summary>
        public bool IsSuperUser()
        {
            return DAL.SelectData("SELECT 1 FROM users WHERE user_name = @user AND sys_admin",
                new NpgsqlParameter("@user", BrateTix.Properties.Settings.Default.CurrentUser)).Rows.Count > 0;
        }

        /// <summary>Asks for an administrator's name and password: true only when they match.</summary>
        public bool superUser()
        {
            using (PL.frmSuperUser frm = new PL.frmSuperUser())
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;
                return DAL.SelectData("SELECT 1 FROM users WHERE user_name = @user AND password = @password AND sys_admin",
                    new NpgsqlParameter("@user", frm.txtUser.Text), new NpgsqlParameter("@password", frm.txtPassword.Text)).Rows.Count > 0;
            }
        }
    }
}
