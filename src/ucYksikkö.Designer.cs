namespace WELVIZO
{
    partial class ucYksikkö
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
            this.lblNimi = new System.Windows.Forms.Label();
            this.lblLeirimäärä = new System.Windows.Forms.Label();
            this.numMäärä = new System.Windows.Forms.NumericUpDown();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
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
            // lblNimi
            // 
            this.lblNimi.AutoSize = true;
            this.lblNimi.Location = new System.Drawing.Point(29, 8);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(35, 13);
            this.lblNimi.TabIndex = 18;
            this.lblNimi.Text = "Name";
            // 
            // lblLeirimäärä
            // 
            this.lblLeirimäärä.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeirimäärä.ForeColor = System.Drawing.Color.Gray;
            this.lblLeirimäärä.Location = new System.Drawing.Point(150, 8);
            this.lblLeirimäärä.Name = "lblLeirimäärä";
            this.lblLeirimäärä.Size = new System.Drawing.Size(90, 13);
            this.lblLeirimäärä.TabIndex = 19;
            this.lblLeirimäärä.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLeirimäärä.Visible = false;
            // 
            // numMäärä
            // 
            this.numMäärä.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numMäärä.Location = new System.Drawing.Point(243, 5);
            this.numMäärä.Name = "numMäärä";
            this.numMäärä.Size = new System.Drawing.Size(54, 20);
            this.numMäärä.TabIndex = 20;
            this.numMäärä.ValueChanged += new System.EventHandler(this.numMäärä_ValueChanged);
            this.numMäärä.Click += new System.EventHandler(this.numMäärä_Enter);
            this.numMäärä.Enter += new System.EventHandler(this.numMäärä_Enter);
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
            // ucYksikkö
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numMäärä);
            this.Controls.Add(this.lblLeirimäärä);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucYksikkö";
            this.Size = new System.Drawing.Size(300, 30);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMäärä)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imgKuva;
        private System.Windows.Forms.Label lblNimi;
        private System.Windows.Forms.Label lblLeirimäärä;
        private System.Windows.Forms.NumericUpDown numMäärä;
        public System.Windows.Forms.ToolTip vihjeteksti;
    }
}
