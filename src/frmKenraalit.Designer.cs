namespace WELVIZO
{
  partial class frmKenraalit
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnMuokkaa = new System.Windows.Forms.Button();
            this.btnKopioi = new System.Windows.Forms.Button();
            this.btnSulje = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPoista = new System.Windows.Forms.Button();
            this.btnLisää = new System.Windows.Forms.Button();
            this.lstKenraalit = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlUusiKäyttäjä = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.kglobalToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kglobalButtonResetNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlUusiKäyttäjä.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnMuokkaa);
            this.panel1.Controls.Add(this.btnKopioi);
            this.panel1.Controls.Add(this.btnSulje);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPoista);
            this.panel1.Controls.Add(this.btnLisää);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(605, 40);
            this.panel1.TabIndex = 7;
            // 
            // btnMuokkaa
            // 
            this.btnMuokkaa.Location = new System.Drawing.Point(115, 9);
            this.btnMuokkaa.Name = "btnMuokkaa";
            this.btnMuokkaa.Size = new System.Drawing.Size(100, 23);
            this.btnMuokkaa.TabIndex = 6;
            this.btnMuokkaa.Text = "K:globalButtonEdit";
            this.btnMuokkaa.UseVisualStyleBackColor = true;
            this.btnMuokkaa.Click += new System.EventHandler(this.btnMuokkaa_Click);
            // 
            // btnKopioi
            // 
            this.btnKopioi.Location = new System.Drawing.Point(327, 9);
            this.btnKopioi.Name = "btnKopioi";
            this.btnKopioi.Size = new System.Drawing.Size(100, 23);
            this.btnKopioi.TabIndex = 5;
            this.btnKopioi.Text = "K:globalButtonCopy";
            this.btnKopioi.UseVisualStyleBackColor = true;
            this.btnKopioi.Click += new System.EventHandler(this.btnKopioi_Click);
            // 
            // btnSulje
            // 
            this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSulje.Location = new System.Drawing.Point(494, 9);
            this.btnSulje.Name = "btnSulje";
            this.btnSulje.Size = new System.Drawing.Size(100, 23);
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
            this.label1.Size = new System.Drawing.Size(605, 2);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // btnPoista
            // 
            this.btnPoista.Location = new System.Drawing.Point(221, 9);
            this.btnPoista.Name = "btnPoista";
            this.btnPoista.Size = new System.Drawing.Size(100, 23);
            this.btnPoista.TabIndex = 1;
            this.btnPoista.Text = "K:globalButtonDelete";
            this.btnPoista.UseVisualStyleBackColor = true;
            this.btnPoista.Click += new System.EventHandler(this.btnPoista_Click);
            // 
            // btnLisää
            // 
            this.btnLisää.Location = new System.Drawing.Point(9, 9);
            this.btnLisää.Name = "btnLisää";
            this.btnLisää.Size = new System.Drawing.Size(100, 23);
            this.btnLisää.TabIndex = 0;
            this.btnLisää.Text = "K:globalButtonAdd";
            this.btnLisää.UseVisualStyleBackColor = true;
            this.btnLisää.Click += new System.EventHandler(this.btnLisää_Click);
            // 
            // lstKenraalit
            // 
            this.lstKenraalit.AutoSize = true;
            this.lstKenraalit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstKenraalit.ColumnCount = 1;
            this.lstKenraalit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstKenraalit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstKenraalit.Location = new System.Drawing.Point(0, 31);
            this.lstKenraalit.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstKenraalit.Name = "lstKenraalit";
            this.lstKenraalit.RowCount = 1;
            this.lstKenraalit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.Size = new System.Drawing.Size(605, 10);
            this.lstKenraalit.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.lstKenraalit);
            this.panel2.Controls.Add(this.pnlUusiKäyttäjä);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(605, 401);
            this.panel2.TabIndex = 8;
            // 
            // pnlUusiKäyttäjä
            // 
            this.pnlUusiKäyttäjä.BackColor = System.Drawing.SystemColors.Info;
            this.pnlUusiKäyttäjä.Controls.Add(this.label4);
            this.pnlUusiKäyttäjä.Controls.Add(this.label3);
            this.pnlUusiKäyttäjä.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUusiKäyttäjä.Location = new System.Drawing.Point(0, 0);
            this.pnlUusiKäyttäjä.Name = "pnlUusiKäyttäjä";
            this.pnlUusiKäyttäjä.Size = new System.Drawing.Size(605, 31);
            this.pnlUusiKäyttäjä.TabIndex = 7;
            this.pnlUusiKäyttäjä.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "K:messageAddGenerals";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(0, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(605, 2);
            this.label3.TabIndex = 4;
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(605, 2);
            this.label2.TabIndex = 9;
            this.label2.Text = "label2";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kglobalToolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(605, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // kglobalToolsToolStripMenuItem
            // 
            this.kglobalToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kglobalButtonResetNamesToolStripMenuItem});
            this.kglobalToolsToolStripMenuItem.Name = "kglobalToolsToolStripMenuItem";
            this.kglobalToolsToolStripMenuItem.Size = new System.Drawing.Size(128, 20);
            this.kglobalToolsToolStripMenuItem.Text = "K:global.ButtonTools";
            // 
            // kglobalButtonResetNamesToolStripMenuItem
            // 
            this.kglobalButtonResetNamesToolStripMenuItem.Name = "kglobalButtonResetNamesToolStripMenuItem";
            this.kglobalButtonResetNamesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.kglobalButtonResetNamesToolStripMenuItem.Text = "K:globalButtonResetNames";
            this.kglobalButtonResetNamesToolStripMenuItem.Click += new System.EventHandler(this.btnResetoiNimet_Click);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(0, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(605, 2);
            this.label5.TabIndex = 10;
            this.label5.Text = "label5";
            // 
            // frmKenraalit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSulje;
            this.ClientSize = new System.Drawing.Size(605, 467);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.Name = "frmKenraalit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:globalGenerals";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKenraalit_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlUusiKäyttäjä.ResumeLayout(false);
            this.pnlUusiKäyttäjä.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button btnSulje;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnPoista;
    private System.Windows.Forms.Button btnLisää;
    private System.Windows.Forms.TableLayoutPanel lstKenraalit;
    private System.Windows.Forms.Button btnKopioi;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Button btnMuokkaa;
    public System.Windows.Forms.Panel pnlUusiKäyttäjä;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem kglobalToolsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem kglobalButtonResetNamesToolStripMenuItem;
    private System.Windows.Forms.Label label5;
  }
}
