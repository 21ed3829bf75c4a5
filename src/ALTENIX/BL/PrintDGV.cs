/*
 * Prints a grid: its title, then the headers and rows of its visible columns, over as many pages
 * as they take. The print preview shows first; its print button sends the pages to the printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ALTENIX.BL
{
    class PrintDGV
    {
        public static void Print_DataGridView(DataGridView dgv, string title, string docName)
        {
            PrintDocument doc = new PrintDocument { DocumentName = docName };
            int row = 0;
            doc.BeginPrint += (s, e) => row = 0;
            doc.PrintPage += (s, e) =>
            {
                Rectangle area = e.MarginBounds;
                Font font = dgv.Font;
                float y = area.Top, lineHeight = font.GetHeight(e.Graphics) + 6;
                int total = 0;
                foreach (DataGridViewColumn c in dgv.Columns)
                    if (c.Visible) total += c.Width;
                StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                if (dgv.RightToLeft == RightToLeft.Yes)
                    format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                using (Font bold = new Font(font, FontStyle.Bold))
                {
                    e.Graphics.DrawString(title, bold, Brushes.Black, new RectangleF(area.Left, y, area.Width, lineHeight), format);
                    y += lineHeight * 1.5f;
                    Func<int, object> header = i => dgv.Columns[i].HeaderText;
                    DrawLine(e.Graphics, dgv, header, bold, area, y, lineHeight, total, format);
                    y += lineHeight;
                }
                for (; row < dgv.Rows.Count; row++)
                {
                    if (y + lineHeight > area.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    DataGridViewRow r = dgv.Rows[row];
                    if (r.IsNewRow || !r.Visible) continue;
                    DrawLine(e.Graphics, dgv, i => r.Cells[i].FormattedValue, font, area, y, lineHeight, total, format);
                    y += lineHeight;
                }
            };
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = doc, WindowState = FormWindowState.Maximized })
                preview.ShowDialog();
        }

        static void DrawLine(Graphics g, DataGridView dgv, Func<int, object> text, Font font, Rectangle area, float y, float height, int total, StringFormat format)
        {
            float x = area.Left;
            for (int n = 0; n < dgv.Columns.Count; n++)
            {
                int i = dgv.RightToLeft == RightToLeft.Yes ? dgv.Columns.Count - 1 - n : n;
                if (!dgv.Columns[i].Visible) continue;
                float w = (float)dgv.Columns[i].Width / total * area.Width;
                RectangleF cell = new RectangleF(x, y, w, height);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(Convert.ToString(text(i)), font, Brushes.Black, cell, format);
                x += w;
            }
        }
    }
}
