using System;
using System.Drawing;
using ALTENIX.BL;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrateTix.PL
{
    partial class frmPrinterMargin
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtTop = new System.Windows.Forms.TextBox();
            this.txtBatom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRight = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLeft = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(472, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "أعلى";
            // 
            // txtTop
            // 
            this.txtTop.Location = new System.Drawing.Point(396, 57);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(73, 25);
            this.txtTop.TabIndex = 1;
            this.txtTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTop.Leave += new System.EventHandler(this.txtTop_Leave);
            // 
            // txtBatom
            // 
            this.txtBatom.Location = new System.Drawing.Point(266, 57);
            this.txtBatom.Name = "txtBatom";
            this.txtBatom.Size = new System.Drawing.Size(73, 25);
            this.txtBatom.TabIndex = 3;
            this.txtBatom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBatom.Leave += new System.EventHandler(this.txtBatom_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "أسفل";
            // 
            // txtRight
            // 
            this.txtRight.Location = new System.Drawing.Point(149, 57);
            this.txtRight.Name = "txtRight";
            this.txtRight.Size = new System.Drawing.Size(73, 25);
            this.txtRight.TabIndex = 5;
            this.txtRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRight.Leave += new System.EventHandler(this.txtRight_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(225, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "يمين";
            // 
            // txtLeft
            // 
            this.txtLeft.Location = new System.Drawing.Point(29, 57);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new System.Drawing.Size(73, 25);
            this.txtLeft.TabIndex = 7;
            this.txtLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLeft.Leave += new System.EventHandler(this.txtLeft_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(105, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "يسار";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Tomato;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(145, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 39);
            this.btnCancel.TabIndex = 281;
            this.btnCancel.Text = "الغاء";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Lime;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(276, 129);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(125, 39);
            this.btnOk.TabIndex = 280;
            this.btnOk.Text = "حفظ";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(-1, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(541, 24);
            this.lblTitle.TabIndex = 282;
            this.lblTitle.Text = "أعلى";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPrinterMargin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(540, 180);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtLeft);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBatom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTop);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmPrinterMargin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmPrinterMargin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrinterMargin_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox txtTop;
        private TextBox txtBatom;
        private Label label2;
        private TextBox txtRight;
        private Label label3;
        private TextBox txtLeft;
        private Label label4;
        private Button btnCancel;
        private Button btnOk;
        public Label lblTitle;
    }
}
