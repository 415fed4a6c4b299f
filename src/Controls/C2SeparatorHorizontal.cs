/*
 * A borderless Label that paints itself as a thin, light grey dotted horizontal line and shrinks
 * to 2 pixels high when it is painted.
 */
using System.Drawing;
using System.Windows.Forms;

namespace C2WinUI.Controls
{
    public class C2SeparatorHorizontal : Label
    {
        public C2SeparatorHorizontal()
        {
            this.BorderStyle = BorderStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Height > 2)
            {
                // Changing Height here resizes the control, so any taller layout ends up 2 pixels
                // high.
                this.Height = 2;
            }

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(206, 209, 211)))
            {
                using (Pen pen = new Pen(brush))
                {
                    // On a 2-pixel control only the rectangle's top edge at y = 1 is visible, so
                    // it shows as one dotted line.
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    pen.DashOffset = 0.2f;

                    // Drawn from the control's own origin, so a partial repaint keeps the dots in
                    // place.
                    e.Graphics.DrawRectangle(
                        pen,
                        new Rectangle(-1, 1, this.Width, 2));
                }
            }
        }
    }
}
