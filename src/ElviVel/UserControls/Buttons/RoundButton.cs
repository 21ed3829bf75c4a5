/*
 * A button with a round face: a recess ring of RecessDepth, a bevel of BevelHeight lit from the
 * top left and BevelDepth shaded at the bottom right (the arcs start at Angle.Up and Angle.Down),
 * and a domed highlight when Dome is set. The bevel turns in while the button is pressed.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElviVel.UserControls.Buttons
{
    public class RoundButton : Button
    {
        public int BevelDepth { get; set; }
        public int BevelHeight { get; set; }
        public bool Dome { get; set; }
        public int RecessDepth { get; set; }

        /// <summary>
        /// This is true from mouse down to mouse up. OnPaint reads it to turn the bevel in, and
        /// each change calls Invalidate so the face is redrawn at once.
        /// </summary>
        bool pressed;

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            pressed = true;
            base.OnMouseDown(mevent);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // The flag is cleared on any button release, even when the pointer has left the
            // control, so the bevel springs back.
            pressed = false;
            base.OnMouseUp(mevent);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);
            // The face is inset by RecessDepth on every side, less one pixel so the outline fits.
            // A 60 by 40 button with RecessDepth 4 gets a face at (4, 4) of 51 by 31.
            Rectangle face = new Rectangle(RecessDepth, RecessDepth, Width - 2 * RecessDepth - 1, Height - 2 * RecessDepth - 1);
            // A button too small for its recess paints only the parent's background.
            if (face.Width <= 0 || face.Height <= 0)
                return;
            // The ring pen is RecessDepth wide and centred on an ellipse half a depth outside the
            // face, so it fills the band between the face and the control edge.
            if (RecessDepth > 0)
                using (Pen recess = new Pen(SystemColors.ControlDark, RecessDepth))
                    g.DrawEllipse(recess, face.X - RecessDepth / 2f, face.Y - RecessDepth / 2f, face.Width + RecessDepth, face.Height + RecessDepth);
            using (SolidBrush back = new SolidBrush(Enabled ? BackColor : SystemColors.Control))
                g.FillEllipse(back, face);
            if (Dome)
            {
                Rectangle shine = new Rectangle(face.X + face.Width / 6, face.Y + face.Height / 10, face.Width * 2 / 3, face.Height / 2);
                using (LinearGradientBrush light = new LinearGradientBrush(shine, Color.FromArgb(150, Color.White), Color.FromArgb(0, Color.White), LinearGradientMode.Vertical))
                    g.FillEllipse(light, shine);
            }
            float start = pressed ? Angle.Down : Angle.Up;
            // The lit arc sweeps 180 degrees from start + 85 and the dark one from start + 265, so
            // together they close the ring.
            if (BevelHeight > 0)
                using (Pen lit = new Pen(ControlPaint.LightLight(BackColor), BevelHeight))
                    g.DrawArc(lit, face, start + 85, 180);
            if (BevelDepth > 0)
                using (Pen dark = new Pen(ControlPaint.Dark(BackColor), BevelDepth))
                    g.DrawArc(dark, face, start + 265, 180);
            g.DrawEllipse(SystemPens.ControlDark, face);
            // The image is centred on the whole control, while the text is centred and wrapped
            // within the face only.
            if (Image != null)
                g.DrawImage(Image, (Width - Image.Width) / 2, (Height - Image.Height) / 2);
            TextRenderer.DrawText(g, Text, Font, face, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
