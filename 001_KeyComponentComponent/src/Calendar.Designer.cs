using System.Drawing;
using System.Windows.Forms;

namespace KeyComponent.Component
{
    public class Calendar : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Calendar(System.ComponentModel.IContainer container)
        {
            InitializeComponent();
            container.Add(this);
        }

        private void Calendar_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            pnl43 = new Panel();
            lbl43 = new Label();
            pnlTit43 = new Panel();
            pnl44 = new Panel();
            lbl44 = new Label();
            pnlTit44 = new Panel();
            pnl38 = new Panel();
            lbl38 = new Label();
            pnlTit38 = new Panel();
            pnl37 = new Panel();
            lbl37 = new Label();
            pnlTit37 = new Panel();
            pnl36 = new Panel();
            lbl36 = new Label();
            pnlTit36 = new Panel();
            pnl39 = new Panel();
            lbl39 = new Label();
            pnlTit39 = new Panel();
            pnl42 = new Panel();
            lbl42 = new Label();
            pnlTit42 = new Panel();
            pnl41 = new Panel();
            lbl41 = new Label();
            pnlTit41 = new Panel();
            pnl40 = new Panel();
            lbl40 = new Label();
            pnlTit40 = new Panel();
            pnl7 = new Panel();
            lblDomenica = new Label();
            pnl6 = new Panel();
            lblSabato = new Label();
            pnl5 = new Panel();
            lblVenerdi = new Label();
            pnl4 = new Panel();
            lblGiovedi = new Label();
            pnl3 = new Panel();
            lblMercoledi = new Label();
            pnl2 = new Panel();
            lblMartedi = new Label();
            pnl35 = new Panel();
            lbl35 = new Label();
            pnlTit35 = new Panel();
            pnl34 = new Panel();
            lbl34 = new Label();
            pnlTit34 = new Panel();
            pnl33 = new Panel();
            lbl33 = new Label();
            pnlTit33 = new Panel();
            pnl32 = new Panel();
            lbl32 = new Label();
            pnlTit32 = new Panel();
            pnl31 = new Panel();
            lbl31 = new Label();
            pnlTit31 = new Panel();
            pnl30 = new Panel();
            lbl30 = new Label();
            pnlTit30 = new Panel();
            pnl29 = new Panel();
            lbl29 = new Label();
            pnlTit29 = new Panel();
            pnl28 = new Panel();
            lbl28 = new Label();
            pnlTit28 = new Panel();
            pnl27 = new Panel();
            lbl27 = new Label();
            pnlTit27 = new Panel();
            pnl26 = new Panel();
            lbl26 = new Label();
            pnlTit26 = new Panel();
            pnl25 = new Panel();
            lbl25 = new Label();
            pnlTit25 = new Panel();
            pnl24 = new Panel();
            lbl24 = new Label();
            pnlTit24 = new Panel();
            pnl23 = new Panel();
            lbl23 = new Label();
            pnlTit23 = new Panel();
            pnl22 = new Panel();
            lbl22 = new Label();
            pnlTit22 = new Panel();
            pnl21 = new Panel();
            lbl21 = new Label();
            pnlTit21 = new Panel();
            pnl20 = new Panel();
            lbl20 = new Label();
            pnlTit20 = new Panel();
            pnl19 = new Panel();
            lbl19 = new Label();
            pnlTit19 = new Panel();
            pnl18 = new Panel();
            lbl18 = new Label();
            pnlTit18 = new Panel();
            pnl17 = new Panel();
            lbl17 = new Label();
            pnlTit17 = new Panel();
            pnl16 = new Panel();
            lbl16 = new Label();
            pnlTit16 = new Panel();
            pnl15 = new Panel();
            lbl15 = new Label();
            pnlTit15 = new Panel();
            pnl14 = new Panel();
            lbl14 = new Label();
            pnlTit14 = new Panel();
            pnl13 = new Panel();
            lbl13 = new Label();
            pnlTit13 = new Panel();
            pnl12 = new Panel();
            lbl12 = new Label();
            pnlTit12 = new Panel();
            pnl11 = new Panel();
            lbl11 = new Label();
            pnlTit11 = new Panel();
            pnl10 = new Panel();
            lbl10 = new Label();
            pnlTit10 = new Panel();
            pnl9 = new Panel();
            lbl9 = new Label();
            pnlTit9 = new Panel();
            pnl8 = new Panel();
            lbl8 = new Label();
            pnlTit8 = new Panel();
            pnl1 = new Panel();
            lblLunedi = new Label();
            tableLayoutPanel1.SuspendLayout();
            pnl43.SuspendLayout();
            pnl44.SuspendLayout();
            pnl38.SuspendLayout();
            pnl37.SuspendLayout();
            pnl36.SuspendLayout();
            pnl39.SuspendLayout();
            pnl42.SuspendLayout();
            pnl41.SuspendLayout();
            pnl40.SuspendLayout();
            pnl7.SuspendLayout();
            pnl6.SuspendLayout();
            pnl5.SuspendLayout();
            pnl4.SuspendLayout();
            pnl3.SuspendLayout();
            pnl2.SuspendLayout();
            pnl35.SuspendLayout();
            pnl34.SuspendLayout();
            pnl33.SuspendLayout();
            pnl32.SuspendLayout();
            pnl31.SuspendLayout();
            pnl30.SuspendLayout();
            pnl29.SuspendLayout();
            pnl28.SuspendLayout();
            pnl27.SuspendLayout();
            pnl26.SuspendLayout();
            pnl25.SuspendLayout();
            pnl24.SuspendLayout();
            pnl23.SuspendLayout();
            pnl22.SuspendLayout();
            pnl21.SuspendLayout();
            pnl20.SuspendLayout();
            pnl19.SuspendLayout();
            pnl18.SuspendLayout();
            pnl17.SuspendLayout();
            pnl16.SuspendLayout();
            pnl15.SuspendLayout();
            pnl14.SuspendLayout();
            pnl13.SuspendLayout();
            pnl12.SuspendLayout();
            pnl11.SuspendLayout();
            pnl10.SuspendLayout();
            pnl9.SuspendLayout();
            pnl8.SuspendLayout();
            pnl1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 7;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.Controls.Add(pnl43, 0, 6);
            tableLayoutPanel1.Controls.Add(pnl44, 1, 6);
            tableLayoutPanel1.Controls.Add(pnl38, 2, 5);
            tableLayoutPanel1.Controls.Add(pnl37, 1, 5);
            tableLayoutPanel1.Controls.Add(pnl36, 0, 5);
            tableLayoutPanel1.Controls.Add(pnl39, 3, 5);
            tableLayoutPanel1.Controls.Add(pnl42, 6, 5);
            tableLayoutPanel1.Controls.Add(pnl41, 5, 5);
            tableLayoutPanel1.Controls.Add(pnl40, 4, 5);
            tableLayoutPanel1.Controls.Add(pnl7, 6, 0);
            tableLayoutPanel1.Controls.Add(pnl6, 5, 0);
            tableLayoutPanel1.Controls.Add(pnl5, 4, 0);
            tableLayoutPanel1.Controls.Add(pnl4, 3, 0);
            tableLayoutPanel1.Controls.Add(pnl3, 2, 0);
            tableLayoutPanel1.Controls.Add(pnl2, 1, 0);
            tableLayoutPanel1.Controls.Add(pnl35, 6, 4);
            tableLayoutPanel1.Controls.Add(pnl34, 5, 4);
            tableLayoutPanel1.Controls.Add(pnl33, 4, 4);
            tableLayoutPanel1.Controls.Add(pnl32, 3, 4);
            tableLayoutPanel1.Controls.Add(pnl31, 2, 4);
            tableLayoutPanel1.Controls.Add(pnl30, 1, 4);
            tableLayoutPanel1.Controls.Add(pnl29, 0, 4);
            tableLayoutPanel1.Controls.Add(pnl28, 6, 3);
            tableLayoutPanel1.Controls.Add(pnl27, 5, 3);
            tableLayoutPanel1.Controls.Add(pnl26, 4, 3);
            tableLayoutPanel1.Controls.Add(pnl25, 3, 3);
            tableLayoutPanel1.Controls.Add(pnl24, 2, 3);
            tableLayoutPanel1.Controls.Add(pnl23, 1, 3);
            tableLayoutPanel1.Controls.Add(pnl22, 0, 3);
            tableLayoutPanel1.Controls.Add(pnl21, 6, 2);
            tableLayoutPanel1.Controls.Add(pnl20, 5, 2);
            tableLayoutPanel1.Controls.Add(pnl19, 4, 2);
            tableLayoutPanel1.Controls.Add(pnl18, 3, 2);
            tableLayoutPanel1.Controls.Add(pnl17, 2, 2);
            tableLayoutPanel1.Controls.Add(pnl16, 1, 2);
            tableLayoutPanel1.Controls.Add(pnl15, 0, 2);
            tableLayoutPanel1.Controls.Add(pnl14, 6, 1);
            tableLayoutPanel1.Controls.Add(pnl13, 5, 1);
            tableLayoutPanel1.Controls.Add(pnl12, 4, 1);
            tableLayoutPanel1.Controls.Add(pnl11, 3, 1);
            tableLayoutPanel1.Controls.Add(pnl10, 2, 1);
            tableLayoutPanel1.Controls.Add(pnl9, 1, 1);
            tableLayoutPanel1.Controls.Add(pnl8, 0, 1);
            tableLayoutPanel1.Controls.Add(pnl1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel1.ImeMode = ImeMode.Off;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66666F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            tableLayoutPanel1.Size = new Size(1073, 555);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // pnl43
            // 
            pnl43.AutoScroll = true;
            pnl43.BorderStyle = BorderStyle.FixedSingle;
            pnl43.Controls.Add(lbl43);
            pnl43.Controls.Add(pnlTit43);
            pnl43.Dock = DockStyle.Fill;
            pnl43.Enabled = false;
            pnl43.Location = new Point(3, 466);
            pnl43.Name = "pnl43";
            pnl43.Size = new Size(147, 86);
            pnl43.TabIndex = 74;
            // 
            // lbl43
            // 
            lbl43.AutoSize = true;
            lbl43.Dock = DockStyle.Right;
            lbl43.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl43.Location = new Point(145, 14);
            lbl43.Name = "lbl43";
            lbl43.Size = new Size(0, 22);
            lbl43.TabIndex = 34;
            // 
            // pnlTit43
            // 
            pnlTit43.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit43.Dock = DockStyle.Top;
            pnlTit43.Location = new Point(0, 0);
            pnlTit43.Name = "pnlTit43";
            pnlTit43.Size = new Size(145, 14);
            pnlTit43.TabIndex = 32;
            // 
            // pnl44
            // 
            pnl44.AutoScroll = true;
            pnl44.BorderStyle = BorderStyle.FixedSingle;
            pnl44.Controls.Add(lbl44);
            pnl44.Controls.Add(pnlTit44);
            pnl44.Dock = DockStyle.Fill;
            pnl44.Enabled = false;
            pnl44.Location = new Point(156, 466);
            pnl44.Name = "pnl44";
            pnl44.Size = new Size(147, 86);
            pnl44.TabIndex = 73;
            // 
            // lbl44
            // 
            lbl44.AutoSize = true;
            lbl44.Dock = DockStyle.Right;
            lbl44.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl44.Location = new Point(145, 14);
            lbl44.Name = "lbl44";
            lbl44.Size = new Size(0, 22);
            lbl44.TabIndex = 34;
            // 
            // pnlTit44
            // 
            pnlTit44.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit44.Dock = DockStyle.Top;
            pnlTit44.Location = new Point(0, 0);
            pnlTit44.Name = "pnlTit44";
            pnlTit44.Size = new Size(145, 14);
            pnlTit44.TabIndex = 32;
            // 
            // pnl38
            // 
            pnl38.AutoScroll = true;
            pnl38.BorderStyle = BorderStyle.FixedSingle;
            pnl38.Controls.Add(lbl38);
            pnl38.Controls.Add(pnlTit38);
            pnl38.Dock = DockStyle.Fill;
            pnl38.Enabled = false;
            pnl38.Location = new Point(309, 378);
            pnl38.Name = "pnl38";
            pnl38.Size = new Size(147, 82);
            pnl38.TabIndex = 62;
            // 
            // lbl38
            // 
            lbl38.AutoSize = true;
            lbl38.Dock = DockStyle.Right;
            lbl38.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl38.Location = new Point(145, 14);
            lbl38.Name = "lbl38";
            lbl38.Size = new Size(0, 22);
            lbl38.TabIndex = 34;
            // 
            // pnlTit38
            // 
            pnlTit38.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit38.Dock = DockStyle.Top;
            pnlTit38.Location = new Point(0, 0);
            pnlTit38.Name = "pnlTit38";
            pnlTit38.Size = new Size(145, 14);
            pnlTit38.TabIndex = 32;
            // 
            // pnl37
            // 
            pnl37.AutoScroll = true;
            pnl37.BorderStyle = BorderStyle.FixedSingle;
            pnl37.Controls.Add(lbl37);
            pnl37.Controls.Add(pnlTit37);
            pnl37.Dock = DockStyle.Fill;
            pnl37.Enabled = false;
            pnl37.Location = new Point(156, 378);
            pnl37.Name = "pnl37";
            pnl37.Size = new Size(147, 82);
            pnl37.TabIndex = 61;
            // 
            // lbl37
            // 
            lbl37.AutoSize = true;
            lbl37.Dock = DockStyle.Right;
            lbl37.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl37.Location = new Point(145, 14);
            lbl37.Name = "lbl37";
            lbl37.Size = new Size(0, 22);
            lbl37.TabIndex = 34;
            // 
            // pnlTit37
            // 
            pnlTit37.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit37.Dock = DockStyle.Top;
            pnlTit37.Location = new Point(0, 0);
            pnlTit37.Name = "pnlTit37";
            pnlTit37.Size = new Size(145, 14);
            pnlTit37.TabIndex = 32;
            // 
            // pnl36
            // 
            pnl36.AutoScroll = true;
            pnl36.BorderStyle = BorderStyle.FixedSingle;
            pnl36.Controls.Add(lbl36);
            pnl36.Controls.Add(pnlTit36);
            pnl36.Dock = DockStyle.Fill;
            pnl36.Enabled = false;
            pnl36.Location = new Point(3, 378);
            pnl36.Name = "pnl36";
            pnl36.Size = new Size(147, 82);
            pnl36.TabIndex = 60;
            // 
            // lbl36
            // 
            lbl36.AutoSize = true;
            lbl36.Dock = DockStyle.Right;
            lbl36.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl36.Location = new Point(145, 14);
            lbl36.Name = "lbl36";
            lbl36.Size = new Size(0, 22);
            lbl36.TabIndex = 34;
            // 
            // pnlTit36
            // 
            pnlTit36.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit36.Dock = DockStyle.Top;
            pnlTit36.Location = new Point(0, 0);
            pnlTit36.Name = "pnlTit36";
            pnlTit36.Size = new Size(145, 14);
            pnlTit36.TabIndex = 32;
            // 
            // pnl39
            // 
            pnl39.AutoScroll = true;
            pnl39.BorderStyle = BorderStyle.FixedSingle;
            pnl39.Controls.Add(lbl39);
            pnl39.Controls.Add(pnlTit39);
            pnl39.Dock = DockStyle.Fill;
            pnl39.Enabled = false;
            pnl39.Location = new Point(462, 378);
            pnl39.Name = "pnl39";
            pnl39.Size = new Size(147, 82);
            pnl39.TabIndex = 59;
            // 
            // lbl39
            // 
            lbl39.AutoSize = true;
            lbl39.Dock = DockStyle.Right;
            lbl39.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl39.Location = new Point(145, 14);
            lbl39.Name = "lbl39";
            lbl39.Size = new Size(0, 22);
            lbl39.TabIndex = 34;
            // 
            // pnlTit39
            // 
            pnlTit39.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit39.Dock = DockStyle.Top;
            pnlTit39.Location = new Point(0, 0);
            pnlTit39.Name = "pnlTit39";
            pnlTit39.Size = new Size(145, 14);
            pnlTit39.TabIndex = 32;
            // 
            // pnl42
            // 
            pnl42.AutoScroll = true;
            pnl42.BorderStyle = BorderStyle.FixedSingle;
            pnl42.Controls.Add(lbl42);
            pnl42.Controls.Add(pnlTit42);
            pnl42.Dock = DockStyle.Fill;
            pnl42.Enabled = false;
            pnl42.Location = new Point(921, 378);
            pnl42.Name = "pnl42";
            pnl42.Size = new Size(149, 82);
            pnl42.TabIndex = 58;
            // 
            // lbl42
            // 
            lbl42.AutoSize = true;
            lbl42.Dock = DockStyle.Right;
            lbl42.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl42.Location = new Point(147, 14);
            lbl42.Name = "lbl42";
            lbl42.Size = new Size(0, 22);
            lbl42.TabIndex = 34;
            // 
            // pnlTit42
            // 
            pnlTit42.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit42.Dock = DockStyle.Top;
            pnlTit42.Location = new Point(0, 0);
            pnlTit42.Name = "pnlTit42";
            pnlTit42.Size = new Size(147, 14);
            pnlTit42.TabIndex = 32;
            // 
            // pnl41
            // 
            pnl41.AutoScroll = true;
            pnl41.BorderStyle = BorderStyle.FixedSingle;
            pnl41.Controls.Add(lbl41);
            pnl41.Controls.Add(pnlTit41);
            pnl41.Dock = DockStyle.Fill;
            pnl41.Enabled = false;
            pnl41.Location = new Point(768, 378);
            pnl41.Name = "pnl41";
            pnl41.Size = new Size(147, 82);
            pnl41.TabIndex = 57;
            // 
            // lbl41
            // 
            lbl41.AutoSize = true;
            lbl41.Dock = DockStyle.Right;
            lbl41.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl41.Location = new Point(145, 14);
            lbl41.Name = "lbl41";
            lbl41.Size = new Size(0, 22);
            lbl41.TabIndex = 34;
            // 
            // pnlTit41
            // 
            pnlTit41.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit41.Dock = DockStyle.Top;
            pnlTit41.Location = new Point(0, 0);
            pnlTit41.Name = "pnlTit41";
            pnlTit41.Size = new Size(145, 14);
            pnlTit41.TabIndex = 32;
            // 
            // pnl40
            // 
            pnl40.AutoScroll = true;
            pnl40.BorderStyle = BorderStyle.FixedSingle;
            pnl40.Controls.Add(lbl40);
            pnl40.Controls.Add(pnlTit40);
            pnl40.Dock = DockStyle.Fill;
            pnl40.Enabled = false;
            pnl40.Location = new Point(615, 378);
            pnl40.Name = "pnl40";
            pnl40.Size = new Size(147, 82);
            pnl40.TabIndex = 56;
            // 
            // lbl40
            // 
            lbl40.AutoSize = true;
            lbl40.Dock = DockStyle.Right;
            lbl40.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl40.Location = new Point(145, 14);
            lbl40.Name = "lbl40";
            lbl40.Size = new Size(0, 22);
            lbl40.TabIndex = 34;
            // 
            // pnlTit40
            // 
            pnlTit40.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit40.Dock = DockStyle.Top;
            pnlTit40.Location = new Point(0, 0);
            pnlTit40.Name = "pnlTit40";
            pnlTit40.Size = new Size(145, 14);
            pnlTit40.TabIndex = 32;
            // 
            // pnl7
            // 
            pnl7.BackColor = SystemColors.ControlDark;
            pnl7.Controls.Add(lblDomenica);
            pnl7.Dock = DockStyle.Fill;
            pnl7.Location = new Point(921, 3);
            pnl7.Name = "pnl7";
            pnl7.Size = new Size(149, 17);
            pnl7.TabIndex = 55;
            // 
            // lblDomenica
            // 
            lblDomenica.AutoSize = true;
            lblDomenica.Dock = DockStyle.Fill;
            lblDomenica.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Italic, GraphicsUnit.Point);
            lblDomenica.ForeColor = Color.Red;
            lblDomenica.Location = new Point(0, 0);
            lblDomenica.Name = "lblDomenica";
            lblDomenica.Size = new Size(88, 18);
            lblDomenica.TabIndex = 8;
            lblDomenica.Text = "Domenica";
            // 
            // pnl6
            // 
            pnl6.BackColor = SystemColors.ControlDark;
            pnl6.Controls.Add(lblSabato);
            pnl6.Dock = DockStyle.Fill;
            pnl6.Location = new Point(768, 3);
            pnl6.Name = "pnl6";
            pnl6.Size = new Size(147, 17);
            pnl6.TabIndex = 54;
            // 
            // lblSabato
            // 
            lblSabato.AutoSize = true;
            lblSabato.Dock = DockStyle.Fill;
            lblSabato.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Italic, GraphicsUnit.Point);
            lblSabato.ForeColor = Color.Black;
            lblSabato.Location = new Point(0, 0);
            lblSabato.Name = "lblSabato";
            lblSabato.Size = new Size(65, 18);
            lblSabato.TabIndex = 7;
            lblSabato.Text = "Sabato";
            // 
            // pnl5
            // 
            pnl5.BackColor = SystemColors.ControlDark;
            pnl5.Controls.Add(lblVenerdi);
            pnl5.Dock = DockStyle.Fill;
            pnl5.Location = new Point(615, 3);
            pnl5.Name = "pnl5";
            pnl5.Size = new Size(147, 17);
            pnl5.TabIndex = 53;
            // 
            // lblVenerdi
            // 
            lblVenerdi.AutoSize = true;
            lblVenerdi.Dock = DockStyle.Fill;
            lblVenerdi.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Italic, GraphicsUnit.Point);
            lblVenerdi.ForeColor = Color.Black;
            lblVenerdi.Location = new Point(0, 0);
            lblVenerdi.Name = "lblVenerdi";
            lblVenerdi.Size = new Size(70, 18);
            lblVenerdi.TabIndex = 6;
            lblVenerdi.Text = "Venerdi";
            // 
            // pnl4
            // 
            pnl4.BackColor = SystemColors.ControlDark;
            pnl4.Controls.Add(lblGiovedi);
            pnl4.Dock = DockStyle.Fill;
            pnl4.Location = new Point(462, 3);
            pnl4.Name = "pnl4";
            pnl4.Size = new Size(147, 17);
            pnl4.TabIndex = 52;
            // 
            // lblGiovedi
            // 
            lblGiovedi.AutoSize = true;
            lblGiovedi.Dock = DockStyle.Fill;
            lblGiovedi.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Italic, GraphicsUnit.Point);
            lblGiovedi.ForeColor = Color.Black;
            lblGiovedi.Location = new Point(0, 0);
            lblGiovedi.Name = "lblGiovedi";
            lblGiovedi.Size = new Size(68, 18);
            lblGiovedi.TabIndex = 5;
            lblGiovedi.Text = "Giovedi";
            // 
            // pnl3
            // 
            pnl3.BackColor = SystemColors.ControlDark;
            pnl3.Controls.Add(lblMercoledi);
            pnl3.Dock = DockStyle.Fill;
            pnl3.Location = new Point(309, 3);
            pnl3.Name = "pnl3";
            pnl3.Size = new Size(147, 17);
            pnl3.TabIndex = 51;
            // 
            // lblMercoledi
            // 
            lblMercoledi.AutoSize = true;
            lblMercoledi.Dock = DockStyle.Fill;
            lblMercoledi.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Italic, GraphicsUnit.Point);
            lblMercoledi.ForeColor = Color.Black;
            lblMercoledi.Location = new Point(0, 0);
            lblMercoledi.Name = "lblMercoledi";
            lblMercoledi.Size = new Size(86, 18);
            lblMercoledi.TabIndex = 4;
            lblMercoledi.Text = "Mercoledi";
            // 
            // pnl2
            // 
            pnl2.BackColor = SystemColors.ControlDark;
            pnl2.Controls.Add(lblMartedi);
            pnl2.Dock = DockStyle.Fill;
            pnl2.Location = new Point(156, 3);
            pnl2.Name = "pnl2";
            pnl2.Size = new Size(147, 17);
            pnl2.TabIndex = 50;
            // 
            // lblMartedi
            // 
            lblMartedi.AutoSize = true;
            lblMartedi.Dock = DockStyle.Fill;
            lblMartedi.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Italic, GraphicsUnit.Point);
            lblMartedi.ForeColor = Color.Black;
            lblMartedi.Location = new Point(0, 0);
            lblMartedi.Name = "lblMartedi";
            lblMartedi.Size = new Size(68, 18);
            lblMartedi.TabIndex = 3;
            lblMartedi.Text = "Martedi";
            // 
            // pnl35
            // 
            pnl35.AutoScroll = true;
            pnl35.BorderStyle = BorderStyle.FixedSingle;
            pnl35.Controls.Add(lbl35);
            pnl35.Controls.Add(pnlTit35);
            pnl35.Dock = DockStyle.Fill;
            pnl35.Enabled = false;
            pnl35.Location = new Point(921, 290);
            pnl35.Name = "pnl35";
            pnl35.Size = new Size(149, 82);
            pnl35.TabIndex = 34;
            // 
            // lbl35
            // 
            lbl35.AutoSize = true;
            lbl35.Dock = DockStyle.Right;
            lbl35.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl35.Location = new Point(147, 14);
            lbl35.Name = "lbl35";
            lbl35.Size = new Size(0, 22);
            lbl35.TabIndex = 34;
            // 
            // pnlTit35
            // 
            pnlTit35.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit35.Dock = DockStyle.Top;
            pnlTit35.Location = new Point(0, 0);
            pnlTit35.Name = "pnlTit35";
            pnlTit35.Size = new Size(147, 14);
            pnlTit35.TabIndex = 32;
            // 
            // pnl34
            // 
            pnl34.AutoScroll = true;
            pnl34.BorderStyle = BorderStyle.FixedSingle;
            pnl34.Controls.Add(lbl34);
            pnl34.Controls.Add(pnlTit34);
            pnl34.Dock = DockStyle.Fill;
            pnl34.Enabled = false;
            pnl34.Location = new Point(768, 290);
            pnl34.Name = "pnl34";
            pnl34.Size = new Size(147, 82);
            pnl34.TabIndex = 33;
            // 
            // lbl34
            // 
            lbl34.AutoSize = true;
            lbl34.Dock = DockStyle.Right;
            lbl34.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl34.Location = new Point(145, 14);
            lbl34.Name = "lbl34";
            lbl34.Size = new Size(0, 22);
            lbl34.TabIndex = 34;
            // 
            // pnlTit34
            // 
            pnlTit34.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit34.Dock = DockStyle.Top;
            pnlTit34.Location = new Point(0, 0);
            pnlTit34.Name = "pnlTit34";
            pnlTit34.Size = new Size(145, 14);
            pnlTit34.TabIndex = 32;
            // 
            // pnl33
            // 
            pnl33.AutoScroll = true;
            pnl33.BorderStyle = BorderStyle.FixedSingle;
            pnl33.Controls.Add(lbl33);
            pnl33.Controls.Add(pnlTit33);
            pnl33.Dock = DockStyle.Fill;
            pnl33.Enabled = false;
            pnl33.Location = new Point(615, 290);
            pnl33.Name = "pnl33";
            pnl33.Size = new Size(147, 82);
            pnl33.TabIndex = 32;
            // 
            // lbl33
            // 
            lbl33.AutoSize = true;
            lbl33.Dock = DockStyle.Right;
            lbl33.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl33.Location = new Point(145, 14);
            lbl33.Name = "lbl33";
            lbl33.Size = new Size(0, 22);
            lbl33.TabIndex = 34;
            // 
            // pnlTit33
            // 
            pnlTit33.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit33.Dock = DockStyle.Top;
            pnlTit33.Location = new Point(0, 0);
            pnlTit33.Name = "pnlTit33";
            pnlTit33.Size = new Size(145, 14);
            pnlTit33.TabIndex = 32;
            // 
            // pnl32
            // 
            pnl32.AutoScroll = true;
            pnl32.BorderStyle = BorderStyle.FixedSingle;
            pnl32.Controls.Add(lbl32);
            pnl32.Controls.Add(pnlTit32);
            pnl32.Dock = DockStyle.Fill;
            pnl32.Enabled = false;
            pnl32.Location = new Point(462, 290);
            pnl32.Name = "pnl32";
            pnl32.Size = new Size(147, 82);
            pnl32.TabIndex = 31;
            // 
            // lbl32
            // 
            lbl32.AutoSize = true;
            lbl32.Dock = DockStyle.Right;
            lbl32.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl32.Location = new Point(145, 14);
            lbl32.Name = "lbl32";
            lbl32.Size = new Size(0, 22);
            lbl32.TabIndex = 34;
            // 
            // pnlTit32
            // 
            pnlTit32.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit32.Dock = DockStyle.Top;
            pnlTit32.Location = new Point(0, 0);
            pnlTit32.Name = "pnlTit32";
            pnlTit32.Size = new Size(145, 14);
            pnlTit32.TabIndex = 32;
            // 
            // pnl31
            // 
            pnl31.AutoScroll = true;
            pnl31.BorderStyle = BorderStyle.FixedSingle;
            pnl31.Controls.Add(lbl31);
            pnl31.Controls.Add(pnlTit31);
            pnl31.Dock = DockStyle.Fill;
            pnl31.Enabled = false;
            pnl31.Location = new Point(309, 290);
            pnl31.Name = "pnl31";
            pnl31.Size = new Size(147, 82);
            pnl31.TabIndex = 30;
            // 
            // lbl31
            // 
            lbl31.AutoSize = true;
            lbl31.Dock = DockStyle.Right;
            lbl31.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl31.Location = new Point(145, 14);
            lbl31.Name = "lbl31";
            lbl31.Size = new Size(0, 22);
            lbl31.TabIndex = 34;
            // 
            // pnlTit31
            // 
            pnlTit31.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit31.Dock = DockStyle.Top;
            pnlTit31.Location = new Point(0, 0);
            pnlTit31.Name = "pnlTit31";
            pnlTit31.Size = new Size(145, 14);
            pnlTit31.TabIndex = 32;
            // 
            // pnl30
            // 
            pnl30.AutoScroll = true;
            pnl30.BorderStyle = BorderStyle.FixedSingle;
            pnl30.Controls.Add(lbl30);
            pnl30.Controls.Add(pnlTit30);
            pnl30.Dock = DockStyle.Fill;
            pnl30.Enabled = false;
            pnl30.Location = new Point(156, 290);
            pnl30.Name = "pnl30";
            pnl30.Size = new Size(147, 82);
            pnl30.TabIndex = 29;
            // 
            // lbl30
            // 
            lbl30.AutoSize = true;
            lbl30.Dock = DockStyle.Right;
            lbl30.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl30.Location = new Point(145, 14);
            lbl30.Name = "lbl30";
            lbl30.Size = new Size(0, 22);
            lbl30.TabIndex = 34;
            // 
            // pnlTit30
            // 
            pnlTit30.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit30.Dock = DockStyle.Top;
            pnlTit30.Location = new Point(0, 0);
            pnlTit30.Name = "pnlTit30";
            pnlTit30.Size = new Size(145, 14);
            pnlTit30.TabIndex = 32;
            // 
            // pnl29
            // 
            pnl29.AutoScroll = true;
            pnl29.BorderStyle = BorderStyle.FixedSingle;
            pnl29.Controls.Add(lbl29);
            pnl29.Controls.Add(pnlTit29);
            pnl29.Dock = DockStyle.Fill;
            pnl29.Enabled = false;
            pnl29.Location = new Point(3, 290);
            pnl29.Name = "pnl29";
            pnl29.Size = new Size(147, 82);
            pnl29.TabIndex = 28;
            // 
            // lbl29
            // 
            lbl29.AutoSize = true;
            lbl29.Dock = DockStyle.Right;
            lbl29.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl29.Location = new Point(145, 14);
            lbl29.Name = "lbl29";
            lbl29.Size = new Size(0, 22);
            lbl29.TabIndex = 34;
            // 
            // pnlTit29
            // 
            pnlTit29.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit29.Dock = DockStyle.Top;
            pnlTit29.Location = new Point(0, 0);
            pnlTit29.Name = "pnlTit29";
            pnlTit29.Size = new Size(145, 14);
            pnlTit29.TabIndex = 32;
            // 
            // pnl28
            // 
            pnl28.AutoScroll = true;
            pnl28.BorderStyle = BorderStyle.FixedSingle;
            pnl28.Controls.Add(lbl28);
            pnl28.Controls.Add(pnlTit28);
            pnl28.Dock = DockStyle.Fill;
            pnl28.Enabled = false;
            pnl28.Location = new Point(921, 202);
            pnl28.Name = "pnl28";
            pnl28.Size = new Size(149, 82);
            pnl28.TabIndex = 27;
            // 
            // lbl28
            // 
            lbl28.AutoSize = true;
            lbl28.Dock = DockStyle.Right;
            lbl28.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl28.Location = new Point(147, 14);
            lbl28.Name = "lbl28";
            lbl28.Size = new Size(0, 22);
            lbl28.TabIndex = 34;
            // 
            // pnlTit28
            // 
            pnlTit28.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit28.Dock = DockStyle.Top;
            pnlTit28.Location = new Point(0, 0);
            pnlTit28.Name = "pnlTit28";
            pnlTit28.Size = new Size(147, 14);
            pnlTit28.TabIndex = 32;
            // 
            // pnl27
            // 
            pnl27.AutoScroll = true;
            pnl27.BorderStyle = BorderStyle.FixedSingle;
            pnl27.Controls.Add(lbl27);
            pnl27.Controls.Add(pnlTit27);
            pnl27.Dock = DockStyle.Fill;
            pnl27.Enabled = false;
            pnl27.Location = new Point(768, 202);
            pnl27.Name = "pnl27";
            pnl27.Size = new Size(147, 82);
            pnl27.TabIndex = 26;
            // 
            // lbl27
            // 
            lbl27.AutoSize = true;
            lbl27.Dock = DockStyle.Right;
            lbl27.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl27.Location = new Point(145, 14);
            lbl27.Name = "lbl27";
            lbl27.Size = new Size(0, 22);
            lbl27.TabIndex = 34;
            // 
            // pnlTit27
            // 
            pnlTit27.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit27.Dock = DockStyle.Top;
            pnlTit27.Location = new Point(0, 0);
            pnlTit27.Name = "pnlTit27";
            pnlTit27.Size = new Size(145, 14);
            pnlTit27.TabIndex = 32;
            // 
            // pnl26
            // 
            pnl26.AutoScroll = true;
            pnl26.BorderStyle = BorderStyle.FixedSingle;
            pnl26.Controls.Add(lbl26);
            pnl26.Controls.Add(pnlTit26);
            pnl26.Dock = DockStyle.Fill;
            pnl26.Enabled = false;
            pnl26.Location = new Point(615, 202);
            pnl26.Name = "pnl26";
            pnl26.Size = new Size(147, 82);
            pnl26.TabIndex = 25;
            // 
            // lbl26
            // 
            lbl26.AutoSize = true;
            lbl26.Dock = DockStyle.Right;
            lbl26.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl26.Location = new Point(145, 14);
            lbl26.Name = "lbl26";
            lbl26.Size = new Size(0, 22);
            lbl26.TabIndex = 34;
            // 
            // pnlTit26
            // 
            pnlTit26.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit26.Dock = DockStyle.Top;
            pnlTit26.Location = new Point(0, 0);
            pnlTit26.Name = "pnlTit26";
            pnlTit26.Size = new Size(145, 14);
            pnlTit26.TabIndex = 32;
            // 
            // pnl25
            // 
            pnl25.AutoScroll = true;
            pnl25.BorderStyle = BorderStyle.FixedSingle;
            pnl25.Controls.Add(lbl25);
            pnl25.Controls.Add(pnlTit25);
            pnl25.Dock = DockStyle.Fill;
            pnl25.Enabled = false;
            pnl25.Location = new Point(462, 202);
            pnl25.Name = "pnl25";
            pnl25.Size = new Size(147, 82);
            pnl25.TabIndex = 24;
            // 
            // lbl25
            // 
            lbl25.AutoSize = true;
            lbl25.Dock = DockStyle.Right;
            lbl25.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl25.Location = new Point(145, 14);
            lbl25.Name = "lbl25";
            lbl25.Size = new Size(0, 22);
            lbl25.TabIndex = 34;
            // 
            // pnlTit25
            // 
            pnlTit25.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit25.Dock = DockStyle.Top;
            pnlTit25.Location = new Point(0, 0);
            pnlTit25.Name = "pnlTit25";
            pnlTit25.Size = new Size(145, 14);
            pnlTit25.TabIndex = 32;
            // 
            // pnl24
            // 
            pnl24.AutoScroll = true;
            pnl24.BorderStyle = BorderStyle.FixedSingle;
            pnl24.Controls.Add(lbl24);
            pnl24.Controls.Add(pnlTit24);
            pnl24.Dock = DockStyle.Fill;
            pnl24.Enabled = false;
            pnl24.Location = new Point(309, 202);
            pnl24.Name = "pnl24";
            pnl24.Size = new Size(147, 82);
            pnl24.TabIndex = 23;
            // 
            // lbl24
            // 
            lbl24.AutoSize = true;
            lbl24.Dock = DockStyle.Right;
            lbl24.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl24.Location = new Point(145, 14);
            lbl24.Name = "lbl24";
            lbl24.Size = new Size(0, 22);
            lbl24.TabIndex = 34;
            // 
            // pnlTit24
            // 
            pnlTit24.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit24.Dock = DockStyle.Top;
            pnlTit24.Location = new Point(0, 0);
            pnlTit24.Name = "pnlTit24";
            pnlTit24.Size = new Size(145, 14);
            pnlTit24.TabIndex = 32;
            // 
            // pnl23
            // 
            pnl23.AutoScroll = true;
            pnl23.BorderStyle = BorderStyle.FixedSingle;
            pnl23.Controls.Add(lbl23);
            pnl23.Controls.Add(pnlTit23);
            pnl23.Dock = DockStyle.Fill;
            pnl23.Enabled = false;
            pnl23.Location = new Point(156, 202);
            pnl23.Name = "pnl23";
            pnl23.Size = new Size(147, 82);
            pnl23.TabIndex = 22;
            // 
            // lbl23
            // 
            lbl23.AutoSize = true;
            lbl23.Dock = DockStyle.Right;
            lbl23.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl23.Location = new Point(145, 14);
            lbl23.Name = "lbl23";
            lbl23.Size = new Size(0, 22);
            lbl23.TabIndex = 34;
            // 
            // pnlTit23
            // 
            pnlTit23.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit23.Dock = DockStyle.Top;
            pnlTit23.Location = new Point(0, 0);
            pnlTit23.Name = "pnlTit23";
            pnlTit23.Size = new Size(145, 14);
            pnlTit23.TabIndex = 32;
            // 
            // pnl22
            // 
            pnl22.AutoScroll = true;
            pnl22.BorderStyle = BorderStyle.FixedSingle;
            pnl22.Controls.Add(lbl22);
            pnl22.Controls.Add(pnlTit22);
            pnl22.Dock = DockStyle.Fill;
            pnl22.Enabled = false;
            pnl22.Location = new Point(3, 202);
            pnl22.Name = "pnl22";
            pnl22.Size = new Size(147, 82);
            pnl22.TabIndex = 21;
            // 
            // lbl22
            // 
            lbl22.AutoSize = true;
            lbl22.Dock = DockStyle.Right;
            lbl22.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl22.Location = new Point(145, 14);
            lbl22.Name = "lbl22";
            lbl22.Size = new Size(0, 22);
            lbl22.TabIndex = 34;
            // 
            // pnlTit22
            // 
            pnlTit22.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit22.Dock = DockStyle.Top;
            pnlTit22.Location = new Point(0, 0);
            pnlTit22.Name = "pnlTit22";
            pnlTit22.Size = new Size(145, 14);
            pnlTit22.TabIndex = 32;
            // 
            // pnl21
            // 
            pnl21.AutoScroll = true;
            pnl21.BorderStyle = BorderStyle.FixedSingle;
            pnl21.Controls.Add(lbl21);
            pnl21.Controls.Add(pnlTit21);
            pnl21.Dock = DockStyle.Fill;
            pnl21.Enabled = false;
            pnl21.Location = new Point(921, 114);
            pnl21.Name = "pnl21";
            pnl21.Size = new Size(149, 82);
            pnl21.TabIndex = 20;
            // 
            // lbl21
            // 
            lbl21.AutoSize = true;
            lbl21.Dock = DockStyle.Right;
            lbl21.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl21.Location = new Point(147, 14);
            lbl21.Name = "lbl21";
            lbl21.Size = new Size(0, 22);
            lbl21.TabIndex = 34;
            // 
            // pnlTit21
            // 
            pnlTit21.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit21.Dock = DockStyle.Top;
            pnlTit21.Location = new Point(0, 0);
            pnlTit21.Name = "pnlTit21";
            pnlTit21.Size = new Size(147, 14);
            pnlTit21.TabIndex = 32;
            // 
            // pnl20
            // 
            pnl20.AutoScroll = true;
            pnl20.BorderStyle = BorderStyle.FixedSingle;
            pnl20.Controls.Add(lbl20);
            pnl20.Controls.Add(pnlTit20);
            pnl20.Dock = DockStyle.Fill;
            pnl20.Enabled = false;
            pnl20.Location = new Point(768, 114);
            pnl20.Name = "pnl20";
            pnl20.Size = new Size(147, 82);
            pnl20.TabIndex = 19;
            // 
            // lbl20
            // 
            lbl20.AutoSize = true;
            lbl20.Dock = DockStyle.Right;
            lbl20.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl20.Location = new Point(145, 14);
            lbl20.Name = "lbl20";
            lbl20.Size = new Size(0, 22);
            lbl20.TabIndex = 34;
            // 
            // pnlTit20
            // 
            pnlTit20.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit20.Dock = DockStyle.Top;
            pnlTit20.Location = new Point(0, 0);
            pnlTit20.Name = "pnlTit20";
            pnlTit20.Size = new Size(145, 14);
            pnlTit20.TabIndex = 32;
            // 
            // pnl19
            // 
            pnl19.AutoScroll = true;
            pnl19.BorderStyle = BorderStyle.FixedSingle;
            pnl19.Controls.Add(lbl19);
            pnl19.Controls.Add(pnlTit19);
            pnl19.Dock = DockStyle.Fill;
            pnl19.Enabled = false;
            pnl19.Location = new Point(615, 114);
            pnl19.Name = "pnl19";
            pnl19.Size = new Size(147, 82);
            pnl19.TabIndex = 18;
            // 
            // lbl19
            // 
            lbl19.AutoSize = true;
            lbl19.Dock = DockStyle.Right;
            lbl19.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl19.Location = new Point(145, 14);
            lbl19.Name = "lbl19";
            lbl19.Size = new Size(0, 22);
            lbl19.TabIndex = 34;
            // 
            // pnlTit19
            // 
            pnlTit19.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit19.Dock = DockStyle.Top;
            pnlTit19.Location = new Point(0, 0);
            pnlTit19.Name = "pnlTit19";
            pnlTit19.Size = new Size(145, 14);
            pnlTit19.TabIndex = 32;
            // 
            // pnl18
            // 
            pnl18.AutoScroll = true;
            pnl18.BorderStyle = BorderStyle.FixedSingle;
            pnl18.Controls.Add(lbl18);
            pnl18.Controls.Add(pnlTit18);
            pnl18.Dock = DockStyle.Fill;
            pnl18.Enabled = false;
            pnl18.Location = new Point(462, 114);
            pnl18.Name = "pnl18";
            pnl18.Size = new Size(147, 82);
            pnl18.TabIndex = 17;
            // 
            // lbl18
            // 
            lbl18.AutoSize = true;
            lbl18.Dock = DockStyle.Right;
            lbl18.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl18.Location = new Point(145, 14);
            lbl18.Name = "lbl18";
            lbl18.Size = new Size(0, 22);
            lbl18.TabIndex = 34;
            // 
            // pnlTit18
            // 
            pnlTit18.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit18.Dock = DockStyle.Top;
            pnlTit18.Location = new Point(0, 0);
            pnlTit18.Name = "pnlTit18";
            pnlTit18.Size = new Size(145, 14);
            pnlTit18.TabIndex = 32;
            // 
            // pnl17
            // 
            pnl17.AutoScroll = true;
            pnl17.BorderStyle = BorderStyle.FixedSingle;
            pnl17.Controls.Add(lbl17);
            pnl17.Controls.Add(pnlTit17);
            pnl17.Dock = DockStyle.Fill;
            pnl17.Enabled = false;
            pnl17.Location = new Point(309, 114);
            pnl17.Name = "pnl17";
            pnl17.Size = new Size(147, 82);
            pnl17.TabIndex = 16;
            // 
            // lbl17
            // 
            lbl17.AutoSize = true;
            lbl17.Dock = DockStyle.Right;
            lbl17.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl17.Location = new Point(145, 14);
            lbl17.Name = "lbl17";
            lbl17.Size = new Size(0, 22);
            lbl17.TabIndex = 34;
            // 
            // pnlTit17
            // 
            pnlTit17.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit17.Dock = DockStyle.Top;
            pnlTit17.Location = new Point(0, 0);
            pnlTit17.Name = "pnlTit17";
            pnlTit17.Size = new Size(145, 14);
            pnlTit17.TabIndex = 32;
            // 
            // pnl16
            // 
            pnl16.AutoScroll = true;
            pnl16.BorderStyle = BorderStyle.FixedSingle;
            pnl16.Controls.Add(lbl16);
            pnl16.Controls.Add(pnlTit16);
            pnl16.Dock = DockStyle.Fill;
            pnl16.Enabled = false;
            pnl16.Location = new Point(156, 114);
            pnl16.Name = "pnl16";
            pnl16.Size = new Size(147, 82);
            pnl16.TabIndex = 15;
            // 
            // lbl16
            // 
            lbl16.AutoSize = true;
            lbl16.Dock = DockStyle.Right;
            lbl16.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl16.Location = new Point(145, 14);
            lbl16.Name = "lbl16";
            lbl16.Size = new Size(0, 22);
            lbl16.TabIndex = 34;
            // 
            // pnlTit16
            // 
            pnlTit16.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit16.Dock = DockStyle.Top;
            pnlTit16.Location = new Point(0, 0);
            pnlTit16.Name = "pnlTit16";
            pnlTit16.Size = new Size(145, 14);
            pnlTit16.TabIndex = 32;
            // 
            // pnl15
            // 
            pnl15.AutoScroll = true;
            pnl15.BorderStyle = BorderStyle.FixedSingle;
            pnl15.Controls.Add(lbl15);
            pnl15.Controls.Add(pnlTit15);
            pnl15.Dock = DockStyle.Fill;
            pnl15.Enabled = false;
            pnl15.Location = new Point(3, 114);
            pnl15.Name = "pnl15";
            pnl15.Size = new Size(147, 82);
            pnl15.TabIndex = 14;
            // 
            // lbl15
            // 
            lbl15.AutoSize = true;
            lbl15.Dock = DockStyle.Right;
            lbl15.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl15.Location = new Point(145, 14);
            lbl15.Name = "lbl15";
            lbl15.Size = new Size(0, 22);
            lbl15.TabIndex = 34;
            // 
            // pnlTit15
            // 
            pnlTit15.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit15.Dock = DockStyle.Top;
            pnlTit15.Location = new Point(0, 0);
            pnlTit15.Name = "pnlTit15";
            pnlTit15.Size = new Size(145, 14);
            pnlTit15.TabIndex = 32;
            // 
            // pnl14
            // 
            pnl14.AutoScroll = true;
            pnl14.BorderStyle = BorderStyle.FixedSingle;
            pnl14.Controls.Add(lbl14);
            pnl14.Controls.Add(pnlTit14);
            pnl14.Dock = DockStyle.Fill;
            pnl14.Enabled = false;
            pnl14.Location = new Point(921, 26);
            pnl14.Name = "pnl14";
            pnl14.Size = new Size(149, 82);
            pnl14.TabIndex = 13;
            // 
            // lbl14
            // 
            lbl14.AutoSize = true;
            lbl14.Dock = DockStyle.Right;
            lbl14.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl14.Location = new Point(147, 14);
            lbl14.Name = "lbl14";
            lbl14.Size = new Size(0, 22);
            lbl14.TabIndex = 34;
            // 
            // pnlTit14
            // 
            pnlTit14.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit14.Dock = DockStyle.Top;
            pnlTit14.Location = new Point(0, 0);
            pnlTit14.Name = "pnlTit14";
            pnlTit14.Size = new Size(147, 14);
            pnlTit14.TabIndex = 32;
            // 
            // pnl13
            // 
            pnl13.AutoScroll = true;
            pnl13.BorderStyle = BorderStyle.FixedSingle;
            pnl13.Controls.Add(lbl13);
            pnl13.Controls.Add(pnlTit13);
            pnl13.Dock = DockStyle.Fill;
            pnl13.Enabled = false;
            pnl13.Location = new Point(768, 26);
            pnl13.Name = "pnl13";
            pnl13.Size = new Size(147, 82);
            pnl13.TabIndex = 12;
            // 
            // lbl13
            // 
            lbl13.AutoSize = true;
            lbl13.Dock = DockStyle.Right;
            lbl13.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl13.Location = new Point(145, 14);
            lbl13.Name = "lbl13";
            lbl13.Size = new Size(0, 22);
            lbl13.TabIndex = 34;
            // 
            // pnlTit13
            // 
            pnlTit13.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit13.Dock = DockStyle.Top;
            pnlTit13.Location = new Point(0, 0);
            pnlTit13.Name = "pnlTit13";
            pnlTit13.Size = new Size(145, 14);
            pnlTit13.TabIndex = 32;
            // 
            // pnl12
            // 
            pnl12.AutoScroll = true;
            pnl12.BorderStyle = BorderStyle.FixedSingle;
            pnl12.Controls.Add(lbl12);
            pnl12.Controls.Add(pnlTit12);
            pnl12.Dock = DockStyle.Fill;
            pnl12.Enabled = false;
            pnl12.Location = new Point(615, 26);
            pnl12.Name = "pnl12";
            pnl12.Size = new Size(147, 82);
            pnl12.TabIndex = 11;
            // 
            // lbl12
            // 
            lbl12.AutoSize = true;
            lbl12.Dock = DockStyle.Right;
            lbl12.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl12.Location = new Point(145, 14);
            lbl12.Name = "lbl12";
            lbl12.Size = new Size(0, 22);
            lbl12.TabIndex = 34;
            // 
            // pnlTit12
            // 
            pnlTit12.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit12.Dock = DockStyle.Top;
            pnlTit12.Location = new Point(0, 0);
            pnlTit12.Name = "pnlTit12";
            pnlTit12.Size = new Size(145, 14);
            pnlTit12.TabIndex = 32;
            // 
            // pnl11
            // 
            pnl11.AutoScroll = true;
            pnl11.BorderStyle = BorderStyle.FixedSingle;
            pnl11.Controls.Add(lbl11);
            pnl11.Controls.Add(pnlTit11);
            pnl11.Dock = DockStyle.Fill;
            pnl11.Enabled = false;
            pnl11.Location = new Point(462, 26);
            pnl11.Name = "pnl11";
            pnl11.Size = new Size(147, 82);
            pnl11.TabIndex = 10;
            // 
            // lbl11
            // 
            lbl11.AutoSize = true;
            lbl11.Dock = DockStyle.Right;
            lbl11.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl11.Location = new Point(145, 14);
            lbl11.Name = "lbl11";
            lbl11.Size = new Size(0, 22);
            lbl11.TabIndex = 34;
            // 
            // pnlTit11
            // 
            pnlTit11.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit11.Dock = DockStyle.Top;
            pnlTit11.Location = new Point(0, 0);
            pnlTit11.Name = "pnlTit11";
            pnlTit11.Size = new Size(145, 14);
            pnlTit11.TabIndex = 32;
            // 
            // pnl10
            // 
            pnl10.AutoScroll = true;
            pnl10.BorderStyle = BorderStyle.FixedSingle;
            pnl10.Controls.Add(lbl10);
            pnl10.Controls.Add(pnlTit10);
            pnl10.Dock = DockStyle.Fill;
            pnl10.Enabled = false;
            pnl10.Location = new Point(309, 26);
            pnl10.Name = "pnl10";
            pnl10.Size = new Size(147, 82);
            pnl10.TabIndex = 9;
            // 
            // lbl10
            // 
            lbl10.AutoSize = true;
            lbl10.Dock = DockStyle.Right;
            lbl10.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl10.Location = new Point(145, 14);
            lbl10.Name = "lbl10";
            lbl10.Size = new Size(0, 22);
            lbl10.TabIndex = 34;
            // 
            // pnlTit10
            // 
            pnlTit10.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit10.Dock = DockStyle.Top;
            pnlTit10.Location = new Point(0, 0);
            pnlTit10.Name = "pnlTit10";
            pnlTit10.Size = new Size(145, 14);
            pnlTit10.TabIndex = 32;
            // 
            // pnl9
            // 
            pnl9.AutoScroll = true;
            pnl9.BorderStyle = BorderStyle.FixedSingle;
            pnl9.Controls.Add(lbl9);
            pnl9.Controls.Add(pnlTit9);
            pnl9.Dock = DockStyle.Fill;
            pnl9.Enabled = false;
            pnl9.Location = new Point(156, 26);
            pnl9.Name = "pnl9";
            pnl9.Size = new Size(147, 82);
            pnl9.TabIndex = 8;
            // 
            // lbl9
            // 
            lbl9.AutoSize = true;
            lbl9.Dock = DockStyle.Right;
            lbl9.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl9.Location = new Point(145, 14);
            lbl9.Name = "lbl9";
            lbl9.Size = new Size(0, 22);
            lbl9.TabIndex = 34;
            // 
            // pnlTit9
            // 
            pnlTit9.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit9.Dock = DockStyle.Top;
            pnlTit9.Location = new Point(0, 0);
            pnlTit9.Name = "pnlTit9";
            pnlTit9.Size = new Size(145, 14);
            pnlTit9.TabIndex = 32;
            // 
            // pnl8
            // 
            pnl8.AutoScroll = true;
            pnl8.BorderStyle = BorderStyle.FixedSingle;
            pnl8.Controls.Add(lbl8);
            pnl8.Controls.Add(pnlTit8);
            pnl8.Dock = DockStyle.Fill;
            pnl8.Enabled = false;
            pnl8.Location = new Point(3, 26);
            pnl8.Name = "pnl8";
            pnl8.Size = new Size(147, 82);
            pnl8.TabIndex = 7;
            // 
            // lbl8
            // 
            lbl8.AutoSize = true;
            lbl8.Dock = DockStyle.Right;
            lbl8.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            lbl8.Location = new Point(145, 14);
            lbl8.Name = "lbl8";
            lbl8.Size = new Size(0, 22);
            lbl8.TabIndex = 33;
            // 
            // pnlTit8
            // 
            pnlTit8.BackColor = Color.FromArgb(36, 32, 41);
            pnlTit8.Dock = DockStyle.Top;
            pnlTit8.Location = new Point(0, 0);
            pnlTit8.Name = "pnlTit8";
            pnlTit8.Size = new Size(145, 14);
            pnlTit8.TabIndex = 32;
            // 
            // pnl1
            // 
            pnl1.BackColor = SystemColors.ControlDark;
            pnl1.Controls.Add(lblLunedi);
            pnl1.Dock = DockStyle.Fill;
            pnl1.Location = new Point(3, 3);
            pnl1.Name = "pnl1";
            pnl1.Size = new Size(147, 17);
            pnl1.TabIndex = 49;
            // 
            // lblLunedi
            // 
            lblLunedi.AutoSize = true;
            lblLunedi.Dock = DockStyle.Fill;
            lblLunedi.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Italic, GraphicsUnit.Point);
            lblLunedi.ForeColor = Color.Black;
            lblLunedi.Location = new Point(0, 0);
            lblLunedi.Name = "lblLunedi";
            lblLunedi.Size = new Size(62, 18);
            lblLunedi.TabIndex = 2;
            lblLunedi.Text = "Lunedi";
            // 
            // Calendar
            // 
            AutoScaleDimensions = new SizeF(8F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            Name = "Calendar";
            Size = new Size(1073, 555);
            Paint += Calendar_Paint;
            tableLayoutPanel1.ResumeLayout(false);
            pnl43.ResumeLayout(false);
            pnl43.PerformLayout();
            pnl44.ResumeLayout(false);
            pnl44.PerformLayout();
            pnl38.ResumeLayout(false);
            pnl38.PerformLayout();
            pnl37.ResumeLayout(false);
            pnl37.PerformLayout();
            pnl36.ResumeLayout(false);
            pnl36.PerformLayout();
            pnl39.ResumeLayout(false);
            pnl39.PerformLayout();
            pnl42.ResumeLayout(false);
            pnl42.PerformLayout();
            pnl41.ResumeLayout(false);
            pnl41.PerformLayout();
            pnl40.ResumeLayout(false);
            pnl40.PerformLayout();
            pnl7.ResumeLayout(false);
            pnl7.PerformLayout();
            pnl6.ResumeLayout(false);
            pnl6.PerformLayout();
            pnl5.ResumeLayout(false);
            pnl5.PerformLayout();
            pnl4.ResumeLayout(false);
            pnl4.PerformLayout();
            pnl3.ResumeLayout(false);
            pnl3.PerformLayout();
            pnl2.ResumeLayout(false);
            pnl2.PerformLayout();
            pnl35.ResumeLayout(false);
            pnl35.PerformLayout();
            pnl34.ResumeLayout(false);
            pnl34.PerformLayout();
            pnl33.ResumeLayout(false);
            pnl33.PerformLayout();
            pnl32.ResumeLayout(false);
            pnl32.PerformLayout();
            pnl31.ResumeLayout(false);
            pnl31.PerformLayout();
            pnl30.ResumeLayout(false);
            pnl30.PerformLayout();
            pnl29.ResumeLayout(false);
            pnl29.PerformLayout();
            pnl28.ResumeLayout(false);
            pnl28.PerformLayout();
            pnl27.ResumeLayout(false);
            pnl27.PerformLayout();
            pnl26.ResumeLayout(false);
            pnl26.PerformLayout();
            pnl25.ResumeLayout(false);
            pnl25.PerformLayout();
            pnl24.ResumeLayout(false);
            pnl24.PerformLayout();
            pnl23.ResumeLayout(false);
            pnl23.PerformLayout();
            pnl22.ResumeLayout(false);
            pnl22.PerformLayout();
            pnl21.ResumeLayout(false);
            pnl21.PerformLayout();
            pnl20.ResumeLayout(false);
            pnl20.PerformLayout();
            pnl19.ResumeLayout(false);
            pnl19.PerformLayout();
            pnl18.ResumeLayout(false);
            pnl18.PerformLayout();
            pnl17.ResumeLayout(false);
            pnl17.PerformLayout();
            pnl16.ResumeLayout(false);
            pnl16.PerformLayout();
            pnl15.ResumeLayout(false);
            pnl15.PerformLayout();
            pnl14.ResumeLayout(false);
            pnl14.PerformLayout();
            pnl13.ResumeLayout(false);
            pnl13.PerformLayout();
            pnl12.ResumeLayout(false);
            pnl12.PerformLayout();
            pnl11.ResumeLayout(false);
            pnl11.PerformLayout();
            pnl10.ResumeLayout(false);
            pnl10.PerformLayout();
            pnl9.ResumeLayout(false);
            pnl9.PerformLayout();
            pnl8.ResumeLayout(false);
            pnl8.PerformLayout();
            pnl1.ResumeLayout(false);
            pnl1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private RJButton btnElimina;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnl43;
        private Label lbl43;
        private Panel pnlTit43;
        private Panel pnl44;
        private Label lbl44;
        private Panel pnlTit44;
        private Panel pnl38;
        private Label lbl38;
        private Panel pnlTit38;
        private Panel pnl37;
        private Label lbl37;
        private Panel pnlTit37;
        private Panel pnl36;
        private Label lbl36;
        private Panel pnlTit36;
        private Panel pnl39;
        private Label lbl39;
        private Panel pnlTit39;
        private Panel pnl42;
        private Label lbl42;
        private Panel pnlTit42;
        private Panel pnl41;
        private Label lbl41;
        private Panel pnlTit41;
        private Panel pnl40;
        private Label lbl40;
        private Panel pnlTit40;
        private Panel pnl7;
        private Label lblDomenica;
        private Panel pnl6;
        private Label lblSabato;
        private Panel pnl5;
        private Label lblVenerdi;
        private Panel pnl4;
        private Label lblGiovedi;
        private Panel pnl3;
        private Label lblMercoledi;
        private Panel pnl2;
        private Label lblMartedi;
        private Panel pnl35;
        private Label lbl35;
        private Panel pnlTit35;
        private Panel pnl34;
        private Label lbl34;
        private Panel pnlTit34;
        private Panel pnl33;
        private Label lbl33;
        private Panel pnlTit33;
        private Panel pnl32;
        private Label lbl32;
        private Panel pnlTit32;
        private Panel pnl31;
        private Label lbl31;
        private Panel pnlTit31;
        private Panel pnl30;
        private Label lbl30;
        private Panel pnlTit30;
        private Panel pnl29;
        private Label lbl29;
        private Panel pnlTit29;
        private Panel pnl28;
        private Label lbl28;
        private Panel pnlTit28;
        private Panel pnl27;
        private Label lbl27;
        private Panel pnlTit27;
        private Panel pnl26;
        private Label lbl26;
        private Panel pnlTit26;
        private Panel pnl25;
        private Label lbl25;
        private Panel pnlTit25;
        private Panel pnl24;
        private Label lbl24;
        private Panel pnlTit24;
        private Panel pnl23;
        private Label lbl23;
        private Panel pnlTit23;
        private Panel pnl22;
        private Label lbl22;
        private Panel pnlTit22;
        private Panel pnl21;
        private Label lbl21;
        private Panel pnlTit21;
        private Panel pnl20;
        private Label lbl20;
        private Panel pnlTit20;
        private Panel pnl19;
        private Label lbl19;
        private Panel pnlTit19;
        private Panel pnl18;
        private Label lbl18;
        private Panel pnlTit18;
        private Panel pnl17;
        private Label lbl17;
        private Panel pnlTit17;
        private Panel pnl16;
        private Label lbl16;
        private Panel pnlTit16;
        private Panel pnl15;
        private Label lbl15;
        private Panel pnlTit15;
        private Panel pnl14;
        private Label lbl14;
        private Panel pnlTit14;
        private Panel pnl13;
        private Label lbl13;
        private Panel pnlTit13;
        private Panel pnl12;
        private Label lbl12;
        private Panel pnlTit12;
        private Panel pnl11;
        private Label lbl11;
        private Panel pnlTit11;
        private Panel pnl10;
        private Label lbl10;
        private Panel pnlTit10;
        private Panel pnl9;
        private Label lbl9;
        private Panel pnlTit9;
        private Panel pnl8;
        private Label lbl8;
        private Panel pnlTit8;
        private Panel pnl1;
        private Label lblLunedi;
    }
}
