namespace WELVIZO {
    partial class ucOhje {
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
            this.lblNimi.Location = new System.Drawing.Point(36, 11);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(39, 13);
            this.lblNimi.TabIndex = 29;
            this.lblNimi.Text = "-";
            this.lblNimi.Click += new System.EventHandler(this.lblNimi_Click);
            // 
            // imgKuva
            // 
            this.imgKuva.Location = new System.Drawing.Point(3, 5);
            this.imgKuva.Margin = new System.Windows.Forms.Padding(0);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(26, 25);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 28;
            this.imgKuva.TabStop = false;
            this.imgKuva.Click += new System.EventHandler(this.ucOhje_Click);
            // 
            // ucOhje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucOhje";
            this.Size = new System.Drawing.Size(301, 34);
            this.Click += new System.EventHandler(this.ucOhje_Click);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblNimi;
        public System.Windows.Forms.PictureBox imgKuva;
    }
}
