/*
 * Prints a grid: its title, then the headers and rows of its visible columns, over as many pages
 * as they take, in a smaller font where the columns are wider than the page. The print preview
 * shows first; its "Print" button sends the pages to the printer (Mono's own print button of the
 * preview prints nothing, and its preview leaves the document printing to the preview). Each page
 * is drawn on a picture at 200 dpi that is then printed: Mono misplaces and enlarges text drawn
 * straight on a printer page.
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
                int total = 0;
                foreach (DataGridViewColumn c in dgv.Columns)
                    if (c.Visible) total += c.Width;
                Font font = dgv.Font;
                if (total / 0.96f > area.Width)
                    font = new Font(font.FontFamily, font.Size * area.Width * 0.96f / total);
                float y = area.Top, lineHeight = font.GetHeight(100) + 6;
                StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                if (dgv.RightToLeft == RightToLeft.Yes)
                    format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                Bitmap page = new Bitmap(e.PageBounds.Width * 2, e.PageBounds.Height * 2);
                page.SetResolution(200, 200);
                using (page)
                {
                    using (Graphics g = Graphics.FromImage(page))
                    using (Font bold = new Font(font, FontStyle.Bold))
                    {
                        g.Clear(Color.White);
                        g.ScaleTransform(2, 2);
                        g.DrawString(title, bold, Brushes.Black, new RectangleF(area.Left, y, area.Width, lineHeight), format);
                        y += lineHeight * 1.5f;
                        Func<int, object> header = i => dgv.Columns[i].HeaderText;
                        DrawLine(g, dgv, header, bold, area, y, lineHeight, total, format);
                        y += lineHeight;
                        for (; row < dgv.Rows.Count; row++)
                        {
                            if (y + lineHeight > area.Bottom)
                            {
                                e.HasMorePages = true;
                                break;
                            }
                            DataGridViewRow r = dgv.Rows[row];
                            if (r.IsNewRow || !r.Visible) continue;
                            DrawLine(g, dgv, i => r.Cells[i].FormattedValue, font, area, y, lineHeight, total, format);
                            y += lineHeight;
                        }
                    }
                    e.Graphics.DrawImage(page, e.PageBounds);
                }
            };
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = doc, WindowState = FormWindowState.Maximized })
            {
                Button print = new Button { Text = "طباعة Print", Dock = DockStyle.Top, Height = 34 };
                print.Click += (s, e) =>
                {
                    doc.PrintController = new StandardPrintController();
                    doc.Print();
                    preview.Close();
                };
                preview.Controls.Add(print);
                preview.ShowDialog();
            }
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
