namespace BrateTix.PL
{
    partial class frmPosSelectPriceQty
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPosSelectPriceQty));
            this.lblQtyPrice = new System.Windows.Forms.Label();
            this.txtQtyPrice = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnOk = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton10 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton11 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton12 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton7 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton8 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton9 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton4 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton5 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton6 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton3 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton2 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton1 = new ElviVel.UserControls.Buttons.RoundButton();
            this.roundButton13 = new ElviVel.UserControls.Buttons.RoundButton();
            this.SuspendLayout();
            // 
            // lblQtyPrice
            // 
            resources.ApplyResources(this.lblQtyPrice, "lblQtyPrice");
            this.lblQtyPrice.Name = "lblQtyPrice";
            // 
            // txtQtyPrice
            // 
            resources.ApplyResources(this.txtQtyPrice, "txtQtyPrice");
            this.txtQtyPrice.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.txtQtyPrice.Name = "txtQtyPrice";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOk.BevelDepth = 2;
            this.btnOk.BevelHeight = 2;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Name = "btnOk";
            this.btnOk.RecessDepth = 0;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // roundButton10
            // 
            resources.ApplyResources(this.roundButton10, "roundButton10");
            this.roundButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton10.Dome = true;
            this.roundButton10.Name = "roundButton10";
            this.roundButton10.RecessDepth = 0;
            this.roundButton10.UseVisualStyleBackColor = false;
            this.roundButton10.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton11
            // 
            resources.ApplyResources(this.roundButton11, "roundButton11");
            this.roundButton11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton11.Dome = true;
            this.roundButton11.Name = "roundButton11";
            this.roundButton11.RecessDepth = 0;
            this.roundButton11.UseVisualStyleBackColor = false;
            this.roundButton11.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton12
            // 
            resources.ApplyResources(this.roundButton12, "roundButton12");
            this.roundButton12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton12.Dome = true;
            this.roundButton12.Name = "roundButton12";
            this.roundButton12.RecessDepth = 0;
            this.roundButton12.UseVisualStyleBackColor = false;
            this.roundButton12.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton7
            // 
            resources.ApplyResources(this.roundButton7, "roundButton7");
            this.roundButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton7.Dome = true;
            this.roundButton7.Name = "roundButton7";
            this.roundButton7.RecessDepth = 0;
            this.roundButton7.UseVisualStyleBackColor = false;
            this.roundButton7.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton8
            // 
            resources.ApplyResources(this.roundButton8, "roundButton8");
            this.roundButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton8.Dome = true;
            this.roundButton8.Name = "roundButton8";
            this.roundButton8.RecessDepth = 0;
            this.roundButton8.UseVisualStyleBackColor = false;
            this.roundButton8.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton9
            // 
            resources.ApplyResources(this.roundButton9, "roundButton9");
            this.roundButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton9.Dome = true;
            this.roundButton9.Name = "roundButton9";
            this.roundButton9.RecessDepth = 0;
            this.roundButton9.UseVisualStyleBackColor = false;
            this.roundButton9.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton4
            // 
            resources.ApplyResources(this.roundButton4, "roundButton4");
            this.roundButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton4.Dome = true;
            this.roundButton4.Name = "roundButton4";
            this.roundButton4.RecessDepth = 0;
            this.roundButton4.UseVisualStyleBackColor = false;
            this.roundButton4.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton5
            // 
            resources.ApplyResources(this.roundButton5, "roundButton5");
            this.roundButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton5.Dome = true;
            this.roundButton5.Name = "roundButton5";
            this.roundButton5.RecessDepth = 0;
            this.roundButton5.UseVisualStyleBackColor = false;
            this.roundButton5.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton6
            // 
            resources.ApplyResources(this.roundButton6, "roundButton6");
            this.roundButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton6.Dome = true;
            this.roundButton6.Name = "roundButton6";
            this.roundButton6.RecessDepth = 0;
            this.roundButton6.UseVisualStyleBackColor = false;
            this.roundButton6.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton3
            // 
            resources.ApplyResources(this.roundButton3, "roundButton3");
            this.roundButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton3.Dome = true;
            this.roundButton3.Name = "roundButton3";
            this.roundButton3.RecessDepth = 0;
            this.roundButton3.UseVisualStyleBackColor = false;
            this.roundButton3.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton2
            // 
            resources.ApplyResources(this.roundButton2, "roundButton2");
            this.roundButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton2.Dome = true;
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.RecessDepth = 0;
            this.roundButton2.UseVisualStyleBackColor = false;
            this.roundButton2.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton1
            // 
            resources.ApplyResources(this.roundButton1, "roundButton1");
            this.roundButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton1.Dome = true;
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.RecessDepth = 0;
            this.roundButton1.UseVisualStyleBackColor = false;
            this.roundButton1.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // roundButton13
            // 
            resources.ApplyResources(this.roundButton13, "roundButton13");
            this.roundButton13.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton13.Dome = true;
            this.roundButton13.Name = "roundButton13";
            this.roundButton13.RecessDepth = 0;
            this.roundButton13.UseVisualStyleBackColor = false;
            this.roundButton13.Click += new System.EventHandler(this.roundButton13_Click);
            // 
            // frmPosSelectPriceQty
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.roundButton13);
            this.Controls.Add(this.roundButton10);
            this.Controls.Add(this.roundButton11);
            this.Controls.Add(this.roundButton12);
            this.Controls.Add(this.roundButton7);
            this.Controls.Add(this.roundButton8);
            this.Controls.Add(this.roundButton9);
            this.Controls.Add(this.roundButton4);
            this.Controls.Add(this.roundButton5);
            this.Controls.Add(this.roundButton6);
            this.Controls.Add(this.roundButton3);
            this.Controls.Add(this.roundButton2);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtQtyPrice);
            this.Controls.Add(this.lblQtyPrice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPosSelectPriceQty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPosSelectPriceQty_Load);
            this.Shown += new System.EventHandler(this.frmPosSelectPriceQty_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPosSelectPriceQty_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
