/*
 * A borderless TextBox that holds a hidden inner TextBox and a 2-pixel panel docked to its bottom
 * as child controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Component
{
    public class PersTextBox : TextBox
    {
        private IContainer components;
        private TextBox textBox1;
        private Panel panel1;

        /// <summary>
        /// colorPanel sets only the colour of the bottom strip.
        /// </summary>
        public PersTextBox(Color colorPanel)
        {
            InitializeComponent();
            this.BorderStyle= BorderStyle.None;
            panel1.BackColor = colorPanel;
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
            this.textBox1 = new TextBox();
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(197, 14);
            this.textBox1.TabIndex = 0;
            this.textBox1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(36, 32, 41);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(197, 2);
            this.panel1.TabIndex = 1;
            // 
            // PersTextBox
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox1);
            this.Name = "PersTextBox";
            this.Size = new Size(197, 17);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
