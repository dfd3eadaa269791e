namespace WELVIZO
{
    partial class frmSektorit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlYlapalkki = new System.Windows.Forms.Panel();
            this.numSektori = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlAlapalkki = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.imgKartta = new System.Windows.Forms.PictureBox();
            this.btnOletukset = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlYlapalkki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSektori)).BeginInit();
            this.pnlAlapalkki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlYlapalkki
            // 
            this.pnlYlapalkki.Controls.Add(this.label1);
            this.pnlYlapalkki.Controls.Add(this.numSektori);
            this.pnlYlapalkki.Controls.Add(this.label3);
            this.pnlYlapalkki.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlYlapalkki.Location = new System.Drawing.Point(0, 0);
            this.pnlYlapalkki.Name = "pnlYlapalkki";
            this.pnlYlapalkki.Size = new System.Drawing.Size(564, 37);
            this.pnlYlapalkki.TabIndex = 17;
            // 
            // numSektori
            // 
            this.numSektori.Location = new System.Drawing.Point(9, 9);
            this.numSektori.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numSektori.Name = "numSektori";
            this.numSektori.Size = new System.Drawing.Size(37, 20);
            this.numSektori.TabIndex = 3;
            this.numSektori.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(0, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(564, 2);
            this.label3.TabIndex = 1;
            this.label3.Text = "label3";
            // 
            // pnlAlapalkki
            // 
            this.pnlAlapalkki.Controls.Add(this.btnPeru);
            this.pnlAlapalkki.Controls.Add(this.btnOK);
            this.pnlAlapalkki.Controls.Add(this.btnOletukset);
            this.pnlAlapalkki.Controls.Add(this.label2);
            this.pnlAlapalkki.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlapalkki.Location = new System.Drawing.Point(0, 304);
            this.pnlAlapalkki.Name = "pnlAlapalkki";
            this.pnlAlapalkki.Size = new System.Drawing.Size(564, 41);
            this.pnlAlapalkki.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(564, 2);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // imgKartta
            // 
            this.imgKartta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgKartta.Location = new System.Drawing.Point(0, 37);
            this.imgKartta.Name = "imgKartta";
            this.imgKartta.Size = new System.Drawing.Size(564, 267);
            this.imgKartta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgKartta.TabIndex = 15;
            this.imgKartta.TabStop = false;
            // 
            // btnOletukset
            // 
            this.btnOletukset.Location = new System.Drawing.Point(9, 8);
            this.btnOletukset.Name = "btnOletukset";
            this.btnOletukset.Size = new System.Drawing.Size(187, 23);
            this.btnOletukset.TabIndex = 6;
            this.btnOletukset.Text = "K:global.ResetDefaults";
            this.btnOletukset.UseVisualStyleBackColor = true;
            this.btnOletukset.Click += new System.EventHandler(this.btnOletukset_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(449, 8);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(106, 25);
            this.btnPeru.TabIndex = 8;
            this.btnPeru.Text = "K:global.ButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            this.btnPeru.Click += new System.EventHandler(this.btnPeru_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(339, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(106, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "K:global.ButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "K:sim.ClickSetSector";
            // 
            // frmSektorit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(564, 345);
            this.Controls.Add(this.imgKartta);
            this.Controls.Add(this.pnlYlapalkki);
            this.Controls.Add(this.pnlAlapalkki);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSektorit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:global.Sectors";
            this.TopMost = true;
            this.pnlYlapalkki.ResumeLayout(false);
            this.pnlYlapalkki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSektori)).EndInit();
            this.pnlAlapalkki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgKartta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox imgKartta;
        private System.Windows.Forms.Panel pnlYlapalkki;
        private System.Windows.Forms.Panel pnlAlapalkki;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numSektori;
        private System.Windows.Forms.Button btnOletukset;
        private System.Windows.Forms.Button btnPeru;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
    }
}
