namespace WELVIZO
{
    partial class ucYksikkömäärämuokkaus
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
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.numMäärä = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMäärä)).BeginInit();
            this.SuspendLayout();
            // 
            // imgKuva
            // 
            this.imgKuva.Location = new System.Drawing.Point(-1, -2);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(30, 32);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 17;
            this.imgKuva.TabStop = false;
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
            // numMäärä
            // 
            this.numMäärä.Location = new System.Drawing.Point(31, 5);
            this.numMäärä.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numMäärä.Name = "numMäärä";
            this.numMäärä.Size = new System.Drawing.Size(44, 20);
            this.numMäärä.TabIndex = 19;
            // 
            // ucYksikkömäärämuokkaus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.numMäärä);
            this.Controls.Add(this.imgKuva);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucYksikkömäärämuokkaus";
            this.Size = new System.Drawing.Size(78, 31);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMäärä)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox imgKuva;
        public System.Windows.Forms.ToolTip vihjeteksti;
        public System.Windows.Forms.NumericUpDown numMäärä;
    }
}
