namespace WELVIZO
{
    partial class frmKartat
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.lstKartat = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ddlTyypit = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtHaku = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnValitse = new System.Windows.Forms.Button();
            this.btnSulje = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.miValitse = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPiilotaKaikki = new System.Windows.Forms.ToolStripMenuItem();
            this.miNäytäKaikki = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miKaikkiSuosikeiksi = new System.Windows.Forms.ToolStripMenuItem();
            this.miKaikkiInhokeiksi = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.miValitse.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.lstKartat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(583, 426);
            this.panel2.TabIndex = 13;
            // 
            // lstKartat
            // 
            this.lstKartat.AutoSize = true;
            this.lstKartat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstKartat.ColumnCount = 1;
            this.lstKartat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKartat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKartat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstKartat.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstKartat.Location = new System.Drawing.Point(0, 0);
            this.lstKartat.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstKartat.Name = "lstKartat";
            this.lstKartat.RowCount = 1;
            this.lstKartat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKartat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKartat.Size = new System.Drawing.Size(583, 10);
            this.lstKartat.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ddlTyypit);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.edtHaku);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(583, 37);
            this.panel3.TabIndex = 7;
            // 
            // ddlTyypit
            // 
            this.ddlTyypit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTyypit.FormattingEnabled = true;
            this.ddlTyypit.ItemHeight = 13;
            this.ddlTyypit.Location = new System.Drawing.Point(9, 8);
            this.ddlTyypit.Name = "ddlTyypit";
            this.ddlTyypit.Size = new System.Drawing.Size(163, 21);
            this.ddlTyypit.TabIndex = 7;
            this.ddlTyypit.SelectedIndexChanged += new System.EventHandler(this.edtHaku_TextChanged);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(583, 2);
            this.label3.TabIndex = 6;
            this.label3.Text = "label3";
            // 
            // edtHaku
            // 
            this.edtHaku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtHaku.Location = new System.Drawing.Point(178, 8);
            this.edtHaku.Name = "edtHaku";
            this.edtHaku.Size = new System.Drawing.Size(396, 20);
            this.edtHaku.TabIndex = 5;
            this.edtHaku.TextChanged += new System.EventHandler(this.edtHaku_TextChanged);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(583, 2);
            this.label2.TabIndex = 4;
            this.label2.Text = "label2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnValitse);
            this.panel1.Controls.Add(this.btnSulje);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 463);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(583, 42);
            this.panel1.TabIndex = 12;
            // 
            // btnValitse
            // 
            this.btnValitse.Location = new System.Drawing.Point(9, 10);
            this.btnValitse.Name = "btnValitse";
            this.btnValitse.Size = new System.Drawing.Size(180, 23);
            this.btnValitse.TabIndex = 5;
            this.btnValitse.Text = "K:maplistHideFavorite";
            this.btnValitse.UseVisualStyleBackColor = true;
            this.btnValitse.Click += new System.EventHandler(this.btnValitse_Click);
            // 
            // btnSulje
            // 
            this.btnSulje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSulje.Location = new System.Drawing.Point(475, 10);
            this.btnSulje.Name = "btnSulje";
            this.btnSulje.Size = new System.Drawing.Size(100, 23);
            this.btnSulje.TabIndex = 4;
            this.btnSulje.Text = "K:globalButtonClose";
            this.btnSulje.UseVisualStyleBackColor = true;
            this.btnSulje.Click += new System.EventHandler(this.btnSulje_Click);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(583, 2);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // miValitse
            // 
            this.miValitse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPiilotaKaikki,
            this.miNäytäKaikki,
            this.toolStripMenuItem1,
            this.miKaikkiSuosikeiksi,
            this.miKaikkiInhokeiksi});
            this.miValitse.Name = "miValitse";
            this.miValitse.Size = new System.Drawing.Size(193, 98);
            // 
            // miPiilotaKaikki
            // 
            this.miPiilotaKaikki.Name = "miPiilotaKaikki";
            this.miPiilotaKaikki.Size = new System.Drawing.Size(192, 22);
            this.miPiilotaKaikki.Text = "K:maplistHideAll";
            this.miPiilotaKaikki.Click += new System.EventHandler(this.miValitse_Click);
            // 
            // miNäytäKaikki
            // 
            this.miNäytäKaikki.Name = "miNäytäKaikki";
            this.miNäytäKaikki.Size = new System.Drawing.Size(192, 22);
            this.miNäytäKaikki.Text = "K:maplistUnhideAll";
            this.miNäytäKaikki.Click += new System.EventHandler(this.miValitse_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 6);
            // 
            // miKaikkiSuosikeiksi
            // 
            this.miKaikkiSuosikeiksi.Name = "miKaikkiSuosikeiksi";
            this.miKaikkiSuosikeiksi.Size = new System.Drawing.Size(192, 22);
            this.miKaikkiSuosikeiksi.Text = "K:maplistFavoriteAll";
            this.miKaikkiSuosikeiksi.Click += new System.EventHandler(this.miValitse_Click);
            // 
            // miKaikkiInhokeiksi
            // 
            this.miKaikkiInhokeiksi.Name = "miKaikkiInhokeiksi";
            this.miKaikkiInhokeiksi.Size = new System.Drawing.Size(192, 22);
            this.miKaikkiInhokeiksi.Text = "K:maplistUnfavoriteAll";
            this.miKaikkiInhokeiksi.Click += new System.EventHandler(this.miValitse_Click);
            // 
            // frmKartat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSulje;
            this.ClientSize = new System.Drawing.Size(583, 505);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKartat";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:maplistTitle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKartat_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.miValitse.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel lstKartat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSulje;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnValitse;
        private System.Windows.Forms.ContextMenuStrip miValitse;
        private System.Windows.Forms.ToolStripMenuItem miPiilotaKaikki;
        private System.Windows.Forms.ToolStripMenuItem miNäytäKaikki;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miKaikkiSuosikeiksi;
        private System.Windows.Forms.ToolStripMenuItem miKaikkiInhokeiksi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox edtHaku;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ddlTyypit;
    }
}
