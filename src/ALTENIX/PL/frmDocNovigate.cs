/*
 * Shows the attachments filed under ID one at a time (the picture, with its file name and place),
 * moving with next and previous: a cash voucher's when IsCash, an open cheque's when IsChic, else
 * an item record's.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ALTENIX.PL
{
    /// <summary>
    /// The caller sets ID and IsCash or IsChic before showing it; when both flags are true, IsCash
    /// wins.
    /// </summary>
    public class frmDocNovigate : Form
    {
        public string ID = "";
        public bool IsCash, IsChic;
        public PictureBox picDoc = new PictureBox();
        public Label lblDoc = new Label();
        public Button btnNext = new Button();
        public Button btnPrevious = new Button();
        /// <summary>
        /// The attachment rows: ShowDoc shows [0] as the name and reads [1] as the content bytes.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// The index of the row on show, kept inside the rows by ShowDoc.
        /// </summary>
        int position;

        public frmDocNovigate()
        {
            Name = "frmDocNovigate";
            Text = "المرفقات Attachments";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(520, 460);
            Font = new Font("Tahoma", 10F);
            picDoc.SetBounds(10, 10, 500, 400);
            picDoc.SizeMode = PictureBoxSizeMode.Zoom;
            picDoc.BorderStyle = BorderStyle.FixedSingle;
            lblDoc.SetBounds(10, 422, 260, 24);
            btnPrevious.SetBounds(280, 418, 110, 32);
            btnPrevious.Text = "السابق Previous";
            // Both buttons pass one step off the current row; ShowDoc clamps it, so Previous on
            // the first row stays on the first.
            btnPrevious.Click += (s, e) => ShowDoc(position - 1);
            btnNext.SetBounds(400, 418, 110, 32);
            btnNext.Text = "التالي Next";
            btnNext.Click += (s, e) => ShowDoc(position + 1);
            Controls.AddRange(new Control[] { picDoc, lblDoc, btnPrevious, btnNext });
            Load += (s, e) =>
            {
                // The kind passed is "Cash" for IsCash, otherwise "OpenChic" for IsChic, otherwise
                // "PrdRecord".
                dt = new BL.Gen().getAttach(IsCash ? "Cash" : IsChic ? "OpenChic" : "PrdRecord", ID);
                ShowDoc(0);
            };
            BL.Gen.SetLayout(this);
        }

        void ShowDoc(int i)
        {
            // With no rows, only the label changes; position and the picture stay as they are.
            if (dt.Rows.Count == 0)
            {
                lblDoc.Text = "لا توجد مرفقات No attachments";
                return;
            }
            // With 3 rows, ShowDoc(3) gives 2 and ShowDoc(-1) gives 0.
            position = Math.Max(0, Math.Min(i, dt.Rows.Count - 1));
            // For the second of three rows the label reads "2 / 3" and then the row's [0].
            lblDoc.Text = (position + 1) + " / " + dt.Rows.Count + "  " + dt.Rows[position][0];
            // Content that is not a picture, or not bytes, throws here and shows a blank picture,
            // while the label still names the row.
            try
            {
                picDoc.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[position][1]));
            }
            catch (Exception)
            {
                picDoc.Image = null;
            }
        }
    }
}
