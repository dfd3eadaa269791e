/*
 * Shows a general as a compact, checkable row with icon, name and colour marker, all filled once
 * in the constructor from the given general. Clicking the icon, the name or the marker toggles the
 * checkbox, and the icon's tooltip shows the general's hint text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public class ucKenraalivalinta : UserControl
    {
        public Pelaajakenraali pelaajakenraali;

        private IContainer components = null;
        public Panel pnlVärimerkki;
        public CheckBox chkValittu;
        public Label lblNimi;
        public PictureBox imgKuva;
        private ToolTip vihjeteksti;

        public ucKenraalivalinta(Pelaajakenraali pk)
        {
            InitializeComponent();
            this.Dock = DockStyle.Top;
            pelaajakenraali = pk;
            imgKuva.Image = Varasto.Kuvakkeet["unit_" + pelaajakenraali.yksikkötunniste];
            lblNimi.Text = pelaajakenraali.nimi;
            // A Transparent colour means no marker, so the panel is hidden.
            pnlVärimerkki.Visible = pelaajakenraali.värimerkki != Color.Transparent;
            pnlVärimerkki.BackColor = pelaajakenraali.värimerkki;

            vihjeteksti.SetToolTip(imgKuva, pelaajakenraali.HaeVihjeteksti(true));
        }

        private void imgKuva_Click(object sender, EventArgs e)
        {
            // Handles clicks on the icon, name label and marker alike; changing Checked raises the
            // checkbox's own change events just as a direct click does.
            chkValittu.Checked = !chkValittu.Checked;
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
            this.components = new Container();
            this.pnlVärimerkki = new Panel();
            this.chkValittu = new CheckBox();
            this.lblNimi = new Label();
            this.imgKuva = new PictureBox();
            this.vihjeteksti = new ToolTip(this.components);
            ((ISupportInitialize)(this.imgKuva)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlVärimerkki
            // 
            this.pnlVärimerkki.BackColor = Color.Red;
            this.pnlVärimerkki.BorderStyle = BorderStyle.FixedSingle;
            this.pnlVärimerkki.Location = new Point(44, 25);
            this.pnlVärimerkki.Name = "pnlVärimerkki";
            this.pnlVärimerkki.Size = new Size(8, 8);
            this.pnlVärimerkki.TabIndex = 41;
            this.pnlVärimerkki.Visible = false;
            this.pnlVärimerkki.Click += new EventHandler(this.imgKuva_Click);
            // 
            // chkValittu
            // 
            this.chkValittu.AutoSize = true;
            this.chkValittu.Location = new Point(8, 13);
            this.chkValittu.Name = "chkValittu";
            this.chkValittu.Size = new Size(15, 14);
            this.chkValittu.TabIndex = 40;
            this.chkValittu.UseVisualStyleBackColor = true;
            // 
            // lblNimi
            // 
            this.lblNimi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblNimi.AutoEllipsis = true;
            this.lblNimi.BackColor = Color.Transparent;
            this.lblNimi.Cursor = Cursors.Default;
            this.lblNimi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNimi.ForeColor = Color.Black;
            this.lblNimi.Location = new Point(55, 5);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new Size(133, 30);
            this.lblNimi.TabIndex = 39;
            this.lblNimi.Text = "-";
            this.lblNimi.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNimi.Click += new EventHandler(this.imgKuva_Click);
            // 
            // imgKuva
            // 
            this.imgKuva.BackColor = Color.Transparent;
            this.imgKuva.Location = new Point(24, 5);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new Size(30, 30);
            this.imgKuva.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 38;
            this.imgKuva.TabStop = false;
            this.imgKuva.Click += new EventHandler(this.imgKuva_Click);
            // 
            // vihjeteksti
            // 
            this.vihjeteksti.AutomaticDelay = 100;
            this.vihjeteksti.AutoPopDelay = 3000;
            this.vihjeteksti.InitialDelay = 100;
            this.vihjeteksti.ReshowDelay = 200;
            this.vihjeteksti.ShowAlways = true;
            this.vihjeteksti.UseAnimation = false;
            this.vihjeteksti.UseFading = false;
            // 
            // ucKenraalivalinta
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlVärimerkki);
            this.Controls.Add(this.chkValittu);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Margin = new Padding(0);
            this.Name = "ucKenraalivalinta";
            this.Size = new Size(191, 39);
            ((ISupportInitialize)(this.imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
