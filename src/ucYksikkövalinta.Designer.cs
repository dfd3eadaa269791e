namespace WELVIZO
{
    partial class ucYksikkövalinta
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
            this.lblNimi = new System.Windows.Forms.Label();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.chkValittu = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNimi
            // 
            this.lblNimi.AutoSize = true;
            this.lblNimi.Location = new System.Drawing.Point(29, 8);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(35, 13);
            this.lblNimi.TabIndex = 0;
            this.lblNimi.Text = "Name";
            this.lblNimi.Click += new System.EventHandler(this.lblNimi_Click);
            // 
            // imgKuva
            // 
            this.imgKuva.Location = new System.Drawing.Point(-1, -2);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(30, 32);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 16;
            this.imgKuva.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 2);
            this.label1.TabIndex = 80;
            this.label1.Text = "label1";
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
            // chkValittu
            // 
            this.chkValittu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkValittu.AutoSize = true;
            this.chkValittu.Location = new System.Drawing.Point(212, 7);
            this.chkValittu.Name = "chkValittu";
            this.chkValittu.Size = new System.Drawing.Size(68, 17);
            this.chkValittu.TabIndex = 81;
            this.chkValittu.Text = "Selected";
            this.chkValittu.UseVisualStyleBackColor = true;
            // 
            // ucYksikkövalinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkValittu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucYksikkövalinta";
            this.Size = new System.Drawing.Size(280, 32);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNimi;
        private System.Windows.Forms.PictureBox imgKuva;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip vihjeteksti;
        public System.Windows.Forms.CheckBox chkValittu;
    }
}
