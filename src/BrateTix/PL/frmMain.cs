/*
 * The main window that Program runs: its title carries the version of genCls, and its buttons
 * open the program's screens. get_main is the running window; PosLang lays it out for "ar" (right
 * to left) or "en".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrateTix.PL
{
    public class frmMain : Form
    {
        public static frmMain get_main;
        public FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        string posLang;

        public frmMain()
        {
            get_main = this;
            Name = "frmMain";
            Text = "BrateTix " + new genCls().Version;
            Font = new Font("Tahoma", 10F);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(1000, 650);
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 60;
            Controls.Add(pnlButtons);
            AddButton("Restaurant settings", () => new frmRestSettings().ShowDialog());
            AddButton("Tables", () => new frmTableSetup().ShowDialog());
            AddButton("Items settings", () => new frmItemsSettings().ShowDialog());
            PosLang = Properties.Settings.Default.language;
        }

        public string PosLang
        {
            get { return posLang; }
            set
            {
                posLang = value;
                RightToLeft = value == "en" ? RightToLeft.No : RightToLeft.Yes;
                RightToLeftLayout = value != "en";
            }
        }

        /// <summary>Adds a button of the top bar that runs open.</summary>
        Button AddButton(string text, Action open)
        {
            Button btn = new Button { Text = text, AutoSize = true, Height = 48 };
            btn.Click += (s, e) => open();
            pnlButtons.Controls.Add(btn);
            return btn;
        }
    }
}
