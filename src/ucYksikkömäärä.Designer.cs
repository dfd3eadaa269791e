namespace WELVIZO
{
    partial class ucYksikkömäärä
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
            this.lblMäärä = new System.Windows.Forms.Label();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMäärä
            // 
            this.lblMäärä.AutoSize = true;
            this.lblMäärä.Location = new System.Drawing.Point(26, 8);
            this.lblMäärä.Name = "lblMäärä";
            this.lblMäärä.Size = new System.Drawing.Size(25, 13);
            this.lblMäärä.TabIndex = 18;
            this.lblMäärä.Text = "123";
            this.lblMäärä.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // ucYksikkömäärä
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.lblMäärä);
            this.Controls.Add(this.imgKuva);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucYksikkömäärä";
            this.Size = new System.Drawing.Size(54, 33);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imgKuva;
        private System.Windows.Forms.Label lblMäärä;
        public System.Windows.Forms.ToolTip vihjeteksti;
    }
}
