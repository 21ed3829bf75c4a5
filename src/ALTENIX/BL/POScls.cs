/*
 * POScls: the queries of the screens that use it, over the tables of db/schema.sql.
 */
using System;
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

        /// <summary>The items of a POS group: [0] id, [1] name, [2] price.</summary>
        public DataTable getPOSGroupItems(string grpID)
        {
            return DAL.SelectData("SELECT id, name, price FROM stock_item WHERE pos_group::text = @grp ORDER BY id",
                new NpgsqlParameter("@grp", grpID));
        }

        /// <summary>The table sections: [0] id, [1] name.</summary>
        public DataTable getBrateTixTableGroup()
        {
            return DAL.SelectData("SELECT id, name FROM pos_table_group ORDER BY id");
        }

        public void UpdateBrateTixTableGroup(string grpID, string name)
        {
            DAL.ExecuteCommand("UPDATE pos_table_group SET name = @name WHERE id = @id",
                new NpgsqlParameter("@name", name), new NpgsqlParameter("@id", Convert.ToInt32(grpID)));
        }

        /// <summary>The tables of a section: [0] id, [1] name, [2] status (0 free, 1 busy, 2 reserved).</summary>
        public DataTable getBrateTixTableName(string grpID)
        {
            return DAL.SelectData("SELECT id, name, status FROM pos_table WHERE @grp = '' OR grp_id::text = @grp ORDER BY id",
                new NpgsqlParameter("@grp", grpID));
        }

        /// <summary>The tables of all sections whose name holds text, a table of that very name first.</summary>
        public DataTable getBrateTixTableNameSearch(string text)
        {
            return DAL.SelectData("SELECT id, name, status FROM pos_table WHERE strpos(lower(name), lower(@text)) > 0 ORDER BY name <> @text, id",
                new NpgsqlParameter("@text", text));
        }

        public DataTable getBrateTixTableNameByTableName(string name)
        {
            return DAL.SelectData("SELECT id, name, status FROM pos_table WHERE name = @name",
                new NpgsqlParameter("@name", name));
        }

        /// <summary>One row: free, busy, reserved, total, of one section or of all when grpID is "".</summary>
        public DataTable getTableCountStatus(string grpID)
        {
            return DAL.SelectData("SELECT count(*) FILTER (WHERE status = 0), count(*) FILTER (WHERE status = 1), count(*) FILTER (WHERE status = 2), count(*) FROM pos_table WHERE @grp = '' OR grp_id::text = @grp",
                new NpgsqlParameter("@grp", grpID));
        }

        public void AddBrateTixTableName(string grpID, string name)
        {
            DAL.ExecuteCommand("INSERT INTO pos_table (grp_id, name) VALUES (@grp, @name)",
                new NpgsqlParameter("@grp", Convert.ToInt32(grpID)), new NpgsqlParameter("@name", name));
        }

        public void UpdateBrateTixTableName(string id, string name)
        {
            DAL.ExecuteCommand("UPDATE pos_table SET name = @name WHERE id = @id",
                new NpgsqlParameter("@name", name), new NpgsqlParameter("@id", Convert.ToInt32(id)));
        }

        /// <summary>The invoices that name this table.</summary>
        public DataTable chkTableToDelete(string name)
        {
            return DAL.SelectData("SELECT id FROM pos_invoice WHERE table_name = @name",
                new NpgsqlParameter("@name", name));
        }

        public void DeleteTable(string name)
        {
            DAL.ExecuteCommand("DELETE FROM pos_table WHERE name = @name", new NpgsqlParameter("@name", name));
        }

        /// <summary>The reserved tables: [0] table name, [1] section.</summary>
        public DataTable getTableResList()
        {
            return DAL.SelectData("SELECT t.name AS \"الطاولة\", g.name AS \"القسم\" FROM pos_table t JOIN pos_table_group g ON g.id = t.grp_id WHERE t.status = 2 ORDER BY t.id");
        }

        /// <summary>The 100 printer-and-report lines: [0] name, [1] printer, [2] report file, [3] active.</summary>
        public DataTable getAltenixRestPrinterAndReport()
        {
            return DAL.SelectData("SELECT name AS \"التسمية\", printer AS \"الطابعة\", report AS \"التقرير\", active AS \"فعال\" FROM rest_printer_report ORDER BY line");
        }

        public void updateAltenixRestPrinterAndReport(string i, string name, string printer, string report, bool active)
        {
            DAL.ExecuteCommand("UPDATE rest_printer_report SET name = @name, printer = @printer, report = @report, active = @active WHERE line = @line",
                new NpgsqlParameter("@name", name), new NpgsqlParameter("@printer", printer), new NpgsqlParameter("@report", report),
                new NpgsqlParameter("@active", active), new NpgsqlParameter("@line", Convert.ToInt32(i)));
        }

        /// <summary>The 10 order options: [0] name, [1] active.</summary>
        public DataTable getBrateTixOrderOptions()
        {
            return DAL.SelectData("SELECT name AS \"نوع الطلب\", active AS \"فعال\" FROM rest_order_option ORDER BY line");
        }

        public void UpdateBrateTixOrderOptions(string i, string name, bool active)
        {
            DAL.ExecuteCommand("UPDATE rest_order_option SET name = @name, active = @active WHERE line = @line",
                new NpgsqlParameter("@name", name), new NpgsqlParameter("@active", active), new NpgsqlParameter("@line", Convert.ToInt32(i)));
        }

        /// <summary>One row: [0] print the extra reports, [1] show the order options.</summary>
        public DataTable getBrateTixRestOptions()
        {
            return DAL.SelectData("SELECT print_report, show_order FROM rest_options");
        }

        public void UpdateBrateTixRestOptions(bool printReport, bool showOrder)
        {
            DAL.ExecuteCommand("UPDATE rest_options SET print_report = @print, show_order = @show",
                new NpgsqlParameter("@print", printReport), new NpgsqlParameter("@show", showOrder));
        }

        /// <summary>The POS item groups' names in id order (ids run from 1).</summary>
        public DataTable getPOSPrdGrpNames()
        {
            return DAL.SelectData("SELECT name AS \"المجموعة\" FROM pos_item_group ORDER BY id");
        }

        /// <summary>The items of a POS group: [0] name, [1] id, [2] group, [3] record id, [4] printer-and-report line name.</summary>
        public DataTable getPOSPrdGroup(string grpID)
        {
            return DAL.SelectData("SELECT name AS \"المادة\", id, pos_group, id AS record_id, printer_report AS \"الطابعة والتقرير\" FROM stock_item WHERE pos_group::text = @grp ORDER BY id",
                new NpgsqlParameter("@grp", grpID));
        }

        public void setPOSPrdGrpID(string prdID, string grpID, string printerReport)
        {
            DAL.ExecuteCommand("UPDATE stock_item SET pos_group = @grp, printer_report = @printer WHERE id = @id",
                new NpgsqlParameter("@grp", Convert.ToInt32(grpID)), new NpgsqlParameter("@printer", printerReport), new NpgsqlParameter("@id", Convert.ToInt32(prdID)));
        }

        /// <summary>Takes every item out of the group.</summary>
        public void UpdateSetPOSPrdGrpID(string grpID)
        {
            DAL.ExecuteCommand("UPDATE stock_item SET pos_group = 0 WHERE pos_group = @grp", new NpgsqlParameter("@grp", Convert.ToInt32(grpID)));
        }
    }
}
