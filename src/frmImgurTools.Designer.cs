namespace WELVIZO
{
    partial class frmImgurTools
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAvaaInfo = new System.Windows.Forms.Button();
            this.btnAvaa = new System.Windows.Forms.Button();
            this.btnSulje = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPoista = new System.Windows.Forms.Button();
            this.lstKuvat = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAvaaInfo);
            this.panel1.Controls.Add(this.btnAvaa);
            this.panel1.Controls.Add(this.btnSulje);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPoista);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(564, 42);
            this.panel1.TabIndex = 12;
            // 
            // btnAvaaInfo
            // 
            this.btnAvaaInfo.Location = new System.Drawing.Point(124, 10);
            this.btnAvaaInfo.Name = "btnAvaaInfo";
            this.btnAvaaInfo.Size = new System.Drawing.Size(106, 23);
            this.btnAvaaInfo.TabIndex = 5;
            this.btnAvaaInfo.Text = "K:globalButtonOpen";
            this.btnAvaaInfo.UseVisualStyleBackColor = true;
            this.btnAvaaInfo.Click += new System.EventHandler(this.btnAvaa_Click);
            // 
            // btnAvaa
            // 
            this.btnAvaa.Location = new System.Drawing.Point(12, 10);
            this.btnAvaa.Name = "btnAvaa";
            this.btnAvaa.Size = new System.Drawing.Size(106, 23);
            this.btnAvaa.TabIndex = 0;
            this.btnAvaa.Text = "K:globalButtonOpen";
            this.btnAvaa.UseVisualStyleBackColor = true;
            this.btnAvaa.Click += new System.EventHandler(this.btnAvaa_Click);
            // 
            // btnSulje
            // 
            this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSulje.Location = new System.Drawing.Point(446, 10);
            this.btnSulje.Name = "btnSulje";
            this.btnSulje.Size = new System.Drawing.Size(106, 23);
            this.btnSulje.TabIndex = 4;
            this.btnSulje.Text = "K:globalButtonClose";
            this.btnSulje.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(564, 2);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // btnPoista
            // 
            this.btnPoista.Location = new System.Drawing.Point(248, 10);
            this.btnPoista.Name = "btnPoista";
            this.btnPoista.Size = new System.Drawing.Size(106, 23);
            this.btnPoista.TabIndex = 1;
            this.btnPoista.Text = "K:globalButtonDelete";
            this.btnPoista.UseVisualStyleBackColor = true;
            this.btnPoista.Click += new System.EventHandler(this.btnPoista_Click);
            // 
            // lstKuvat
            // 
            this.lstKuvat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstKuvat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstKuvat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstKuvat.FormattingEnabled = true;
            this.lstKuvat.ItemHeight = 16;
            this.lstKuvat.Location = new System.Drawing.Point(0, 2);
            this.lstKuvat.Name = "lstKuvat";
            this.lstKuvat.Size = new System.Drawing.Size(564, 495);
            this.lstKuvat.TabIndex = 13;
            this.lstKuvat.DoubleClick += new System.EventHandler(this.lstKuvat_DoubleClick);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(564, 2);
            this.label2.TabIndex = 14;
            this.label2.Text = "label2";
            // 
            // frmImgurTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSulje;
            this.ClientSize = new System.Drawing.Size(564, 539);
            this.Controls.Add(this.lstKuvat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImgurTools";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "-";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSulje;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnPoista;
        private System.Windows.Forms.ListBox lstKuvat;
        public System.Windows.Forms.Button btnAvaa;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button btnAvaaInfo;
    }
}
