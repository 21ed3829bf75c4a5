namespace BrateTix.PL
{
    partial class frmPosCashPay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPosCashPay));
            this.lblTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReturn = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblCash = new System.Windows.Forms.Label();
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
            this.btnOk = new ElviVel.UserControls.Buttons.RoundButton();
            this.btnCancel = new ElviVel.UserControls.Buttons.RoundButton();
            this.btnGetCash = new System.Windows.Forms.Button();
            this.btnCreditReturn = new System.Windows.Forms.PictureBox();
            this.btnCashReturn = new System.Windows.Forms.PictureBox();
            this.btnCreditBill = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreditReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCashReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreditBill)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Name = "lblTotal";
            this.toolTip1.SetToolTip(this.lblTotal, resources.GetString("lblTotal.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.BackColor = System.Drawing.Color.Yellow;
            this.txtTotal.Name = "txtTotal";
            this.toolTip1.SetToolTip(this.txtTotal, resources.GetString("txtTotal.ToolTip"));
            this.txtTotal.TextChanged += new System.EventHandler(this.txtTotal_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // txtReturn
            // 
            resources.ApplyResources(this.txtReturn, "txtReturn");
            this.txtReturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtReturn, resources.GetString("txtReturn.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.btnCreditReturn);
            this.panel1.Controls.Add(this.btnCashReturn);
            this.panel1.Controls.Add(this.btnCreditBill);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // lblCash
            // 
            resources.ApplyResources(this.lblCash, "lblCash");
            this.lblCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblCash.ForeColor = System.Drawing.Color.White;
            this.lblCash.Name = "lblCash";
            this.toolTip1.SetToolTip(this.lblCash, resources.GetString("lblCash.ToolTip"));
            // 
            // roundButton10
            // 
            resources.ApplyResources(this.roundButton10, "roundButton10");
            this.roundButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.roundButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.roundButton10.Dome = true;
            this.roundButton10.Name = "roundButton10";
            this.roundButton10.RecessDepth = 0;
            this.toolTip1.SetToolTip(this.roundButton10, resources.GetString("roundButton10.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton11, resources.GetString("roundButton11.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton12, resources.GetString("roundButton12.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton7, resources.GetString("roundButton7.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton8, resources.GetString("roundButton8.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton9, resources.GetString("roundButton9.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton4, resources.GetString("roundButton4.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton5, resources.GetString("roundButton5.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton6, resources.GetString("roundButton6.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton3, resources.GetString("roundButton3.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton2, resources.GetString("roundButton2.ToolTip"));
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
            this.toolTip1.SetToolTip(this.roundButton1, resources.GetString("roundButton1.ToolTip"));
            this.roundButton1.UseVisualStyleBackColor = false;
            this.roundButton1.Click += new System.EventHandler(this.Number_Pressed);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOk.BevelDepth = 2;
            this.btnOk.BevelHeight = 2;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Dome = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.RecessDepth = 0;
            this.toolTip1.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancel.BevelDepth = 2;
            this.btnCancel.BevelHeight = 2;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Dome = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RecessDepth = 0;
            this.toolTip1.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnGetCash
            // 
            resources.ApplyResources(this.btnGetCash, "btnGetCash");
            this.btnGetCash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGetCash.Name = "btnGetCash";
            this.btnGetCash.Tag = "تعديل";
            this.toolTip1.SetToolTip(this.btnGetCash, resources.GetString("btnGetCash.ToolTip"));
            this.btnGetCash.UseVisualStyleBackColor = true;
            this.btnGetCash.Click += new System.EventHandler(this.btnGetCash_Click);
            // 
            // btnCreditReturn
            // 
            resources.ApplyResources(this.btnCreditReturn, "btnCreditReturn");
            this.btnCreditReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreditReturn.Name = "btnCreditReturn";
            this.btnCreditReturn.TabStop = false;
            this.toolTip1.SetToolTip(this.btnCreditReturn, resources.GetString("btnCreditReturn.ToolTip"));
            this.btnCreditReturn.Click += new System.EventHandler(this.btnCreditReturn_Click);
            // 
            // btnCashReturn
            // 
            resources.ApplyResources(this.btnCashReturn, "btnCashReturn");
            this.btnCashReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCashReturn.Name = "btnCashReturn";
            this.btnCashReturn.TabStop = false;
            this.toolTip1.SetToolTip(this.btnCashReturn, resources.GetString("btnCashReturn.ToolTip"));
            this.btnCashReturn.Click += new System.EventHandler(this.btnCashReturn_Click);
            // 
            // btnCreditBill
            // 
            resources.ApplyResources(this.btnCreditBill, "btnCreditBill");
            this.btnCreditBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreditBill.Name = "btnCreditBill";
            this.btnCreditBill.TabStop = false;
            this.toolTip1.SetToolTip(this.btnCreditBill, resources.GetString("btnCreditBill.ToolTip"));
            this.btnCreditBill.Click += new System.EventHandler(this.btnCreditBill_Click);
            // 
            // frmPosCashPay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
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
            this.Controls.Add(this.btnGetCash);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReturn);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPosCashPay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.frmPosCashPay_Load);
            this.Shown += new System.EventHandler(this.frmPosCashPay_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPosCashPay_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCreditReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCashReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreditBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtReturn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox btnCreditBill;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox btnCashReturn;
        private System.Windows.Forms.PictureBox btnCreditReturn;
        public System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Button btnGetCash;
        private ElviVel.UserControls.Buttons.RoundButton roundButton10;
        private ElviVel.UserControls.Buttons.RoundButton roundButton11;
        private ElviVel.UserControls.Buttons.RoundButton roundButton12;
        private ElviVel.UserControls.Buttons.RoundButton roundButton7;
        private ElviVel.UserControls.Buttons.RoundButton roundButton8;
        private ElviVel.UserControls.Buttons.RoundButton roundButton9;
        private ElviVel.UserControls.Buttons.RoundButton roundButton4;
        private ElviVel.UserControls.Buttons.RoundButton roundButton5;
        private ElviVel.UserControls.Buttons.RoundButton roundButton6;
        private ElviVel.UserControls.Buttons.RoundButton roundButton3;
        private ElviVel.UserControls.Buttons.RoundButton roundButton2;
        private ElviVel.UserControls.Buttons.RoundButton roundButton1;
        private ElviVel.UserControls.Buttons.RoundButton btnOk;
        private ElviVel.UserControls.Buttons.RoundButton btnCancel;
    }
}
