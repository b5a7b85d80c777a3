using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KeyComponent.Component
{
    public class RJToggleButtom : CheckBox
    {
        private Color onBackColor = Color.MediumSlateBlue;
        private Color onToggleColor = Color.WhiteSmoke;
        private Color offBackColor = Color.Gray;
        private Color offToggleColor = Color.Gainsboro;

        [Category("RJ Code")]
        public Color OnBackColor { get { return onBackColor; } set { onBackColor = value; Invalidate(); } }

        [Category("RJ Code")]
        public Color OnToggleColor { get { return onToggleColor; } set { onToggleColor = value; Invalidate(); } }

        [Category("RJ Code")]
        public Color OffBackColor { get { return offBackColor; } set { offBackColor = value; Invalidate(); } }

        [Category("RJ Code")]
        public Color OffToggleColor { get { return offToggleColor; } set { offToggleColor = value; Invalidate(); } }

        public RJToggleButtom()
        {
            MinimumSize = new Size(45, 22);
        }

        public RJToggleButtom(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            int toggleSize = Height - 5;
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Parent?.BackColor ?? BackColor);
            using (GraphicsPath path = new GraphicsPath())
            {
                int arc = Height - 1;
                path.AddArc(0, 0, arc, arc, 90, 180);
                path.AddArc(Width - arc - 1, 0, arc, arc, 270, 180);
                path.CloseFigure();
                using (Brush back = new SolidBrush(Checked ? onBackColor : offBackColor))
                    g.FillPath(back, path);
            }
            int x = Checked ? Width - Height + 1 : 2;
            using (Brush toggle = new SolidBrush(Checked ? onToggleColor : offToggleColor))
                g.FillEllipse(toggle, new Rectangle(x, 2, toggleSize, toggleSize));
        }
    }
}
