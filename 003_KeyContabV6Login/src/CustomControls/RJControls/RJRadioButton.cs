/*
 * Paints a radio button by hand instead of using the default look. The two color properties
 * repaint the control when changed, and OnPaint draws an outlined circle, a filled dot when
 * checked, and the text beside it, all vertically centered in the control's current height.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.RJControls
{
    public class RJRadioButton : RadioButton
    {
        Color checkedColor = Color.MediumSlateBlue;
        Color unCheckedColor = Color.Gray;

        public RJRadioButton()
        {
            // The 21-pixel minimum height keeps the 18-pixel circle drawn by OnPaint inside the
            // control.
            MinimumSize = new Size(0, 21);
            Padding = new Padding(10, 0, 0, 0);
        }

        //Properties
        public Color CheckedColor
        {
            get { return checkedColor; }
            set { checkedColor = value; Invalidate(); }
        }

        public Color UnCheckedColor
        {
            get { return unCheckedColor; }
            set {unCheckedColor = value; Invalidate(); }
        }

        //Methods
        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graph = pevent.Graphics;
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            float rbSize = 18;
            float rbCheckSize = 12;

           
            // With Height 21 the circle spans Y 1.5 to 19.5, and the 12-pixel dot starts at X 3.5
            // and Y 4.5, leaving a 3-pixel gap inside the ring.
            RectangleF rectRb = new RectangleF
            {
                X = 0.5f,
                Y = (this.Height - rbSize) /2,
                Width = rbSize,
                Height = rbSize
            };

            RectangleF rectRbCheck = new RectangleF
            {
                X = rectRb.X + (rectRb.Width - rbCheckSize)/2,
                Y = (this.Height - rbCheckSize)/2,
                Width = rbCheckSize,
                Height = rbCheckSize
            };

            using (Pen penBorder = new Pen(checkedColor, 1.6f))
            using (SolidBrush brushRb = new SolidBrush(checkedColor))
            using (SolidBrush brushText = new SolidBrush(ForeColor))
            {
                // Clearing with BackColor first removes the previous state's dot before redrawing.
                graph.Clear(BackColor);
                if (Checked)
                {
                    graph.DrawEllipse(penBorder, rectRb);
                    graph.FillEllipse(brushRb, rectRbCheck);
                }
                else
                {
                    // The same pen is reused with only its color swapped, so the unchecked ring
                    // keeps the 1.6 width.
                    penBorder.Color = unCheckedColor;
                    graph.DrawEllipse(penBorder, rectRb);
                }
                // Text begins 8 pixels past the circle, at X 26, and its vertical offset uses
                // integer division of the height difference.
                graph.DrawString(Text, Font, brushText, rbSize + 8f, (Height - TextRenderer.MeasureText(Text, Font).Height) / 2);
            }
        }

    }
}
