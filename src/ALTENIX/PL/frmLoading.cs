/*
 * A small "loading" window shown while a worker reads; the worker closes it when done.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    public class frmLoading : Form
    {
        private static frmLoading frm;
        public static frmLoading get_frmLoading
        {
            get
            {
                if (frm == null || frm.IsDisposed)
                    frm = new frmLoading();
                return frm;
            }
        }

        public frmLoading()
        {
            Name = "frmLoading";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(220, 60);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "جاري التحميل ... Loading", TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 11F) });
            BL.Gen.SetLayout(this);
        }
    }
}
