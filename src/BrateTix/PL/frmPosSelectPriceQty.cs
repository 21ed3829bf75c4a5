/*
 * Collects one number from the on-screen pad or keyboard into txtQtyPrice, validates it when
 * confirmed, then closes. Callers set allowZero and AlloweMinse before showing the form, and
 * afterwards read select and the text. Load resets select, Shown preselects the text so the first
 * key press replaces it, and Enter routes through btnOk.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace BrateTix.PL
{
    public partial class frmPosSelectPriceQty : Form
    {
        public System.Windows.Forms.Label lblQtyPrice;
        public System.Windows.Forms.Label lblTitle;
        public TextBox txtQtyPrice;
        ElviVel.UserControls.Buttons.RoundButton btnOk;
        ElviVel.UserControls.Buttons.RoundButton roundButton10;
        ElviVel.UserControls.Buttons.RoundButton roundButton11;
        ElviVel.UserControls.Buttons.RoundButton roundButton12;
        ElviVel.UserControls.Buttons.RoundButton roundButton7;
        ElviVel.UserControls.Buttons.RoundButton roundButton8;
        ElviVel.UserControls.Buttons.RoundButton roundButton9;
        ElviVel.UserControls.Buttons.RoundButton roundButton4;
        ElviVel.UserControls.Buttons.RoundButton roundButton5;
        ElviVel.UserControls.Buttons.RoundButton roundButton6;
        ElviVel.UserControls.Buttons.RoundButton roundButton3;
        ElviVel.UserControls.Buttons.RoundButton roundButton2;
        ElviVel.UserControls.Buttons.RoundButton roundButton1;
        /// <summary>
        /// When true, a confirmation that ends with empty text stores "0" and still counts as
        /// confirmed.
        /// </summary>
        public bool allowZero = false;
        ElviVel.UserControls.Buttons.RoundButton roundButton13;
        /// <summary>
        /// When true, zero and negative values pass the check on confirmation, and roundButton13 is
        /// shown.
        /// </summary>
        public bool AlloweMinse = false;
        /// <summary>
        /// Set to 1 only by a confirmed value; closing with Escape leaves it at 0.
        /// </summary>
        public int select=0 ;

        public frmPosSelectPriceQty()
        {
            InitializeComponent();
        }

        private void chk_numiric(TextBox txt)
        {
            decimal c;
            bool isNumber = decimal.TryParse(txt.Text, out c);
            // Non-numeric text is emptied, so the checks that follow treat it as no entry.
            if (!isNumber) { txt.Clear(); }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {       
            chk_numiric(txtQtyPrice);
            if (txtQtyPrice.Text != string.Empty)
            { 
                 // Example: "-3" with AlloweMinse false is cleared here, then becomes "0" only if
                 // allowZero is set.
                 if (Convert.ToDouble(txtQtyPrice.Text) <=0 && !AlloweMinse) { txtQtyPrice.Clear(); }
            }
            if (txtQtyPrice.Text != string.Empty) { select = 1; Close(); }
            if (txtQtyPrice.Text == string.Empty && allowZero) { txtQtyPrice.Text = "0"; select = 1; Close(); }
        }

        private void frmPosSelectPriceQty_Load(object sender, EventArgs e)
        {
            this.BringToFront();this.Focus();this.KeyPreview = true;
            select = 0;
            if (AlloweMinse) { roundButton13.Visible = true;}
        }

        private void frmPosSelectPriceQty_Shown(object sender, EventArgs e)
        {
            this.ActiveControl = txtQtyPrice; 
            txtQtyPrice.SelectAll();
        }

        private void frmPosSelectPriceQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnOk.PerformClick();
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void Number_Pressed(object sender, EventArgs e)
        {
            // Text selected by Shown is dropped, so the first press replaces it rather than
            // appending.
            if (txtQtyPrice.SelectionLength > 0) { txtQtyPrice.Clear(); }
            string pressed = (sender as Button).Text;
            // A lone "0" is replaced, so pressing "0" then "5" gives "5", not "05".
            txtQtyPrice.Text = txtQtyPrice.Text == "0" ? pressed : txtQtyPrice.Text + pressed;
            // "C" is appended first and then everything is cleared.
            if (pressed == "C") { txtQtyPrice.Clear(); }
        }

        private void roundButton13_Click(object sender, EventArgs e)
        {
            chk_numiric(txtQtyPrice);
            if (txtQtyPrice.Text != string.Empty)
            {
                // Negates the shown value, so "12" becomes "-12" and pressing again gives "12".
                txtQtyPrice.Text = (-Convert.ToDouble(txtQtyPrice.Text)).ToString();
            }
        }
    }
}
