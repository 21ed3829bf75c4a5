/*
 * Prints a point-of-sale receipt on one page through System.Drawing.Printing, drawing the invoice
 * fields and the rows of a DataGridView. The caller fills the public invoice fields and
 * dataGridView1, then calls GoPrint. GoPrint sets the label text for the configured language,
 * copies company details from gen.owner, attaches the BeginPrint and PrintPage handlers and starts
 * the print. BeginPrint resolves the paper size and margins, sums the visible column widths, loads
 * the logo and builds the barcode image, all into fields. PrintPage then draws the receipt top to
 * bottom from those fields, moving a running Y position in marginBounds down after each block.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;


using System.Data;

using System.Drawing;
using System.Drawing.Printing;
using BarcodeLib;



namespace BrateTix.PL
{
    /// <summary>
    /// Holds all receipt text and layout state in instance fields, so each instance is filled once
    /// and then printed with GoPrint.
    /// </summary>
    public class printPOSInvoice
    {


        /// <summary>
        /// Data source for the company row (owner), the stored logo bytes (logo) and the generated
        /// barcode value (generateVoucherBarcode).
        /// </summary>
        private ALTENIX.BL.Gen gen = new ALTENIX.BL.Gen();

        /// <summary>
        /// An empty value selects the system default printer in GetPrinterPageInfo and leaves
        /// printDocument1's printer unchanged in GoPrint.
        /// </summary>
        public string PrinerName = "";



        /// <summary>
        /// Stays null when the generated code is not exactly 12 characters or encoding throws;
        /// PrintPage then skips the image but still prints BarcodeCode as text.
        /// </summary>
        private Image Linearimg;              // BarCode Image
        /// <summary>
        /// Set in BeginPrint; PrintPage reads its PrintableArea and Bounds, so it must be assigned
        /// before the first page is drawn.
        /// </summary>
        private PageSettings page;          // Default Page Settings
        private Image logoImage;            // Logo Image

        /// <summary>
        /// Holds the measured header height of the last visible column handled in PrintPage's width
        /// loop, and is reused as the line height for the header row and every data row.
        /// </summary>
        private int HeaderHeight = 0;

        /// <summary>
        /// ColumnLefts and ColumnWidths are parallel lists with one entry per visible column, in
        /// print order. BeginPrint clears them, PrintPage appends to them, and cellLeft indexes
        /// them when drawing.
        /// </summary>
        private ArrayList ColumnLefts = new ArrayList();// used to save left coordinate of columns
        private ArrayList ColumnWidths = new ArrayList();// used to save column widths
        /// <summary>
        /// Centred both ways with ellipsis trimming; used for header text and for every data cell
        /// except grid column index 1.
        /// </summary>
        private StringFormat StrFormat;                  // Used to format the grid rows.
        /// <summary>
        /// Sum of the visible columns' grid widths, the denominator when scaling columns to the
        /// paper width.
        /// </summary>
        private int TotalWidth;

        /// <summary>
        /// The loop in PrintPage stops at Rows.Count - 1, so the grid's final row is never printed.
        /// </summary>
        public DataGridView dataGridView1 = new DataGridView();
        /// <summary>
        /// These values are printed as given; no formatting or arithmetic is done on them in this
        /// class.
        /// </summary>
        public string InvoiceNo = "1";             // Invoice No
        public string InvoiceDate = "01-01-2021";           // Invoice Date
        public string SubTotal = "20";        // Invoice SUBTOTAL
        public string Tax = "50";         // Invoice TAX
        public string Descount = "30";        // Invoice DESCOUNT
        public string GrosTotal = "70";       // Invoice NET TOTAL
        /// <summary>
        /// The label fields below are overwritten in GoPrint according to the language setting.
        /// </summary>
        public string InvoiceNoName = "رقم الفاتورة";       // رقم الفاتورة
        public string InvoiceDateName = "التاريخ";       // التاريخ
        public string SubTotalName = "الاجمالي";        // SUB TOTAL
        public string TaxName = "الضريبة";              //  TAX
        public string DescountName = "الخصم";           // DESCOUNT
        public string GrosTotalName = "الصافي";         // NET TOTAL
        /// <summary>
        /// Replaced in GoPrint by the first two columns of the owner row joined with a newline.
        /// </summary>
        public string CoName = "شركة المثال"; 
        public string Tel = "0500000000";
        public string Footer = "شكرا لزيارتكم";
        /// <summary>
        /// Replaced in BeginPrint by the value returned from generateVoucherBarcode.
        /// </summary>
        public  string BarcodeCode = "";

        /// <summary>
        /// One document per instance; GoPrint attaches the handlers and BeginPrint copies paper
        /// size and margins into its DefaultPageSettings.
        /// </summary>
        System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();
        PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();


        /// <summary>
        /// With an empty name, scans the installed printers and returns the page settings of the
        /// one flagged as default; with a name, returns that printer's default page settings.
        /// </summary>
        static public PageSettings GetPrinterPageInfo(string printerName)
        {

            if (string.IsNullOrEmpty(printerName))
            {
                // A fresh PrinterSettings is created per printer because IsDefaultPrinter is read
                // from the currently assigned PrinterName.
                foreach (var printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    PrinterSettings printerSettings = new PrinterSettings();
                    printerSettings.PrinterName = printer.ToString();
                    if (printerSettings.IsDefaultPrinter)
                        return printerSettings.DefaultPageSettings;
                }

                // Reached only when no installed printer reports itself as the default.
                return null;
            }
            else
            {
                PrinterSettings printerSettings = new PrinterSettings();
                printerSettings.PrinterName = printerName;
                return printerSettings.DefaultPageSettings;
            }
        }


        /// <summary>
        /// Runs once before any page is drawn and prepares the shared state that PrintPage reads:
        /// page, TotalWidth, StrFormat, logoImage, Linearimg and BarcodeCode.
        /// </summary>
        private void PrintDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            page = GetPrinterPageInfo(PrinerName); // Get Page Size
            // Margins from the application settings replace the printer's defaults and are then
            // copied into printDocument1 together with the paper size.
            page.Margins.Left = BrateTix.Properties.Settings.Default.P1Left;
            page.Margins.Right = BrateTix.Properties.Settings.Default.p1Righet;
            page.Margins.Top = BrateTix.Properties.Settings.Default.p1Top;
            page.Margins.Bottom = BrateTix.Properties.Settings.Default.p1Batom;

            printDocument1.DefaultPageSettings.PaperSize = page.PaperSize;
            printDocument1.DefaultPageSettings.Margins = page.Margins;

            // PrintPage only appends to these lists, so clearing them here keeps each print job's
            // indexes starting at zero.
            ColumnLefts.Clear();
            ColumnWidths.Clear();
            TotalWidth = 0;

            // Hidden columns are left out so that only printed columns share the paper width; for
            // example, visible widths 100, 50 and 50 give TotalWidth 200.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                if (!dataGridView1.Columns[i].Visible) continue;
                TotalWidth += dataGridView1.Columns[i].Width;

            }

            StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Center;
            StrFormat.LineAlignment = StringAlignment.Center;
            StrFormat.Trimming = StringTrimming.EllipsisCharacter;

            // Load Logo Image
            try
            {
                // Any existing logo.png is deleted first, then rewritten from the first cell of
                // gen.logo when that cell is not DBNull. If the cell is DBNull, nothing is written
                // and the read of logo.png throws. The empty catch then leaves logoImage null, so
                // no logo is drawn.
                if (BrateTix.Properties.Settings.Default.chkLogo)
                {
                    if (File.Exists("logo.png"))
                        File.Delete("logo.png");

                    Byte[] logoBytes;
                    if (!(gen.logo.Rows[0][0] is DBNull))
                    {
                        logoBytes = (byte[])gen.logo.Rows[0][0];
                        MemoryStream mstrm = new MemoryStream(logoBytes);
                        FileStream FS = new FileStream("logo.png", FileMode.Create, FileAccess.Write);
                        mstrm.WriteTo(FS);
                        FS.Close();
                        mstrm.Close();

                    }

                    // The file just written is read back into a byte array, copied into a
                    // MemoryStream and decoded as a Bitmap.
                    long totalBytes = new System.IO.FileInfo("logo.png").Length;

                    System.IO.FileStream fs = new System.IO.FileStream("logo.png", System.IO.FileMode.Open,
                                                   System.IO.FileAccess.Read);

                    Byte[] fileBytes = new Byte[totalBytes];

                    try
                    {
                        fs.Read(fileBytes, 0, System.Convert.ToInt32(totalBytes));
                    }
                    finally
                    {
                        fs.Close();
                        fs.Dispose();
                    }

                    MemoryStream logoStream = new MemoryStream();

                    logoStream.Write(fileBytes, 0, (int)totalBytes);

                    logoImage = new Bitmap(logoStream);

                    logoStream.Close();

                }

            }
            catch
            { }

            // Create BarCode Image

            try
            {
                // The request text is a fixed prefix followed by InvoiceNo, and the first cell of
                // the first returned row becomes BarcodeCode. A CODE39 image is built only when
                // that value is exactly 12 characters; otherwise Linearimg keeps its previous
                // value.
                BarcodeCode = gen.generateVoucherBarcode("فاتورة نقطة بيع" + InvoiceNo).Rows[0][0].ToString();
                if (BarcodeCode.Length == 12)
                {
                    Barcode barcode = new Barcode();
                    barcode.EncodedType = BarcodeLib.TYPE.CODE39;
                    barcode.Height = 50;
                    barcode.BackColor = System.Drawing.Color.White;
                    barcode.ForeColor = System.Drawing.Color.Black;
                    // The library label is turned off; the code text is drawn separately under the
                    // image in PrintPage.
                    barcode.IncludeLabel = false;
                    barcode.LabelFont = new Font("Times New Roman", 10, FontStyle.Bold, GraphicsUnit.Point);
                    barcode.AlternateLabel = BarcodeCode;
                    barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                    Linearimg = barcode.Encode(BarcodeLib.TYPE.CODE39, BarcodeCode);
                }
            }
            catch
            { }

        }



        /// <summary>
        /// Paid, Change, Castumer, User and TaxNo are supplied by the caller and printed unchanged
        /// next to the labels that GoPrint sets.
        /// </summary>
        public string Paid;
        public string Change;
        public string Castumer;
        public string User;
        public string TaxNo;

        public string InvoiceName;
        public string TaxNoName;

        public string PaidName;
        public string ReturnName;
        public string CastumerName;

        public string UserName;

 

        /// <summary>
        /// Draws the whole receipt on a single page; e.HasMorePages is never set, so the job ends
        /// after this call however many grid rows there are.
        /// </summary>
        private void PrintDoc_PrintPage(Object sender,
                                               PrintPageEventArgs e)
        {
            
            // marginBounds is rebuilt with the left and top margin settings as its origin and the
            // printable width minus the right margin setting as its width. For example, a
            // printable width of 280 with p1Righet 10 gives a width of 270.
            RectangleF marginBounds = page.PrintableArea;                                       // Printable Area
            Rectangle Bounds = page.Bounds;                                                     // Total Page Area With Margin
            // Get Printable Area
            marginBounds = new RectangleF(
           BrateTix.Properties.Settings.Default.P1Left, BrateTix.Properties.Settings.Default.p1Top,                                       // Set Top Left Location in Printoutput
            marginBounds.Width - BrateTix.Properties.Settings.Default.p1Righet,
             marginBounds.Height);  // Subtract The the empty area and set the printable area    
            

            // Places the Graphics origin at the margin corner rather than at the paper corner.
            printDocument1.OriginAtMargins = true; //All Page Start Print With Margin
 

            Font txtHeadrFont = null;
            Font txtInvoiceFont = null;
            Font txtFoterFont = null;
            SolidBrush sbrush = null;

       

            // The three fonts come from the application settings: one for header lines, one for
            // the grid, one for the totals and footer.
            txtHeadrFont = BrateTix.Properties.Settings.Default.txtHeadrFont;
            txtInvoiceFont = BrateTix.Properties.Settings.Default.txtInvoiceFont;
            txtFoterFont = BrateTix.Properties.Settings.Default.txtFoterFont;
            sbrush = new SolidBrush(Color.Black);

            int cellLeft = 0;

            int cWidth;
            // Running left edge for the column layout, starting at the left margin and advanced by
            // each column's scaled width.
            int cellLeft2 = Convert.ToInt32(marginBounds.Left);

            // With "en", columns are laid out in grid order. With any other value the order is
            // reversed, so the first grid column prints at the right edge.
            if (BrateTix.Properties.Settings.Default.language == "en")
            {
                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    if (!dataGridView1.Columns[i].Visible)
                    {
                        continue;
                    }

                    // The expression reduces to column width × page width ÷ TotalWidth. For a
                    // column of 100 out of 200 on a 270-wide page, floor(135) = 135; flooring can
                    // leave the row a few units short of the full width.
                    cWidth = (int)Math.Floor((double)dataGridView1.Columns[i].Width / (double)TotalWidth * TotalWidth *
                           ((double)marginBounds.Size.Width / (double)TotalWidth));
                    // Overwritten for each visible column, so the last one measured sets the row
                    // height used everywhere below.
                    HeaderHeight = (int)(e.Graphics.MeasureString(dataGridView1.Columns[i].HeaderText, txtInvoiceFont, cWidth)).Height;
                    ColumnLefts.Add(cellLeft2);
                    ColumnWidths.Add(cWidth);
                    cellLeft2 += cWidth;

                }
            }
            else
            {
                for (int i = (dataGridView1.Columns.Count - 1); i >= 0; i--)
                {
                    if (!dataGridView1.Columns[i].Visible)
                    {
                        continue;
                    }

                    cWidth = (int)Math.Floor((double)dataGridView1.Columns[i].Width / (double)TotalWidth * TotalWidth *
                           ((double)marginBounds.Size.Width / (double)TotalWidth));
                    HeaderHeight = (int)(e.Graphics.MeasureString(dataGridView1.Columns[i].HeaderText, txtInvoiceFont, cWidth)).Height;
                    ColumnLefts.Add(cellLeft2);
                    ColumnWidths.Add(cWidth);
                    cellLeft2 += cWidth;


                }
            }
            // Centred right-to-left format without wrapping, used for the company name, phone, tax
            // number, invoice title, footer and barcode text.
            StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft);

            sf.Trimming = StringTrimming.Word;
            sf.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            sf.Alignment = StringAlignment.Center;

            RectangleF myLoc;
            // Draw the content.
            //logo
            if (BrateTix.Properties.Settings.Default.chkLogo && logoImage != null)
            {
                // The logo is centred on the full page width from Bounds, not on the margin area,
                // and sits at the page top; its size comes from the txtLogoWidth and txtLogoHigh
                // settings.
                myLoc = new RectangleF(Bounds.Width / 2 - BrateTix.Properties.Settings.Default.txtLogoWidth / 2, Bounds.Y, BrateTix.Properties.Settings.Default.txtLogoWidth, BrateTix.Properties.Settings.Default.txtLogoHigh);

                e.Graphics.DrawImage(logoImage, myLoc);

                marginBounds.Y += myLoc.Height;
            }

            // The bitmap is released after drawing, so the next BeginPrint has to load it again.
            if (logoImage != null)
            {
                logoImage.Dispose();
                logoImage = null;
            }

            //Co name
            e.Graphics.DrawString(CoName, txtHeadrFont, sbrush, marginBounds, sf);
            // Each header line moves Y down by its measured height at the full width; CoName holds
            // a newline, so its two lines are measured together.
            marginBounds.Y += (int)e.Graphics.MeasureString(CoName, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;

            //Company Phone
            if (BrateTix.Properties.Settings.Default.chkTel)
            {
                e.Graphics.DrawString(Tel, txtHeadrFont, sbrush, marginBounds, sf);
                marginBounds.Y += (int)e.Graphics.MeasureString(Tel, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;
            }

            //TaXNo
            if (BrateTix.Properties.Settings.Default.chkTaxNo)
            {
                e.Graphics.DrawString(TaxNoName + ":" + TaxNo, txtHeadrFont, sbrush, marginBounds, sf);
                marginBounds.Y += (int)e.Graphics.MeasureString(TaxNoName, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;
            }

            //Invoice Name
            e.Graphics.DrawString(InvoiceName, txtHeadrFont, sbrush, marginBounds, sf);
            marginBounds.Y += (int)e.Graphics.MeasureString(InvoiceName, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;

            // A right-to-left format whose alignment depends on the language, used for the invoice
            // number, date, customer, separator lines, cashier and time.
            StringFormat sf3 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            sf3.Trimming = StringTrimming.Word;
            sf3.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            if (BrateTix.Properties.Settings.Default.language == "ar")
                sf3.Alignment = StringAlignment.Far; else // Set align to Left
                sf3.Alignment = StringAlignment.Near; // Set align to Right

            //Inv No
            e.Graphics.DrawString(InvoiceNoName + ":" + InvoiceNo, txtHeadrFont, sbrush, marginBounds, sf3);
            marginBounds.Y += (int)e.Graphics.MeasureString(InvoiceNoName + ":" + InvoiceNo, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;
            //Inv date
            e.Graphics.DrawString(InvoiceDateName + ":" + InvoiceDate, txtHeadrFont, sbrush, marginBounds, sf3);
            marginBounds.Y += (int)e.Graphics.MeasureString(InvoiceDateName + ":" + InvoiceDate, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;

            //Cust Name
            if (BrateTix.Properties.Settings.Default.chkCastName)
            {
                e.Graphics.DrawString(CastumerName + ":" + Castumer, txtHeadrFont, sbrush, marginBounds, sf3);
                marginBounds.Y += (int)e.Graphics.MeasureString(CastumerName + ":" + Castumer, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;
            }

            //draw line
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point), // set font
            Brushes.Black, // set paint brush
            marginBounds, sf3); // draw the text.                                                                                                                                                                                                                                                                  

            // Fixed gap below the first separator line before the column headers.
            marginBounds.Y += 15;

            // Headers are drawn in the same column order as the width loop, so cellLeft points to
            // the matching ColumnLefts and ColumnWidths entries; each header uses its column's
            // inherited fore colour.
            if (BrateTix.Properties.Settings.Default.language == "en")
            {
                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    if (!dataGridView1.Columns[i].Visible)
                    {
                        continue;
                    }

                    e.Graphics.DrawString(dataGridView1.Columns[i].HeaderText, txtInvoiceFont, new SolidBrush(dataGridView1.Columns[i].InheritedStyle.ForeColor),
                   new RectangleF((int)ColumnLefts[cellLeft], Convert.ToInt32(marginBounds.Y), //Start Rectangle point
                   (int)ColumnWidths[cellLeft], HeaderHeight), StrFormat);
                    cellLeft += 1;
                }
            }
            else
            {
                for (int i = (dataGridView1.Columns.Count - 1); i >= 0; i--)
                {
                    if (!dataGridView1.Columns[i].Visible)
                    {
                        continue;
                    }

                    e.Graphics.DrawString(dataGridView1.Columns[i].HeaderText, txtInvoiceFont, new SolidBrush(dataGridView1.Columns[i].InheritedStyle.ForeColor),
                   new RectangleF((int)ColumnLefts[cellLeft], Convert.ToInt32(marginBounds.Y), //Start Rectangle point
                   (int)ColumnWidths[cellLeft], HeaderHeight), StrFormat);
                    cellLeft += 1;
                }
            }

            // Moves Y down past the header row; the separator below it uses the same HeaderHeight
            // step.
            marginBounds.Y += HeaderHeight;

            //draw line
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point), // set font
            Brushes.Black, // set paint brush
            marginBounds, sf3); // draw the text.   
            marginBounds.Y += HeaderHeight;
            // Reset so the row loop starts again from the first layout entry.
            cellLeft = 0;


            // Each row is drawn as one line of cells using the stored column positions.
            for (int j = 0; j < dataGridView1.Rows.Count - 1; j++)
            {
                cellLeft = 0;
                if (BrateTix.Properties.Settings.Default.language == "en")
                {

                    for (int i = 0; i < dataGridView1.Columns.Count; i++)
                    {
                        if (!dataGridView1.Columns[i].Visible)
                        {
                            continue;
                        }
                        // Grid column index 1, not print position 1, uses sf3 with side alignment
                        // and word trimming; every other cell is centred with ellipsis trimming.
                        if (i == 1)
                        {


                            e.Graphics.DrawString(dataGridView1.Rows[j].Cells[i].FormattedValue.ToString(), txtInvoiceFont, new SolidBrush(dataGridView1.Columns[i].InheritedStyle.ForeColor),
                 new RectangleF((int)ColumnLefts[cellLeft], Convert.ToInt32(marginBounds.Y), //Start Rectangle point
                 (int)ColumnWidths[cellLeft], HeaderHeight), sf3);

                        }
                        else
                        {

                            e.Graphics.DrawString(dataGridView1.Rows[j].Cells[i].FormattedValue.ToString(), txtInvoiceFont, new SolidBrush(dataGridView1.Columns[i].InheritedStyle.ForeColor),
                 new RectangleF((int)ColumnLefts[cellLeft], Convert.ToInt32(marginBounds.Y), //Start Rectangle point
                 (int)ColumnWidths[cellLeft], HeaderHeight), StrFormat);

                      
                        }
                        cellLeft += 1;
                    }
                }
                else
                {
                    for (int i = (dataGridView1.Columns.Count - 1); i >= 0; i--)
                    {
                        if (!dataGridView1.Columns[i].Visible)
                        {
                            continue;
                        }
                        if (i == 1)
                        {


                            e.Graphics.DrawString(dataGridView1.Rows[j].Cells[i].FormattedValue.ToString(), txtInvoiceFont, new SolidBrush(dataGridView1.Columns[i].InheritedStyle.ForeColor),
                 new RectangleF((int)ColumnLefts[cellLeft], Convert.ToInt32(marginBounds.Y), //Start Rectangle point
                 (int)ColumnWidths[cellLeft], HeaderHeight), sf3);

                        }
                        else
                        {

                            e.Graphics.DrawString(dataGridView1.Rows[j].Cells[i].FormattedValue.ToString(), txtInvoiceFont, new SolidBrush(dataGridView1.Columns[i].InheritedStyle.ForeColor),
                 new RectangleF((int)ColumnLefts[cellLeft], Convert.ToInt32(marginBounds.Y), //Start Rectangle point
                 (int)ColumnWidths[cellLeft], HeaderHeight), StrFormat);
                        }
                        cellLeft += 1;
                    }
                }
                // Every row takes exactly HeaderHeight, because NoWrap and trimming in the formats
                // keep long cell text to one line.
                marginBounds.Y += HeaderHeight;

            }



            //draw line
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point), // set font
            Brushes.Black, // set paint brush
            marginBounds, sf3); // draw the text.   
            marginBounds.Y += 20;
            // sf2 and sfa1 get opposite alignments for each language. Each total draws its label
            // with sf2 and its value with sfa1 into the same rectangle, so both sit on one line at
            // opposite edges.
            StringFormat sf2 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            sf2.Trimming = StringTrimming.Word;
            sf2.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            if (BrateTix.Properties.Settings.Default.language == "ar")
                sf2.Alignment = StringAlignment.Far; else // Set align to Left
                sf2.Alignment = StringAlignment.Near; // Set align to Right

            StringFormat sfa1 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            sfa1.Trimming = StringTrimming.Word;
            sfa1.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            if (BrateTix.Properties.Settings.Default.language == "ar")
                sfa1.Alignment = StringAlignment.Near; else
                sfa1.Alignment = StringAlignment.Far;

            e.Graphics.DrawString(SubTotalName, txtFoterFont, sbrush, marginBounds, sf2);
            e.Graphics.DrawString(SubTotal, txtFoterFont, sbrush, marginBounds, sfa1);
            // The height is measured on label, dashes and value together, so the step covers
            // whichever of the two is taller when the width forces a wrap.
            marginBounds.Y += (int)e.Graphics.MeasureString(SubTotalName + "-----" + SubTotal, txtFoterFont, Convert.ToInt32(marginBounds.Width)).Height;

            // The tax line appears only when chkTaxInvoice is set; GoPrint uses the same flag to
            // choose the tax invoice title.
            if (BrateTix.Properties.Settings.Default.chkTaxInvoice)
            {
                e.Graphics.DrawString(TaxName, txtFoterFont, sbrush, marginBounds, sf2);
                e.Graphics.DrawString(Tax, txtFoterFont, sbrush, marginBounds, sfa1);
                marginBounds.Y += (int)e.Graphics.MeasureString(TaxName + "-----" + Tax, txtFoterFont, Convert.ToInt32(marginBounds.Width)).Height;
            }

            e.Graphics.DrawString(DescountName, txtFoterFont, sbrush, marginBounds, sf2);
            e.Graphics.DrawString(Descount, txtFoterFont, sbrush, marginBounds, sfa1);
            marginBounds.Y += (int)e.Graphics.MeasureString(DescountName + "-----" + Descount, txtFoterFont, Convert.ToInt32(marginBounds.Width)).Height;

            e.Graphics.DrawString(GrosTotalName, txtFoterFont, sbrush, marginBounds, sf2);
            e.Graphics.DrawString(GrosTotal, txtFoterFont, sbrush, marginBounds, sfa1);
            marginBounds.Y += (int)e.Graphics.MeasureString(GrosTotalName + "-----" + GrosTotal, txtFoterFont, Convert.ToInt32(marginBounds.Width)).Height;

            e.Graphics.DrawString(PaidName, txtFoterFont, sbrush, marginBounds, sf2);
            e.Graphics.DrawString(Paid, txtFoterFont, sbrush, marginBounds, sfa1);
            marginBounds.Y += (int)e.Graphics.MeasureString(PaidName + "-----" + Paid, txtFoterFont, Convert.ToInt32(marginBounds.Width)).Height;

            e.Graphics.DrawString(ReturnName, txtFoterFont, sbrush, marginBounds, sf2);
            e.Graphics.DrawString(Change, txtFoterFont, sbrush, marginBounds, sfa1);
            marginBounds.Y += (int)e.Graphics.MeasureString(ReturnName + "-----" + Change, txtFoterFont, Convert.ToInt32(marginBounds.Width)).Height;

            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point), // set font
          Brushes.Black, // set paint brush
          marginBounds, sf3); // draw the text.   

            marginBounds.Y += 20;

            //Footer
            e.Graphics.DrawString(Footer, txtFoterFont, sbrush, marginBounds, sf);

            // The barcode box spans the margin width at a fixed height of 30; the image is
            // stretched into it, and Y advances by 30 even when no image exists.
            marginBounds.Y += 20;
             //BarcodeNo
            RectangleF bareCodeBound = new RectangleF(marginBounds.X, marginBounds.Y, marginBounds.Width, 30);
            if (Linearimg != null)
                e.Graphics.DrawImage(Linearimg, bareCodeBound);
            marginBounds.Y += bareCodeBound.Height;

            // The code text is printed under the barcode whether or not the image was created.
            e.Graphics.DrawString(BarcodeCode, txtHeadrFont, sbrush, marginBounds, sf);
            marginBounds.Y += (int)e.Graphics.MeasureString(BarcodeCode, txtHeadrFont, Convert.ToInt32(marginBounds.Width)).Height;

            //User
            e.Graphics.DrawString(UserName + ":" + User, txtFoterFont, sbrush, marginBounds, sf3);
            marginBounds.Y += (int)e.Graphics.MeasureString(UserName + ":" + User, txtFoterFont, Convert.ToInt32(marginBounds.Width)).Height;

            // The current clock time at printing is shown, independent of InvoiceDate.
            e.Graphics.DrawString(System.DateTime.Now.ToShortTimeString(), txtFoterFont, sbrush, marginBounds, sf3);

           


        }




        /// <summary>
        /// Sets the labels, copies company details, attaches the handlers and prints. Print runs
        /// BeginPrint before PrintPage, so the page and column state is ready when layout begins.
        /// </summary>
        public void GoPrint()
        {
            // Only the first row is read: columns 0 and 1 become CoName, column 2 becomes Tel and
            // column 15 becomes TaxNo.
            DataTable dtCO = gen.owner;

            // "ar" selects Arabic labels and any other value selects English. PrintPage checks
            // "en" for column order and "ar" for alignment, so a third value gets English labels,
            // reversed columns and Near alignment.
            if (BrateTix.Properties.Settings.Default.language == "ar")
            {
                InvoiceNoName = "رقم الفاتورة";
                InvoiceDateName = "التاريخ";
                SubTotalName = "الاجمالي";
                TaxName = "الضريبة";
                DescountName = "الخصم";
                GrosTotalName = "الصافي";
                // The invoice title depends on chkTaxInvoice, the same setting that shows or hides
                // the tax line in the totals.
                if (BrateTix.Properties.Settings.Default.chkTaxInvoice)
                    InvoiceName = "فاتورة ضريبية";
                else
                    InvoiceName = "فاتورة";
                TaxNoName = "الرقم الضريبي";
                PaidName = "المدفوع";
                ReturnName = "الاعادة";
                CastumerName = "العميل";
                Footer = "شكرا لزيارتكم";
                UserName = "تمت خدمتكم من قبل";

            }
            else
            {
                InvoiceNoName = "Invoice No";
                InvoiceDateName = "Date";
                SubTotalName = "Gross";
                TaxName = "Tax";
                DescountName = "Descount";
                GrosTotalName = "Net";
                if (BrateTix.Properties.Settings.Default.chkTaxInvoice)
                    InvoiceName = "Tax Invoice";
                else
                    InvoiceName = "Invoice";
                TaxNoName = "Tax No";
                PaidName = "Paid Amount";
                ReturnName = "Change";
                CastumerName = "Customer";
                Footer = "Thank You";
                UserName = "Cashier";


            }

            CoName = dtCO.Rows[0][0].ToString()+"\n"+dtCO.Rows[0][1].ToString();
            Tel = dtCO.Rows[0][2].ToString();
              
            TaxNo = dtCO.Rows[0][15].ToString(); 

            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDoc_PrintPage);
            printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(PrintDoc_BeginPrint);
            // StandardPrintController sends the job straight to the printer without the status
            // dialog that the default controller shows.
            printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
            // With an empty PrinerName the document keeps its default printer, which matches the
            // default page settings that BeginPrint resolves.
            if (!string.IsNullOrEmpty(PrinerName))
                printDocument1.PrinterSettings.PrinterName = PrinerName;
            printDocument1.Print();

        }


    }
}
