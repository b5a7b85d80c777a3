/*
 * Draws a month-by-month chart of one or two decimal series inside a user control, either as bars
 * built from coloured panels or as thick lines painted directly. DisegnaGrafico replaces the plot
 * area and both axis-label boxes with fresh PictureBoxes and wires their Paint handlers. Each
 * repaint of the plot recomputes the shared scale MaxScala from the largest value and, when it
 * changes, invalidates the Y-axis box so its labels follow. Axis labels and bar panels are built
 * once per fresh box and reused on later paints, so data and type changes show only after
 * DisegnaGrafico runs again. The loop counter i is a field shared by every paint handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace KeyContab_V6.Model.Component
{
    public class Grafico : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Loop counter shared by all paint handlers rather than a local; after the Y-label loop it
        /// holds NumeroElementiY + 1, which names the trailing zero label.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Largest value across datiY and datiZ; every height is a percentage of it and the Y
        /// labels are tenths of it.
        /// </summary>
        decimal MaxScala;
        private IContainer components;
        private PictureBox picLabelY;
        private PictureBox picLabelX;
        private RJButton btnBar;
        private RJButton btnLine;
        private Button btnSerieY = new Button();
        private Button btnSerieX = new Button();
        private Label lblTitolo= new Label();
        private PictureBox picGrafico = new PictureBox();
        /// <summary>
        /// Their count sets the column width as larghezza / datiX.Count() with integer division, so
        /// 1000 / 12 gives 83 and a 4-pixel strip on the right stays unused.
        /// </summary>
        public string[] datiX = { "Gennaio", "Febbraio", "Marzo", "Aprile", "Maggio", "Giugno", "Luglio", "Agosto", "Settembre", "Ottobre", "Novembre", "Dicembre" };
        public string Titolo = "Grafico Fatturato Annuale";
        public string serieY = "Anno 2022";
        /// <summary>
        /// Read by index alongside datiX, so it needs at least as many entries as datiX.
        /// </summary>
        public decimal[] datiY = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10,11,12};
        /// <summary>
        /// Null means a single series, which widens the bars, while an empty serieZ only hides its
        /// legend button.
        /// </summary>
        public decimal[] datiZ = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
        public string serieZ = "Anno 2021";
        Font font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
        /// <summary>
        /// Compared against "BAR"; any other value paints the line chart.
        /// </summary>
        public string tipoGrafico = "LINE";

        public Color coloreSerie1 = Color.YellowGreen;
        public Color coloreSerie2 = Color.SkyBlue;
        public int altezza = 500;
        public int larghezza = 1000;
        /// <summary>
        /// Ten divisions of altezza / 10 = 50 pixels, giving ten value labels plus a trailing "0"
        /// and ten horizontal grid lines.
        /// </summary>
        int NumeroElementiY = 10;

        /// <summary>
        /// The control adds itself to the container, so container must not be null.
        /// </summary>
        public Grafico(IContainer container)
        {
            InitializeComponent();
            container.Add(this);
        }

        /// <summary>
        /// Recreating each box drops the bar panels and axis labels it held, so the paint handlers
        /// rebuild them from the current data; the plot follows larghezza and altezza, the X box
        /// follows larghezza, the Y box keeps a fixed size.
        /// </summary>
        public void DisegnaGrafico()
        {
            picGrafico.Dispose();
            picGrafico = new PictureBox();
            
            picGrafico.Location = new Point(80, 50);
            picGrafico.Size = new Size(larghezza, altezza);
            picGrafico.BackColor = Color.White;
            picGrafico.Paint += picGrafico_Paint;
            Controls.Add(picGrafico);
            
            picLabelY.Dispose();
            picLabelY = new PictureBox();
            
            picLabelY.Location = new Point(0, 43);
            picLabelY.Size = new Size(80, 530);
            picLabelY.Paint+= picLabelY_Paint;
            Controls.Add(picLabelY);
            
            picLabelX.Dispose();
            picLabelX = new PictureBox();
            
            picLabelX.Location = new Point(80, 550);
            picLabelX.Size = new Size(larghezza, 30);
            picLabelX.Paint += picLabelX_Paint;
            Controls.Add(picLabelX);
        }
        private void picGrafico_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblTitolo.Text=Titolo;
            // btnSerieX carries the first series name and btnSerieY the second.
            btnSerieX.Text=serieY;
            if (serieZ=="")
            {
                btnSerieY.Visible=false;
            }
            else
            {
                btnSerieY.Visible=true;
                btnSerieY.Text = serieZ;
            }
            decimal scalaPrecedente = MaxScala;
            // The null check comes first so a single-series chart never calls Max on datiZ.
            if (datiZ==null || datiY.Max()>datiZ.Max())
            {
                MaxScala=datiY.Max();
            }
            else
            {
                MaxScala=datiZ.Max();
            }
            // Only the Y labels depend on MaxScala, so they are redrawn just when it moves.
            if (MaxScala != scalaPrecedente)
            {
                picLabelY.Invalidate();
            }

            // Every value below is divided by MaxScala / 100, and decimal division by zero throws,
            // so an all-zero chart draws nothing beyond the titles.
            if (MaxScala==0)
            {
                return;
            }
            decimal DatoY=0;
            decimal DatoZ=0;
            Graphics gr = e.Graphics;
            
            if (tipoGrafico=="BAR")
            {
                // Panels persist as child controls, so they are created only on the first paint
                // after DisegnaGrafico; later paints only redraw the grid lines.
                bool barreCreate = picGrafico.Controls.Count > 0;
                for (i = 1; i <= datiX.Count(); i++)
                {
                    gr.DrawLine(Pens.Black, larghezza / datiX.Count() * i, 0, larghezza / datiX.Count() * i, larghezza);
                    if (barreCreate)
                    {
                        continue;
                    }
                    if (datiZ==null)
                    {
                        // Percentage of the scale, truncated by the (int) cast below; with value 1
                        // and MaxScala 12, 1 / 0.12 = 8.33, so the top is 500 - 500 * 8 / 100 =
                        // 460.
                        DatoY = datiY[i-1]/(MaxScala/100);
                        Panel p1 = new Panel();
                        p1.Location = new Point(larghezza / datiX.Count() * i - larghezza / datiX.Count() + 10, altezza - (altezza * (int)DatoY / 100));
                        // The panel is altezza tall from its top, so it runs past the bottom edge
                        // and the picture box clips it; a 10-pixel gap on each side leaves 83 - 20
                        // = 63 pixels of bar.
                        p1.Size = new Size((larghezza / datiX.Count()) - 20,  altezza);
                        p1.BackColor = coloreSerie1;
                        picGrafico.Controls.Add(p1);
                        ToolTip b = new ToolTip();
                        b.AutoPopDelay = 5000;
                        b.InitialDelay = 1000;
                        b.ReshowDelay = 500;
                        b.ShowAlways = true;
                        b.SetToolTip(p1, Convert.ToString(datiY[i - 1]));
                    }
                    else
                    {
                        DatoY = datiY[i-1]/(MaxScala/100);
                        Panel p1 = new Panel();
                        // Two bars share a column: with a column of 83, the first spans x 5 to 40
                        // and the second starts at 8 + 73 / 2 = 44, each (83 - 13) / 2 = 35 wide.
                        p1.Location = new Point(larghezza / datiX.Count() * i - larghezza / datiX.Count() + 5, altezza - (altezza * (int)DatoY / 100));
                        p1.Size = new Size((larghezza / datiX.Count() - 13) / 2, altezza);
                        p1.BackColor = coloreSerie1;
                        picGrafico.Controls.Add(p1);
                        ToolTip b = new ToolTip();
                        b.AutoPopDelay = 5000;
                        b.InitialDelay = 1000;
                        b.ReshowDelay = 500;
                        b.ShowAlways = true;
                        b.SetToolTip(p1, Convert.ToString(datiY[i-1]));
                        DatoZ = datiZ[i-1]/(MaxScala/100);
                        Panel p2 = new Panel();
                        p2.Location = new Point(larghezza / datiX.Count() * i - larghezza / datiX.Count() + 8 + ((larghezza / datiX.Count()- 10) / 2), altezza - (altezza * (int)DatoZ / 100));
                        p2.Size = new Size((larghezza / datiX.Count()- 13) / 2, altezza);
                        p2.BackColor = coloreSerie2;
                        picGrafico.Controls.Add(p2);
                        ToolTip c = new ToolTip();
                        c.AutoPopDelay = 5000;
                        c.InitialDelay = 1000;
                        c.ReshowDelay = 500;
                        c.ShowAlways = true;
                        c.SetToolTip(p2, Convert.ToString(datiZ[i-1]));
                    }

                }
            }
            else
            {
                // Index 0 stays unused so slot i matches column i; each point sits at the column
                // centre, 83 * i - 41, so the first is at x 42.
                int[,] PuntoZ = new int[datiX.Count() + 1, 2];
                int[,] PuntoY = new int[datiX.Count() + 1, 2];

                for (i = 1; i <= datiX.Count(); i++)
                {
                    gr.DrawLine(Pens.Black, larghezza / datiX.Count() * i, 0, larghezza / datiX.Count() * i, altezza);
                    DatoY = datiY[i-1]/(MaxScala/100);
                    if (datiZ==null)
                    {
                        PuntoY[i, 0] = larghezza / datiX.Count() * i - larghezza / datiX.Count() / 2;
                        PuntoY[i, 1] = altezza - altezza * (int)DatoY / 100;
                    }
                    else
                    {
                        DatoZ = datiZ[i-1]/(MaxScala/100);
                        PuntoY[i, 0] = larghezza / datiX.Count() * i - larghezza/datiX.Count()/2;
                        PuntoY[i, 1] = altezza - altezza * (int)DatoY / 100;
                        PuntoZ[i, 0] = larghezza / datiX.Count() * i - larghezza / datiX.Count() / 2;
                        PuntoZ[i, 1] = altezza - altezza * (int)DatoZ / 100;
                    }

                }
                // Joins point i to point i + 1, so n categories give n - 1 segments per series.
                for (i = 1; i <= datiX.Count() - 1; i++)
                {
                    Pen pen1 = new Pen(coloreSerie1);
                    pen1.Width = 6.0F;
                    pen1.LineJoin = LineJoin.Bevel;
                    Pen pen2 = new Pen(coloreSerie2);
                    pen2.Width = 6.0F;
                    pen2.LineJoin = LineJoin.Bevel;
                    gr.DrawLine(pen1, PuntoY[i, 0], PuntoY[i, 1], PuntoY[i + 1, 0], PuntoY[i + 1, 1]);
                    gr.DrawLine(pen2, PuntoZ[i, 0], PuntoZ[i, 1], PuntoZ[i + 1, 0], PuntoZ[i + 1, 1]);
                }
                // Horizontal grid lines every 50 pixels, the last on the bottom edge, matching the
                // Y label spacing.
                for (i = 1; i <= NumeroElementiY; i++)
                {
                    gr.DrawLine(Pens.Black, 0, altezza/NumeroElementiY * i, larghezza, altezza/NumeroElementiY * i);
                }

            }
        }
        /// <summary>
        /// Builds ten value labels plus a final "0" on the first paint, then on later paints only
        /// rewrites the ten texts from the current MaxScala.
        /// </summary>
        private void picLabelY_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (picLabelY.Controls.Count > 0)
            {
                for (i = 1; i <= NumeroElementiY; i++)
                {
                    // Label i shows (11 - i) * 10 percent of the scale, from 100 at the top down
                    // to 10; for MaxScala 12 the last is 1.2, which Convert.ToInt32 turns into 1.
                    picLabelY.Controls[i - 1].Text = Convert.ToString(Convert.ToInt32(MaxScala*((11-i)*10)/100));
                }
                return;
            }
            ArrayList label1 = new ArrayList();
            
            // Each label sits at 50 * (i - 1) inside the Y box, whose top is 7 pixels above the
            // plot, so a 15-pixel label centres on its grid line.
            for (i = 1; i <= NumeroElementiY; i++)
            {
                label1.Add(new System.Windows.Forms.Label());
                (label1[i - 1] as System.Windows.Forms.Label).Location = new System.Drawing.Point(8, (altezza/NumeroElementiY) * (i - 1));
                (label1[i - 1] as System.Windows.Forms.Label).Name = "labelY" + Convert.ToString(i);
                (label1[i - 1] as System.Windows.Forms.Label).Size = new System.Drawing.Size(64, 15);
                (label1[i - 1] as System.Windows.Forms.Label).TabIndex = 1;
                (label1[i - 1] as System.Windows.Forms.Label).Text = Convert.ToString(Convert.ToInt32(MaxScala*((11-i)*10)/100));
                (label1[i - 1] as System.Windows.Forms.Label).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                (label1[i - 1] as System.Windows.Forms.Label).Font = font;
                picLabelY.Controls.Add(label1[i - 1] as System.Windows.Forms.Control);
            }
            // The extra label holds a fixed zero at y = altezza and is not among the ten the
            // repaint branch rewrites.
            label1.Add(new System.Windows.Forms.Label());
            (label1[NumeroElementiY] as System.Windows.Forms.Label).Location = new System.Drawing.Point(8, altezza);
            (label1[NumeroElementiY] as System.Windows.Forms.Label).Name = "labelY" + Convert.ToString(i);
            (label1[NumeroElementiY] as System.Windows.Forms.Label).Size = new System.Drawing.Size(64, 15);
            (label1[NumeroElementiY] as System.Windows.Forms.Label).TabIndex = 1;
            (label1[NumeroElementiY] as System.Windows.Forms.Label).Text = "0";
            (label1[NumeroElementiY] as System.Windows.Forms.Label).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            (label1[NumeroElementiY] as System.Windows.Forms.Label).Font = font;
            picLabelY.Controls.Add(label1[NumeroElementiY] as System.Windows.Forms.Control);
        }
        /// <summary>
        /// Labels are made only while the X box is empty, so a changed datiX shows after
        /// DisegnaGrafico recreates the box.
        /// </summary>
        private void picLabelX_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (picLabelX.Controls.Count > 0)
            {
                return;
            }
            ArrayList labelx = new ArrayList();
            for (i = 1; i <= datiX.Count(); i++)
            {
                // Each label spans one column, 83 pixels wide starting at 83 * (i - 1), with its
                // text centred under the bars or line points.
                labelx.Add(new System.Windows.Forms.Label());
                (labelx[i - 1] as System.Windows.Forms.Label).Location = new System.Drawing.Point(larghezza / datiX.Count() * i - larghezza / datiX.Count(), 5);
                (labelx[i - 1] as System.Windows.Forms.Label).Name = "label" + Convert.ToString(i);
                (labelx[i - 1] as System.Windows.Forms.Label).Text = datiX[i-1];
                (labelx[i - 1] as System.Windows.Forms.Label).Size = new System.Drawing.Size(larghezza/datiX.Count(), 15);
                (labelx[i - 1] as System.Windows.Forms.Label).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                (labelx[i - 1] as System.Windows.Forms.Label).Font = font;
                picLabelX.Controls.Add(labelx[i - 1] as System.Windows.Forms.Control);
            }
        }
        

        /// <summary>
        /// Switching type goes through DisegnaGrafico because bar panels left in the plot box would
        /// cover the line drawing; a fresh box lets the paint handler build for the new type.
        /// </summary>
        private void rjButton1_Click(object sender, EventArgs e)
        {
            tipoGrafico = "BAR";
            DisegnaGrafico();
        }
        private void rjButton2_Click(object sender, EventArgs e)
        {
            tipoGrafico = "LINE";
            DisegnaGrafico();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the title, two disabled legend buttons at the top right, the plot, both axis
        /// boxes and the two type buttons, and wires the Paint and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Grafico));
            this.btnSerieY = new Button();
            this.btnSerieX = new Button();
            this.lblTitolo = new Label();
            this.picGrafico = new PictureBox();
            this.picLabelY = new PictureBox();
            this.picLabelX = new PictureBox();
            this.btnBar = new RJButton();
            this.btnLine = new RJButton();
            ((ISupportInitialize)(this.picGrafico)).BeginInit();
            ((ISupportInitialize)(this.picLabelY)).BeginInit();
            ((ISupportInitialize)(this.picLabelX)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSerieY
            // 
            this.btnSerieY.BackColor = Color.SkyBlue;
            this.btnSerieY.Enabled = false;
            this.btnSerieY.FlatStyle = FlatStyle.Flat;
            this.btnSerieY.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.btnSerieY.ForeColor = Color.Black;
            this.btnSerieY.Location = new Point(849, 25);
            this.btnSerieY.Name = "btnSerieY";
            this.btnSerieY.Size = new Size(231, 23);
            this.btnSerieY.TabIndex = 7;
            this.btnSerieY.Text = "btnSerieY";
            this.btnSerieY.UseVisualStyleBackColor = false;
            // 
            // btnSerieX
            // 
            this.btnSerieX.BackColor = Color.GreenYellow;
            this.btnSerieX.Enabled = false;
            this.btnSerieX.FlatStyle = FlatStyle.Flat;
            this.btnSerieX.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.btnSerieX.ForeColor = Color.Black;
            this.btnSerieX.Location = new Point(849, 0);
            this.btnSerieX.Name = "btnSerieX";
            this.btnSerieX.Size = new Size(231, 23);
            this.btnSerieX.TabIndex = 6;
            this.btnSerieX.Text = "btnSerieX";
            this.btnSerieX.UseVisualStyleBackColor = false;
            // 
            // lblTitolo
            // 
            this.lblTitolo.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblTitolo.Location = new Point(80, 0);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new Size(920, 48);
            this.lblTitolo.TabIndex = 5;
            this.lblTitolo.Text = "Titolo Grafico";
            this.lblTitolo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // picGrafico
            // 
            this.picGrafico.Location = new Point(80, 50);
            this.picGrafico.Name = "picGrafico";
            this.picGrafico.Size = new Size(1000, 500);
            this.picGrafico.TabIndex = 4;
            this.picGrafico.TabStop = false;
            this.picGrafico.Paint += new PaintEventHandler(this.picGrafico_Paint);
            // 
            // picLabelY
            // 
            this.picLabelY.Location = new Point(0, 43);
            this.picLabelY.Name = "picLabelY";
            this.picLabelY.Size = new Size(80, 527);
            this.picLabelY.TabIndex = 9;
            this.picLabelY.TabStop = false;
            this.picLabelY.Paint += new PaintEventHandler(this.picLabelY_Paint);
            // 
            // picLabelX
            // 
            this.picLabelX.Location = new Point(80, 550);
            this.picLabelX.Name = "picLabelX";
            this.picLabelX.Size = new Size(1000, 30);
            this.picLabelX.TabIndex = 10;
            this.picLabelX.TabStop = false;
            this.picLabelX.Paint += new PaintEventHandler(this.picLabelX_Paint);
            // 
            // btnBar
            // 
            this.btnBar.BackColor = SystemColors.ControlDarkDark;
            this.btnBar.BackgroundColor = SystemColors.ControlDarkDark;
            this.btnBar.BorderColor = Color.PaleVioletRed;
            this.btnBar.BorderRadius = 10;
            this.btnBar.BorderSize = 0;
            this.btnBar.FlatAppearance.BorderSize = 0;
            this.btnBar.FlatStyle = FlatStyle.Flat;
            this.btnBar.ForeColor = Color.White;
            this.btnBar.Image = ((Image)(resources.GetObject("btnBar.Image")));
            this.btnBar.Location = new Point(86, 6);
            this.btnBar.Name = "btnBar";
            this.btnBar.Size = new Size(46, 40);
            this.btnBar.TabIndex = 11;
            this.btnBar.TextColor = Color.White;
            this.btnBar.UseVisualStyleBackColor = false;
            this.btnBar.Click += new EventHandler(this.rjButton1_Click);
            // 
            // btnLine
            // 
            this.btnLine.BackColor = SystemColors.ControlDarkDark;
            this.btnLine.BackgroundColor = SystemColors.ControlDarkDark;
            this.btnLine.BorderColor = Color.PaleVioletRed;
            this.btnLine.BorderRadius = 10;
            this.btnLine.BorderSize = 0;
            this.btnLine.FlatAppearance.BorderSize = 0;
            this.btnLine.FlatStyle = FlatStyle.Flat;
            this.btnLine.ForeColor = Color.White;
            this.btnLine.Image = ((Image)(resources.GetObject("btnLine.Image")));
            this.btnLine.Location = new Point(138, 6);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new Size(49, 40);
            this.btnLine.TabIndex = 12;
            this.btnLine.TextColor = Color.White;
            this.btnLine.UseVisualStyleBackColor = false;
            this.btnLine.Click += new EventHandler(this.rjButton2_Click);
            // 
            // Grafico
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnLine);
            this.Controls.Add(this.btnBar);
            this.Controls.Add(this.picLabelY);
            this.Controls.Add(this.picLabelX);
            this.Controls.Add(this.btnSerieY);
            this.Controls.Add(this.btnSerieX);
            this.Controls.Add(this.picGrafico);
            this.Controls.Add(this.lblTitolo);
            this.Name = "Grafico";
            this.Size = new Size(1080, 580);
            ((ISupportInitialize)(this.picGrafico)).EndInit();
            ((ISupportInitialize)(this.picLabelY)).EndInit();
            ((ISupportInitialize)(this.picLabelX)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
