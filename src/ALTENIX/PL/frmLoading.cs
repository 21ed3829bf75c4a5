/*
 * A small "loading" window shown while a worker reads; the worker closes it when done. Close only
 * marks it done and a timer closes it: under Mono the worker's Invoke may run before the window
 * shows, or inside the modal loop without waking it.
 */
using System;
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
            timer.Tick += (s, e) =>
            {
                if (!done) return;
                done = false;
                timer.Stop();
                base.Close();
            };
        }

        bool done;
        readonly Timer timer = new Timer { Interval = 50 };

        public new void Close()
        {
            done = true;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                timer.Start();
        }
    }
}
