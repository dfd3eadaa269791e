namespace WELVIZO {
    partial class ucPikasimulointi {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblNimi = new System.Windows.Forms.Label();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.lblTabit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNimi
            // 
            this.lblNimi.AutoSize = true;
            this.lblNimi.BackColor = System.Drawing.Color.Transparent;
            this.lblNimi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNimi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNimi.ForeColor = System.Drawing.Color.Blue;
            this.lblNimi.Location = new System.Drawing.Point(37, 11);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(11, 13);
            this.lblNimi.TabIndex = 31;
            this.lblNimi.Text = "-";
            this.lblNimi.Click += new System.EventHandler(this.lblNimi_Click);
            // 
            // imgKuva
            // 
            this.imgKuva.Image = global::WELVIZO.Properties.Resources.simulate_small;
            this.imgKuva.Location = new System.Drawing.Point(4, 5);
            this.imgKuva.Margin = new System.Windows.Forms.Padding(0);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(28, 25);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 30;
            this.imgKuva.TabStop = false;
            this.imgKuva.Click += new System.EventHandler(this.ucPikasimulointi_Click);
            // 
            // lblTabit
            // 
            this.lblTabit.AutoSize = true;
            this.lblTabit.Location = new System.Drawing.Point(37, 31);
            this.lblTabit.Name = "lblTabit";
            this.lblTabit.Size = new System.Drawing.Size(10, 13);
            this.lblTabit.TabIndex = 32;
            this.lblTabit.Text = "-";
            this.lblTabit.Click += new System.EventHandler(this.ucPikasimulointi_Click);
            // 
            // ucPikasimulointi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lblTabit);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPikasimulointi";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Size = new System.Drawing.Size(51, 49);
            this.Click += new System.EventHandler(this.ucPikasimulointi_Click);
            this.Resize += new System.EventHandler(this.ucPikasimulointi_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblNimi;
        public System.Windows.Forms.PictureBox imgKuva;
        private System.Windows.Forms.Label lblTabit;
    }
}
