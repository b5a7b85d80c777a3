/*
 * A borderless text box underlined by a 2-pixel panel in the colour given to the constructor,
 * docked to its bottom edge.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace KeyComponent.Component
{
    public class PersTextBox : TextBox
    {
        /// <summary>
        /// Inner text box added as a child and set invisible when created.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private IContainer components = null;
        /// <summary>
        /// Bottom docking stretches the strip across the width, so its width of 1 is overridden and
        /// only the height of 2 matters.
        /// </summary>
        public PersTextBox(Color colorPanel)
        {
            InitializeComponent();
            Panel p = new Panel();
            this.BorderStyle = BorderStyle.None;
            this.Controls.Add(p);
            p.Dock = System.Windows.Forms.DockStyle.Bottom;
            p.Size = new System.Drawing.Size(1, 2);
            p.BackColor = colorPanel;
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(193, 14);
            this.textBox1.TabIndex = 0;
            this.textBox1.Visible = false;
            this.Controls.Add(this.textBox1);
            // 
            // PersTextBox
            // 
            this.Size = new System.Drawing.Size(197, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
