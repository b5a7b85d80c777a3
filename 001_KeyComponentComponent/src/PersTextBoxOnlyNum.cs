/*
 * A borderless text box with a coloured 2-pixel underline that accepts only typed digits and
 * control keys.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace KeyComponent.Component
{
    public class PersTextBoxOnlyNum : TextBox
    {
        private IContainer components = null;

        /// <summary>
        /// Bottom docking stretches the panel across the width, so only its 2-pixel height and
        /// colour shape the underline.
        /// </summary>
        public PersTextBoxOnlyNum(Color colorPanel)
        {
            InitializeComponent();
            Panel p = new Panel();
            this.BorderStyle = BorderStyle.None;
            this.Controls.Add(p);
            p.Dock = System.Windows.Forms.DockStyle.Bottom;
            p.Size = new System.Drawing.Size(1, 2);
            p.BackColor = colorPanel;
        }

        /// <summary>
        /// KeyPress subscribers run first through base.OnKeyPress. Then any character that is
        /// neither a digit nor a control character such as Backspace is marked handled and not
        /// inserted. char.IsDigit accepts any Unicode decimal digit.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            base.OnKeyPress(e);
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
