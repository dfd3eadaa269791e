namespace WELVIZO {
    partial class ucKartta {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblNimi = new System.Windows.Forms.Label();
            this.chkSuosikki = new System.Windows.Forms.CheckBox();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.chkPiilota = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNimi
            // 
            this.lblNimi.AutoSize = true;
            this.lblNimi.BackColor = System.Drawing.Color.Transparent;
            this.lblNimi.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNimi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNimi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNimi.Location = new System.Drawing.Point(37, 11);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(73, 13);
            this.lblNimi.TabIndex = 31;
            this.lblNimi.Text = "K:globalName";
            this.lblNimi.Click += new System.EventHandler(this.ucKartta_Click);
            // 
            // chkSuosikki
            // 
            this.chkSuosikki.AutoSize = true;
            this.chkSuosikki.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkSuosikki.Location = new System.Drawing.Point(337, 0);
            this.chkSuosikki.Name = "chkSuosikki";
            this.chkSuosikki.Size = new System.Drawing.Size(133, 34);
            this.chkSuosikki.TabIndex = 32;
            this.chkSuosikki.Text = "K:globalButtonFavorite";
            this.chkSuosikki.UseVisualStyleBackColor = true;
            this.chkSuosikki.CheckedChanged += new System.EventHandler(this.chkSuosikki_CheckedChanged);
            // 
            // imgKuva
            // 
            this.imgKuva.Location = new System.Drawing.Point(4, -2);
            this.imgKuva.Margin = new System.Windows.Forms.Padding(0);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(32, 37);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 30;
            this.imgKuva.TabStop = false;
            this.imgKuva.Click += new System.EventHandler(this.ucKartta_Click);
            // 
            // chkPiilota
            // 
            this.chkPiilota.AutoSize = true;
            this.chkPiilota.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPiilota.Location = new System.Drawing.Point(220, 0);
            this.chkPiilota.Name = "chkPiilota";
            this.chkPiilota.Size = new System.Drawing.Size(117, 34);
            this.chkPiilota.TabIndex = 33;
            this.chkPiilota.Text = "K:globalButtonHide";
            this.chkPiilota.UseVisualStyleBackColor = true;
            this.chkPiilota.CheckedChanged += new System.EventHandler(this.chkPiilota_CheckedChanged);
            // 
            // ucKartta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkPiilota);
            this.Controls.Add(this.chkSuosikki);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucKartta";
            this.Size = new System.Drawing.Size(470, 34);
            this.Click += new System.EventHandler(this.ucKartta_Click);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label lblNimi;
        public System.Windows.Forms.PictureBox imgKuva;
        public System.Windows.Forms.CheckBox chkSuosikki;
        public System.Windows.Forms.CheckBox chkPiilota;
    }
}
