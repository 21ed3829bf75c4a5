/*
 * Stand-in for the BarcodeLib library (not served here), with only what the program calls:
 * Encode draws real Code 39 bars (start and stop "*", a narrow gap between characters, wide
 * elements three modules) of the given Height, with the label under them when IncludeLabel is set.
 */
using System;
using System.Drawing;

namespace BarcodeLib
{
    public enum TYPE { CODE39 }

    public enum LabelPositions { BOTTOMCENTER }

    public class Barcode
    {
        const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";
        static readonly string[] Patterns = {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
            "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
            "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
            "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010010100",
            "010101000", "010100010", "010001010", "000101010" };
        const int Module = 2;

        public TYPE EncodedType { get; set; }
        public int Height { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; }
        public string AlternateLabel { get; set; }
        public LabelPositions LabelPosition { get; set; }

        public Barcode()
        {
            Height = 50;
            BackColor = Color.White;
            ForeColor = Color.Black;
            LabelFont = new Font("Arial", 10F);
        }

        public Image Encode(TYPE type, string data)
        {
            EncodedType = type;
            foreach (char c in data.ToUpperInvariant())
                if (Chars.IndexOf(c) < 0 || c == '*')
                    throw new ArgumentException("Code 39 cannot encode '" + c + "'");
            string text = "*" + data.ToUpperInvariant() + "*";
            // Unlike BarcodeLib, which draws into its own Width and Height (300 by 150 pixels by
            // default), this stub has no Width. The image is as wide as the data needs at two
            // pixels per module, and Height defaults to 50.
            int width = Module * (16 * text.Length - 1);
            Bitmap img = new Bitmap(width, Height);
            using (Graphics g = Graphics.FromImage(img))
            using (Brush bar = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                string label = AlternateLabel ?? data;
                int barHeight = IncludeLabel ? Height - (int)g.MeasureString(label, LabelFont).Height : Height;
                int x = 0;
                foreach (char c in text)
                {
                    int index = Chars.IndexOf(c);
                    for (int i = 0; i < 9; i++)
                    {
                        int w = (Patterns[index][i] == '1' ? 3 : 1) * Module;
                        if (i % 2 == 0)
                            g.FillRectangle(bar, x, 0, w, barHeight);
                        x += w;
                    }
                    x += Module;
                }
                if (IncludeLabel)
                    using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(label, LabelFont, bar, new RectangleF(0, barHeight, width, Height - barHeight), center);
            }
            return img;
        }
    }
}
