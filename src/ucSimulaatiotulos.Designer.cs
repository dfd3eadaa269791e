namespace WELVIZO
{
    partial class ucSimulaatiotulos
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlKenraali = new System.Windows.Forms.Panel();
            this.pnlVärimerkki = new System.Windows.Forms.Panel();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.lblKetjunro = new System.Windows.Forms.Label();
            this.lstYksiköt = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMenetykset = new System.Windows.Forms.Panel();
            this.lstMenetykset = new System.Windows.Forms.FlowLayoutPanel();
            this.lblViesti = new System.Windows.Forms.Label();
            this.pnlTulos = new System.Windows.Forms.Panel();
            this.imgValinnat = new System.Windows.Forms.PictureBox();
            this.lblPisteet = new System.Windows.Forms.Label();
            this.lblAika = new System.Windows.Forms.Label();
            this.lblVäli = new System.Windows.Forms.Label();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlKenraali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            this.pnlMenetykset.SuspendLayout();
            this.pnlTulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgValinnat)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.Controls.Add(this.pnlKenraali, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lstYksiköt, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(202, 34);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlKenraali
            // 
            this.pnlKenraali.Controls.Add(this.pnlVärimerkki);
            this.pnlKenraali.Controls.Add(this.imgKuva);
            this.pnlKenraali.Controls.Add(this.lblKetjunro);
            this.pnlKenraali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKenraali.Location = new System.Drawing.Point(0, 0);
            this.pnlKenraali.Margin = new System.Windows.Forms.Padding(0);
            this.pnlKenraali.Name = "pnlKenraali";
            this.pnlKenraali.Size = new System.Drawing.Size(32, 34);
            this.pnlKenraali.TabIndex = 0;
            // 
            // pnlVärimerkki
            // 
            this.pnlVärimerkki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVärimerkki.BackColor = System.Drawing.Color.Red;
            this.pnlVärimerkki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVärimerkki.Location = new System.Drawing.Point(22, 24);
            this.pnlVärimerkki.Name = "pnlVärimerkki";
            this.pnlVärimerkki.Size = new System.Drawing.Size(8, 8);
            this.pnlVärimerkki.TabIndex = 2;
            this.pnlVärimerkki.Visible = false;
            // 
            // imgKuva
            // 
            this.imgKuva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgKuva.Location = new System.Drawing.Point(0, 0);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(32, 34);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 1;
            this.imgKuva.TabStop = false;
            // 
            // lblKetjunro
            // 
            this.lblKetjunro.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblKetjunro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKetjunro.Location = new System.Drawing.Point(0, 0);
            this.lblKetjunro.Name = "lblKetjunro";
            this.lblKetjunro.Size = new System.Drawing.Size(15, 34);
            this.lblKetjunro.TabIndex = 0;
            this.lblKetjunro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKetjunro.Visible = false;
            // 
            // lstYksiköt
            // 
            this.lstYksiköt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstYksiköt.Location = new System.Drawing.Point(32, 0);
            this.lstYksiköt.Margin = new System.Windows.Forms.Padding(0);
            this.lstYksiköt.Name = "lstYksiköt";
            this.lstYksiköt.Size = new System.Drawing.Size(170, 34);
            this.lstYksiköt.TabIndex = 1;
            this.lstYksiköt.WrapContents = false;
            // 
            // pnlMenetykset
            // 
            this.pnlMenetykset.Controls.Add(this.lstMenetykset);
            this.pnlMenetykset.Controls.Add(this.lblViesti);
            this.pnlMenetykset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenetykset.Location = new System.Drawing.Point(202, 2);
            this.pnlMenetykset.Name = "pnlMenetykset";
            this.pnlMenetykset.Size = new System.Drawing.Size(128, 34);
            this.pnlMenetykset.TabIndex = 1;
            // 
            // lstMenetykset
            // 
            this.lstMenetykset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMenetykset.Location = new System.Drawing.Point(0, 0);
            this.lstMenetykset.Margin = new System.Windows.Forms.Padding(0);
            this.lstMenetykset.Name = "lstMenetykset";
            this.lstMenetykset.Size = new System.Drawing.Size(128, 34);
            this.lstMenetykset.TabIndex = 0;
            this.lstMenetykset.WrapContents = false;
            // 
            // lblViesti
            // 
            this.lblViesti.AutoSize = true;
            this.lblViesti.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblViesti.Location = new System.Drawing.Point(0, 0);
            this.lblViesti.Name = "lblViesti";
            this.lblViesti.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lblViesti.Size = new System.Drawing.Size(0, 23);
            this.lblViesti.TabIndex = 1;
            this.lblViesti.Visible = false;
            // 
            // pnlTulos
            // 
            this.pnlTulos.Controls.Add(this.imgValinnat);
            this.pnlTulos.Controls.Add(this.lblPisteet);
            this.pnlTulos.Controls.Add(this.lblAika);
            this.pnlTulos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTulos.Location = new System.Drawing.Point(330, 2);
            this.pnlTulos.Name = "pnlTulos";
            this.pnlTulos.Size = new System.Drawing.Size(110, 34);
            this.pnlTulos.TabIndex = 2;
            // 
            // imgValinnat
            // 
            this.imgValinnat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgValinnat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgValinnat.Image = global::WELVIZO.Properties.Resources.icon_normal_travel_guide_page;
            this.imgValinnat.Location = new System.Drawing.Point(82, 3);
            this.imgValinnat.Name = "imgValinnat";
            this.imgValinnat.Size = new System.Drawing.Size(26, 26);
            this.imgValinnat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgValinnat.TabIndex = 2;
            this.imgValinnat.TabStop = false;
            this.vihjeteksti.SetToolTip(this.imgValinnat, "K:sim.OpenPlaythrough");
            this.imgValinnat.Click += new System.EventHandler(this.imgValinnat_Click);
            // 
            // lblPisteet
            // 
            this.lblPisteet.AutoSize = true;
            this.lblPisteet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPisteet.Location = new System.Drawing.Point(2, 16);
            this.lblPisteet.Name = "lblPisteet";
            this.lblPisteet.Size = new System.Drawing.Size(0, 13);
            this.lblPisteet.TabIndex = 1;
            this.vihjeteksti.SetToolTip(this.lblPisteet, "K:attackinfo.UnitLossesValue");
            // 
            // lblAika
            // 
            this.lblAika.AutoSize = true;
            this.lblAika.Location = new System.Drawing.Point(2, 2);
            this.lblAika.Name = "lblAika";
            this.lblAika.Size = new System.Drawing.Size(0, 13);
            this.lblAika.TabIndex = 0;
            this.vihjeteksti.SetToolTip(this.lblAika, "K:attackinfo.BarracksTime");
            // 
            // lblVäli
            // 
            this.lblVäli.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVäli.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVäli.Location = new System.Drawing.Point(0, 0);
            this.lblVäli.Name = "lblVäli";
            this.lblVäli.Size = new System.Drawing.Size(440, 2);
            this.lblVäli.TabIndex = 3;
            this.lblVäli.Visible = false;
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
            // ucSimulaatiotulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMenetykset);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlTulos);
            this.Controls.Add(this.lblVäli);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSimulaatiotulos";
            this.Size = new System.Drawing.Size(440, 36);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlKenraali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            this.pnlMenetykset.ResumeLayout(false);
            this.pnlMenetykset.PerformLayout();
            this.pnlTulos.ResumeLayout(false);
            this.pnlTulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgValinnat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlKenraali;
        private System.Windows.Forms.Panel pnlMenetykset;
        private System.Windows.Forms.Panel pnlTulos;
        private System.Windows.Forms.Label lblViesti;
        private System.Windows.Forms.Label lblAika;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.PictureBox imgKuva;
        public System.Windows.Forms.PictureBox imgValinnat;
        public System.Windows.Forms.Panel pnlVärimerkki;
        public System.Windows.Forms.FlowLayoutPanel lstYksiköt;
        public System.Windows.Forms.FlowLayoutPanel lstMenetykset;
        public System.Windows.Forms.Label lblPisteet;
        public System.Windows.Forms.Label lblKetjunro;
        public System.Windows.Forms.Label lblVäli;
        public System.Windows.Forms.ToolTip vihjeteksti;
    }
}
