using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALTENIX.BL;
using ALTENIX;
using ElviVel.UserControls.Buttons;
using System;

namespace BrateTix.PL
{
    partial class frmResTableList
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.DGV_voucher = new DataGridView();
            this.lblCompanyName = new Label();
            this.roundButton1 = new RoundButton();
            this.btnOk = new RoundButton();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_voucher)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_voucher
            // 
            this.DGV_voucher.AllowUserToAddRows = false;
            this.DGV_voucher.AllowUserToDeleteRows = false;
            this.DGV_voucher.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DGV_voucher.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_voucher.BackgroundColor = Color.White;
            this.DGV_voucher.ColumnHeadersHeight = 30;
            this.DGV_voucher.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.DGV_voucher.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_voucher.Location = new System.Drawing.Point(5, 49);
            this.DGV_voucher.Margin = new Padding(3, 2, 3, 2);
            this.DGV_voucher.Name = "DGV_voucher";
            this.DGV_voucher.ReadOnly = true;
            this.DGV_voucher.RightToLeft = RightToLeft.Yes;
            this.DGV_voucher.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV_voucher.Size = new Size(640, 247);
            this.DGV_voucher.TabIndex = 218;
            this.DGV_voucher.CellPainting += new DataGridViewCellPaintingEventHandler(this.DGV_voucher_CellPainting);
            this.DGV_voucher.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DGV_voucher_ColumnHeaderMouseClick);
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BackColor = Color.LimeGreen;
            this.lblCompanyName.Dock = DockStyle.Top;
            this.lblCompanyName.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCompanyName.ForeColor = Color.White;
            this.lblCompanyName.Location = new Point(0, 0);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new Size(647, 47);
            this.lblCompanyName.TabIndex = 235;
            this.lblCompanyName.Text = "الطاولات المحجوزة";
            this.lblCompanyName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // roundButton1
            // 
            this.roundButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.roundButton1.BackColor = SystemColors.ButtonFace;
            this.roundButton1.BevelDepth = 2;
            this.roundButton1.BevelHeight = 2;
            this.roundButton1.Cursor = Cursors.Hand;
            this.roundButton1.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.roundButton1.Location = new Point(334, 301);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.RecessDepth = 0;
            this.roundButton1.Size = new Size(167, 53);
            this.roundButton1.TabIndex = 430;
            this.roundButton1.Text = "الغاء";
            this.roundButton1.UseVisualStyleBackColor = false;
            this.roundButton1.Click += new EventHandler(this.roundButton1_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.BackColor = SystemColors.ButtonFace;
            this.btnOk.BevelDepth = 2;
            this.btnOk.BevelHeight = 2;
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(137, 301);
            this.btnOk.Name = "btnOk";
            this.btnOk.RecessDepth = 0;
            this.btnOk.Size = new Size(167, 53);
            this.btnOk.TabIndex = 429;
            this.btnOk.Text = "موافق";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // frmResTableList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(647, 358);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.DGV_voucher);
            this.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "frmResTableList";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmResTableList_Load);
            this.KeyDown += new KeyEventHandler(this.frmResTableList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_voucher)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public DataGridView DGV_voucher;
        private Label lblCompanyName;
        private RoundButton btnOk;
        private RoundButton roundButton1;
    }
}
