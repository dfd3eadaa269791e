namespace WELVIZO
{
  partial class frmKielivalinta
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
      this.pnlElementit = new System.Windows.Forms.GroupBox();
      this.pnlOhjelma = new System.Windows.Forms.GroupBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnPeru = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // pnlElementit
      // 
      this.pnlElementit.Location = new System.Drawing.Point(12, 10);
      this.pnlElementit.Name = "pnlElementit";
      this.pnlElementit.Padding = new System.Windows.Forms.Padding(5);
      this.pnlElementit.Size = new System.Drawing.Size(303, 354);
      this.pnlElementit.TabIndex = 0;
      this.pnlElementit.TabStop = false;
      this.pnlElementit.Text = "K:sim.MainMenuLanguageElements";
      // 
      // pnlOhjelma
      // 
      this.pnlOhjelma.Location = new System.Drawing.Point(331, 10);
      this.pnlOhjelma.Name = "pnlOhjelma";
      this.pnlOhjelma.Padding = new System.Windows.Forms.Padding(5);
      this.pnlOhjelma.Size = new System.Drawing.Size(303, 354);
      this.pnlOhjelma.TabIndex = 1;
      this.pnlOhjelma.TabStop = false;
      this.pnlOhjelma.Text = "K:sim.MainMenuLanguageApp";
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(459, 378);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(85, 23);
      this.btnOK.TabIndex = 24;
      this.btnOK.Text = "K:globalButtonOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnPeru
      // 
      this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnPeru.Location = new System.Drawing.Point(550, 378);
      this.btnPeru.Name = "btnPeru";
      this.btnPeru.Size = new System.Drawing.Size(85, 23);
      this.btnPeru.TabIndex = 23;
      this.btnPeru.Text = "K:globalButtonCancel";
      this.btnPeru.UseVisualStyleBackColor = true;
      // 
      // frmKielivalinta
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnPeru;
      this.ClientSize = new System.Drawing.Size(648, 414);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnPeru);
      this.Controls.Add(this.pnlOhjelma);
      this.Controls.Add(this.pnlElementit);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmKielivalinta";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "K:global.Select";
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox pnlElementit;
    private System.Windows.Forms.GroupBox pnlOhjelma;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnPeru;
  }
}
