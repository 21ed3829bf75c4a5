// Helpers of the tests: run the program's own dialogs modally and act on them once shown, and
// reach the test database.
using System;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrateTix.Tests
{
    static class UI
    {
        /// <summary>
        /// Runs act on the next form that shows, while show() holds a modal loop. A failing act
        /// closes the form, so that the loop ends, and fails the test.
        /// </summary>
        public static void WhenShown<T>(Action<T> act, Action show) where T : Form
        {
            Exception failed = null;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible)
                    {
                        t.Stop();
                        try
                        {
                            act((T)f);
                        }
                        catch (Exception ex)
                        {
                            failed = ex;
                            f.Close();
                        }
                        return;
                    }
            };
            t.Start();
            try
            {
                show();
            }
            finally
            {
                t.Stop();
            }
            if (failed != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        }

        public static void Sql(string sql, params NpgsqlParameter[] p)
        {
            new ALTENIX.DL.DataAccessLayer().ExecuteCommand(sql, p);
        }
    }
}
