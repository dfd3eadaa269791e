namespace WELVIZO
{
    partial class ucYksikkölyhenne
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
            this.lblNimi = new System.Windows.Forms.Label();
            this.edtLyhenne = new System.Windows.Forms.TextBox();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNimi
            // 
            this.lblNimi.AutoSize = true;
            this.lblNimi.Location = new System.Drawing.Point(29, 8);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(35, 13);
            this.lblNimi.TabIndex = 17;
            this.lblNimi.Text = "Name";
            // 
            // edtLyhenne
            // 
            this.edtLyhenne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtLyhenne.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edtLyhenne.Location = new System.Drawing.Point(263, 6);
            this.edtLyhenne.MaxLength = 3;
            this.edtLyhenne.Name = "edtLyhenne";
            this.edtLyhenne.Size = new System.Drawing.Size(34, 20);
            this.edtLyhenne.TabIndex = 19;
            this.edtLyhenne.Click += new System.EventHandler(this.edtLyhenne_Enter);
            this.edtLyhenne.Enter += new System.EventHandler(this.edtLyhenne_Enter);
            this.edtLyhenne.Leave += new System.EventHandler(this.edtLyhenne_Leave);
            // 
            // imgKuva
            // 
            this.imgKuva.Location = new System.Drawing.Point(-1, -2);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(30, 32);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 18;
            this.imgKuva.TabStop = false;
            // 
            // ucYksikkölyhenne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.edtLyhenne);
            this.Controls.Add(this.imgKuva);
            this.Controls.Add(this.lblNimi);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucYksikkölyhenne";
            this.Size = new System.Drawing.Size(300, 32);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imgKuva;
        private System.Windows.Forms.Label lblNimi;
        public System.Windows.Forms.TextBox edtLyhenne;
    }
}
