/*
 * Draws a two-series chart inside a user control, as bars or as connected lines, with twelve month
 * names as default categories. DisegnaGrafico replaces the three picture boxes, and their Paint
 * handlers do the work. picGrafico_Paint computes MaxScala from the data and draws the grid and
 * series. picLabelY_Paint writes axis values scaled from MaxScala, and picLabelX_Paint writes the
 * category names. Bars and X labels are child controls built once per picture box, so new data in
 * those shows only after DisegnaGrafico runs again; the bar and line buttons switch tipoGrafico
 * and call it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace KeyComponent.Component
{
    public class Grafico : UserControl
    {
        private Button btnSerieY = new Button();
        private Button btnSerieX = new Button();
        private Label lblTitolo = new Label();
        private PictureBox picGrafico = new PictureBox();
        private PictureBox picLabelY;
        private PictureBox picLabelX;
        private Font font = new Font("Arial Rounded MT Bold", 9, FontStyle.Regular, GraphicsUnit.Point);
        private RJButton btnBar;
        private RJButton btnLine;
        /// <summary>
        /// Category names; their count sets the column count, and each column is larghezza / count
        /// pixels wide by integer division, so 1000 / 12 gives 83 and leaves 4 pixels at the right.
        /// </summary>
        public string[] datiX = {"Gennaio", "Febbraio", "Marzo", "Aprile", "Maggio", "Giugno", "Luglio", "Agosto", "Settembre", "Ottobre", "Novembre", "Dicembre" };
        public string Titolo = "Grafico Fatturato Annuale";
        public string serieY = "Anno 2022";
        /// <summary>
        /// First series, one value per category, indexed in step with datiX.
        /// </summary>
        public decimal[] datiY = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12};
        /// <summary>
        /// Second series; null switches to the single-series layout, with one wider bar per column
        /// or one set of points.
        /// </summary>
        public decimal[] datiZ = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
        public string serieZ = "Anno 2021";
        /// <summary>
        /// "BAR" selects bars; any other value draws lines.
        /// </summary>
        public string tipoGrafico = "LINE";
        public Color coloreSerie1 = Color.YellowGreen;
        public Color coloreSerie2 = Color.SkyBlue;
        /// <summary>
        /// Plot height and width in pixels, applied to the new picture boxes by DisegnaGrafico and
        /// used in all the coordinate arithmetic of the paint handlers.
        /// </summary>
        public int altezza = 500;
        public int larghezza = 1000;
        /// <summary>
        /// Number of horizontal grid bands and Y labels; with altezza 500 each band is 50 pixels.
        /// </summary>
        private int NumeroElementiY = 10;
        /// <summary>
        /// Loop counter shared by the paint handlers instead of a local; picLabelY_Paint uses its
        /// value after the loop (11) to name the final label.
        /// </summary>
        private int i = 0;

        /// <summary>
        /// Largest value over both series, kept between paints so a change can trigger a Y-label
        /// refresh.
        /// </summary>
        private decimal MaxScala = new decimal();
        private IContainer components = null;

        /// <summary>
        /// Registers the control with the given container so it is disposed along with it.
        /// </summary>
        public Grafico(System.ComponentModel.IContainer container)
        {
            InitializeComponent();
            container.Add(this);
        }
        /// <summary>
        /// Disposes the three drawing surfaces, which also removes them from this control's
        /// Controls, and creates fresh empty ones at the current size. Because the new boxes have
        /// no children, the next Paint of each rebuilds bars and labels from the current fields.
        /// </summary>
        public void DisegnaGrafico()
        {

            this.picGrafico.Dispose();
            this.picGrafico = new PictureBox();
            this.picGrafico.Location = new System.Drawing.Point(80, 50);
            this.picGrafico.Size = new System.Drawing.Size(larghezza, altezza);
            this.picGrafico.BackColor = Color.White;
            this.picGrafico.Paint += new PaintEventHandler(picGrafico_Paint);
            this.Controls.Add(this.picGrafico);


            this.picLabelY.Dispose();
            this.picLabelY = new PictureBox();
            this.picLabelY.Location = new System.Drawing.Point(0, 43);
            this.picLabelY.Size = new System.Drawing.Size(80, 530);

            this.picLabelY.Paint += new PaintEventHandler(this.picLabelY_Paint);
            this.Controls.Add(this.picLabelY);

            this.picLabelX.Dispose();
            this.picLabelX = new PictureBox();
            this.picLabelX.Location = new System.Drawing.Point(80, 550);
            this.picLabelX.Size = new System.Drawing.Size(larghezza, 30);
            this.picLabelX.Paint += new PaintEventHandler(picLabelX_Paint);
            this.Controls.Add(this.picLabelX);
        }

        private void picGrafico_Paint(System.Object sender, PaintEventArgs e)
        {
            // Title and legend texts are refreshed on every paint, so changing Titolo or the
            // series names shows on the next repaint.
            this.lblTitolo.Text = Titolo;
            this.btnSerieX.Text = serieY;
            if(serieZ == ""){
                this.btnSerieY.Visible = false;
            }else {
                this.btnSerieY.Visible = true;
                this.btnSerieY.Text = serieZ;
            }
            
            // The previous scale is kept so the Y labels are invalidated only when the maximum
            // changes; picLabelY_Paint then rewrites their texts.
            decimal scalaPrecedente = MaxScala;
            if (datiZ == null || datiY.Max() > datiZ.Max())
            {
                MaxScala = datiY.Max();
            }else{
                MaxScala = datiZ.Max();
            }
            if (MaxScala != scalaPrecedente)
                this.picLabelY.Invalidate();

            // A zero maximum would make MaxScala / 100 a division by zero, so nothing is drawn.
            if (MaxScala == 0)
            {
                return;
            }
            decimal valore1 = new decimal();
            decimal valore2 = new decimal();
            Graphics g = e.Graphics;
            if(tipoGrafico == "BAR"){
                // Bars are Panels added to picGrafico, so they are created only on the first paint
                // after DisegnaGrafico; later paints only redraw the vertical grid lines.
                bool creaBarre = this.picGrafico.Controls.Count == 0;
                for (i = 1; i <= datiX.Count(); i++)
                    {
                        //Disegno Linee Verticali
                        g.DrawLine(System.Drawing.Pens.Black, this.larghezza / datiX.Count() * i, 0, this.larghezza / datiX.Count() * i, this.larghezza);
                        if (!creaBarre) continue;
                        if (datiZ == null)
                        {
                            // valore1 is the value as a percentage of MaxScala: 6 with MaxScala 12
                            // gives 50. The cast to int truncates it, and the top edge becomes 500
                            // - 500 * 50 / 100 = 250.
                            valore1 = datiY[i - 1] / (MaxScala / 100);

                            Panel linea = new Panel();
                            // The single-series bar starts 10 pixels into its column and is 20
                            // pixels narrower, so with 83-pixel columns the third bar spans x 176
                            // to 239. Its height is the whole plot, and the part below the bottom
                            // edge lies outside picGrafico.
                            linea.Location = new Point(this.larghezza / datiX.Count() * i - this.larghezza / datiX.Count() + 10, this.altezza - this.altezza * (int)valore1 / 100);
                            linea.Size = new Size(this.larghezza / datiX.Count() - 20, this.altezza);
                            linea.BackColor = coloreSerie1;
                            this.picGrafico.Controls.Add(linea);
                            // Each bar gets its own ToolTip that shows the raw value on hover.
                            ToolTip toolTip1 = new ToolTip();
                            toolTip1.AutoPopDelay = 5000;
                            toolTip1.InitialDelay = 1000;
                            toolTip1.ReshowDelay = 500;
                            toolTip1.ShowAlways = true;

                            toolTip1.SetToolTip(linea, Convert.ToString(datiY[i - 1]));

                        }else{

                            // Two bars per column: the first starts at +5 and the second at +8 +
                            // (column - 10) / 2, each (column - 13) / 2 wide. With 83 pixels they
                            // span 5 to 40 and 44 to 79.
                            valore1 = datiY[i - 1] / (MaxScala / 100);
                            Panel linea1 = new Panel();
                            linea1.Location = new Point(this.larghezza / datiX.Count() * i - this.larghezza / datiX.Count() + 5, this.altezza -  this.altezza * (int)valore1 / 100);
                            linea1.Size = new Size((this.larghezza / datiX.Count() - 13) / 2 , this.altezza);
                            linea1.BackColor = coloreSerie1;
                            this.picGrafico.Controls.Add(linea1);

                            ToolTip toolTip1 = new ToolTip();
                            toolTip1.AutoPopDelay = 5000;
                            toolTip1.InitialDelay = 1000;
                            toolTip1.ReshowDelay = 500;
                            toolTip1.ShowAlways = true;

                            toolTip1.SetToolTip(linea1, Convert.ToString(datiY[i - 1]));

                            valore2 = datiZ[i - 1] / (MaxScala / 100);
                            Panel linea2 = new Panel();
                            linea2.Location = new Point(this.larghezza / datiX.Count() * i - this.larghezza / datiX.Count() + 8 + (this.larghezza / datiX.Count() -10)/2, this.altezza - this.altezza * (int)valore2 / 100);
                            linea2.Size = new Size((this.larghezza / datiX.Count() - 13) / 2, this.altezza);
                            linea2.BackColor = coloreSerie2;
                            this.picGrafico.Controls.Add(linea2);

                            ToolTip toolTip2 = new ToolTip();
                            toolTip2.AutoPopDelay = 5000;
                            toolTip2.InitialDelay = 1000;
                            toolTip2.ReshowDelay = 500;
                            toolTip2.ShowAlways = true;

                            toolTip2.SetToolTip(linea2, Convert.ToString(datiZ[i - 1]));
                        }
                        
                    }
            }else{
                // Rows 1..count match the 1-based loop; row 0 is left unused.
                int[,] p1 = new int [datiX.Count() + 1,2];
                int[,] p2 = new int [datiX.Count() + 1,2];
                for (i = 1; i <= datiX.Count(); i++)
                {                    
                    //Disegno Linee Verticali
                    g.DrawLine(System.Drawing.Pens.Black, this.larghezza / datiX.Count() * i, 0, this.larghezza / datiX.Count() * i, this.altezza);
                     valore1 = datiY[i - 1] / (MaxScala / 100);

                    if (datiZ == null)
                    {
                        // Each point sits at the centre of its column, 83 * i - 41 for 83-pixel
                        // columns, so the first point is at x 42.
                        p1[i, 0] = this.larghezza / datiX.Count() * i - this.larghezza / datiX.Count() / 2;
                        p1[i, 1] = this.altezza - this.altezza * (int)valore1 / 100;

                    }else{
                        valore2 = datiZ[i - 1] / (MaxScala / 100);
                        p1[i, 0] = this.larghezza / datiX.Count() * i - this.larghezza / datiX.Count() / 2;
                        p1[i, 1] = this.altezza - this.altezza * (int)valore1 / 100;

                        p2[i, 0] = this.larghezza / datiX.Count() * i - this.larghezza / datiX.Count() / 2;
                        p2[i, 1] = this.altezza - this.altezza * (int)valore2 / 100;
                    }
                }
                // Joins each point to the next, so count points give count - 1 segments per
                // series.
                for (i = 1; i < datiX.Count(); i++)
                    {

                        Pen myPen = new Pen(coloreSerie1);
                        myPen.Width = 6F;
                        myPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

                        Pen myPen2 = new Pen(coloreSerie2);
                        myPen2.Width = 6;
                        myPen2.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

                        g.DrawLine(myPen, p1[i, 0], p1[i, 1], p1[i + 1, 0], p1[i + 1, 1]);
                        g.DrawLine(myPen2, p2[i, 0], p2[i, 1], p2[i + 1, 0], p2[i + 1, 1]);
                    }
                // Horizontal grid lines every altezza / NumeroElementiY pixels, drawn only in line
                // mode.
                for (i = 1; i <= NumeroElementiY; i++)
                    g.DrawLine(System.Drawing.Pens.Black, 0, (this.altezza / NumeroElementiY) * i, this.larghezza, (this.altezza / NumeroElementiY) * i);
            }
        }

        /// <summary>
        /// Y labels are Label controls created on the first paint and only retitled afterwards,
        /// which the Invalidate from picGrafico_Paint triggers.
        /// </summary>
        private void picLabelY_Paint(System.Object sender, PaintEventArgs e)
        {

            
            if (this.picLabelY.Controls.Count > 0)
            {
                for (i = 1; i <= NumeroElementiY; i++)
                    this.picLabelY.Controls[i - 1].Text = Convert.ToString(Convert.ToInt32(MaxScala*((11-i)*10)/100));
                return;
            }
            ArrayList y = new ArrayList();
            for (i = 1; i <= NumeroElementiY; i++)
            {
                // Labels step down by altezza / NumeroElementiY pixels from y 0, one per grid
                // band.
                y.Add(new System.Windows.Forms.Label());
                (y[i - 1] as System.Windows.Forms.Label).Location = new System.Drawing.Point(8, (altezza / NumeroElementiY) * (i - 1)); 
                (y[i - 1] as System.Windows.Forms.Label).Name = "labelY" + i.ToString();
                (y[i - 1] as System.Windows.Forms.Label).Size = new System.Drawing.Size(64, 15);
                (y[i - 1] as System.Windows.Forms.Label).TabIndex = 1;
                (y[i - 1] as System.Windows.Forms.Label).Text = Convert.ToString(Convert.ToInt32(MaxScala*((11-i)*10)/100));
                (y[i - 1] as System.Windows.Forms.Label).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                (y[i - 1] as System.Windows.Forms.Label).Font = font;
                this.picLabelY.Controls.Add(y[i - 1] as System.Windows.Forms.Label);
            }
            // A final label fixed at "0" sits at y altezza, the plot's bottom. It is at index
            // NumeroElementiY, past the range the refresh loop above touches.
            y.Add(new System.Windows.Forms.Label());
                (y[NumeroElementiY] as System.Windows.Forms.Label).Location = new System.Drawing.Point(8, altezza);
                (y[NumeroElementiY] as System.Windows.Forms.Label).Name = "labelY" + i.ToString();
                (y[NumeroElementiY] as System.Windows.Forms.Label).Size = new System.Drawing.Size(64, 15);
                (y[NumeroElementiY] as System.Windows.Forms.Label).TabIndex = 1;
                (y[NumeroElementiY] as System.Windows.Forms.Label).Text = "0";
                (y[NumeroElementiY] as System.Windows.Forms.Label).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                (y[NumeroElementiY] as System.Windows.Forms.Label).Font = font;
                this.picLabelY.Controls.Add(y[NumeroElementiY] as System.Windows.Forms.Label);
        }
        private void picLabelX_Paint(System.Object sender, PaintEventArgs e)
        {
            // Category labels are built once per picLabelX and follow later changes to datiX only
            // after DisegnaGrafico replaces the box.
            if (this.picLabelX.Controls.Count > 0) return;
            ArrayList x = new ArrayList();
            for (i = 1; i <= datiX.Count(); i++)
            {
                // Each label is one column wide, starts at its column's left edge and is centred.
                x.Add(new System.Windows.Forms.Label());
                (x[i - 1] as System.Windows.Forms.Label).Location = new System.Drawing.Point(larghezza / datiX.Count() * i - larghezza/datiX.Count(),5);
                (x[i - 1] as System.Windows.Forms.Label).Name = "label" + i.ToString();
                (x[i - 1] as System.Windows.Forms.Label).Text = datiX[i - 1];
                (x[i - 1] as System.Windows.Forms.Label).Size = new System.Drawing.Size(larghezza/datiX.Count(), 15);
                (x[i - 1] as System.Windows.Forms.Label).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                (x[i - 1] as System.Windows.Forms.Label).Font = font;
                this.picLabelX.Controls.Add(x[i - 1] as System.Windows.Forms.Label);
            }
        }

        /// <summary>
        /// Switches to bars and rebuilds, so the new picture box, having no bars yet, creates them
        /// on its first paint.
        /// </summary>
        private void rjButton1_Click(object sender, EventArgs e)
        {
            tipoGrafico = "BAR";
            DisegnaGrafico();
        }

        /// <summary>
        /// Switches to lines and rebuilds the drawing surfaces.
        /// </summary>
        private void rjButton2_Click(object sender, EventArgs e)
        {
            tipoGrafico = "LINE";
            DisegnaGrafico();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then the base control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout with a fixed 1000 x 500 plot, replacing the controls made by
        /// the field initialisers. The two mode buttons load their images from the class resources
        /// and are wired to the click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grafico));
            this.btnSerieY = new System.Windows.Forms.Button();
            this.btnSerieX = new System.Windows.Forms.Button();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.picGrafico = new System.Windows.Forms.PictureBox();
            this.picLabelY = new System.Windows.Forms.PictureBox();
            this.picLabelX = new System.Windows.Forms.PictureBox();
            this.btnBar = new RJButton();
            this.btnLine = new RJButton();
            ((System.ComponentModel.ISupportInitialize)(this.picGrafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLabelY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLabelX)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSerieY
            // 
            this.btnSerieY.BackColor = System.Drawing.Color.SkyBlue;
            this.btnSerieY.Enabled = false;
            this.btnSerieY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSerieY.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnSerieY.ForeColor = System.Drawing.Color.Black;
            this.btnSerieY.Location = new System.Drawing.Point(849, 25);
            this.btnSerieY.Name = "btnSerieY";
            this.btnSerieY.Size = new System.Drawing.Size(231, 23);
            this.btnSerieY.TabIndex = 7;
            this.btnSerieY.Text = "btnSerieY";
            this.btnSerieY.UseVisualStyleBackColor = false;
            // 
            // btnSerieX
            // 
            this.btnSerieX.BackColor = System.Drawing.Color.GreenYellow;
            this.btnSerieX.Enabled = false;
            this.btnSerieX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSerieX.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnSerieX.ForeColor = System.Drawing.Color.Black;
            this.btnSerieX.Location = new System.Drawing.Point(849, 0);
            this.btnSerieX.Name = "btnSerieX";
            this.btnSerieX.Size = new System.Drawing.Size(231, 23);
            this.btnSerieX.TabIndex = 6;
            this.btnSerieX.Text = "btnSerieX";
            this.btnSerieX.UseVisualStyleBackColor = false;
            // 
            // lblTitolo
            // 
            this.lblTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitolo.Location = new System.Drawing.Point(80, 0);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(920, 48);
            this.lblTitolo.TabIndex = 5;
            this.lblTitolo.Text = "Titolo Grafico";
            this.lblTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picGrafico
            // 
            this.picGrafico.Location = new System.Drawing.Point(80, 50);
            this.picGrafico.Name = "picGrafico";
            this.picGrafico.Size = new System.Drawing.Size(1000, 500);
            this.picGrafico.TabIndex = 4;
            this.picGrafico.TabStop = false;
            this.picGrafico.Paint += new System.Windows.Forms.PaintEventHandler(this.picGrafico_Paint);
            // 
            // picLabelY
            // 
            this.picLabelY.Location = new System.Drawing.Point(0, 43);
            this.picLabelY.Name = "picLabelY";
            this.picLabelY.Size = new System.Drawing.Size(80, 527);
            this.picLabelY.TabIndex = 9;
            this.picLabelY.TabStop = false;
            this.picLabelY.Paint += new System.Windows.Forms.PaintEventHandler(this.picLabelY_Paint);
            // 
            // picLabelX
            // 
            this.picLabelX.Location = new System.Drawing.Point(80, 550);
            this.picLabelX.Name = "picLabelX";
            this.picLabelX.Size = new System.Drawing.Size(1000, 30);
            this.picLabelX.TabIndex = 10;
            this.picLabelX.TabStop = false;
            this.picLabelX.Paint += new System.Windows.Forms.PaintEventHandler(this.picLabelX_Paint);
            // 
            // btnBar
            // 
            this.btnBar.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnBar.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnBar.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnBar.BorderRadius = 10;
            this.btnBar.BorderSize = 0;
            this.btnBar.FlatAppearance.BorderSize = 0;
            this.btnBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBar.ForeColor = System.Drawing.Color.White;
            this.btnBar.Image = ((System.Drawing.Image)(resources.GetObject("btnBar.Image")));
            this.btnBar.Location = new System.Drawing.Point(86, 6);
            this.btnBar.Name = "btnBar";
            this.btnBar.Size = new System.Drawing.Size(46, 40);
            this.btnBar.TabIndex = 11;
            this.btnBar.TextColor = System.Drawing.Color.White;
            this.btnBar.UseVisualStyleBackColor = false;
            this.btnBar.Click += new System.EventHandler(this.rjButton1_Click);
            // 
            // btnLine
            // 
            this.btnLine.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnLine.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnLine.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnLine.BorderRadius = 10;
            this.btnLine.BorderSize = 0;
            this.btnLine.FlatAppearance.BorderSize = 0;
            this.btnLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLine.ForeColor = System.Drawing.Color.White;
            this.btnLine.Image = ((System.Drawing.Image)(resources.GetObject("btnLine.Image")));
            this.btnLine.Location = new System.Drawing.Point(138, 6);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new System.Drawing.Size(49, 40);
            this.btnLine.TabIndex = 12;
            this.btnLine.TextColor = System.Drawing.Color.White;
            this.btnLine.UseVisualStyleBackColor = false;
            this.btnLine.Click += new System.EventHandler(this.rjButton2_Click);
            // 
            // Grafico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLine);
            this.Controls.Add(this.btnBar);
            this.Controls.Add(this.picLabelY);
            this.Controls.Add(this.picLabelX);
            this.Controls.Add(this.btnSerieY);
            this.Controls.Add(this.btnSerieX);
            this.Controls.Add(this.picGrafico);
            this.Controls.Add(this.lblTitolo);
            this.Name = "Grafico";
            this.Size = new System.Drawing.Size(1080, 580);
            ((System.ComponentModel.ISupportInitialize)(this.picGrafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLabelY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLabelX)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
