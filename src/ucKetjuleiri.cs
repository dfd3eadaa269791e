/*
 * Shows one camp as a row holding a ucYksikkömäärämuokkaus editor for each unit in the camp's
 * joukot, laid out column by column in lstYksiköt. Resetoi copies the camp's stored counts back
 * into the editors, and YksikönMäärä reads the edited count for one unit id. The gear icon opens
 * the simulator's shared menuKetjuleirit after storing this row in the menu's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public class ucKetjuleiri : UserControl
    {
        public int tunniste;
        public Karttaleiri leiri;

        private IContainer components = null;
        private Label label7;
        public TableLayoutPanel tableLayoutPanel1;
        public TableLayoutPanel lstYksiköt;
        public PictureBox imgValinnat;
        public Label lblNro;
        private ToolTip vihjeteksti;

    public ucKetjuleiri(Karttaleiri leiri)
    {
      InitializeComponent();
      this.Dock = DockStyle.Top;
      // Example: camp tunniste 7 gives the control name "KJL7".
      this.Name = "KJL" + leiri.tunniste.ToString();
      tunniste = leiri.tunniste;
      this.leiri = leiri;

      // Editors appear in the order joukot enumerates its entries.
      foreach (KeyValuePair<string, int> yksikkö in leiri.joukot)
      {
        lstYksiköt.Controls.Add(new ucYksikkömäärämuokkaus(yksikkö.Key, yksikkö.Value));
      }
    }

    private void ImgValinnat_Click(object sender, EventArgs e)
    {
      // The menu is shared, so Tag must be set before Show for the menu's actions to reach this
      // row.
      frmSimulaattori.instanssi.menuKetjuleirit.Tag = this;
      frmSimulaattori.instanssi.menuKetjuleirit.Show(imgValinnat, new Point(0, 20), ToolStripDropDownDirection.Right);
    }

    public void Resetoi()
    {
      foreach (ucYksikkömäärämuokkaus yksikkö in lstYksiköt.Controls)
      {
        // Every editor was created from a key of joukot, so the lookup finds it as long as joukot
        // has not lost that key since.
        yksikkö.numMäärä.Value = leiri.joukot[yksikkö.tunniste];
      }
    }

    public int YksikönMäärä(string tunniste)
    {
      foreach (ucYksikkömäärämuokkaus yksikkö in lstYksiköt.Controls)
      {
        if (yksikkö.tunniste == tunniste)
        {
          return yksikkö.numMäärä.Value.ToInt();
        }
      }
      // An unknown unit id is an error here rather than a count of zero.
      throw new Exception("Unit not found: " + tunniste);
    }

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
      this.components = new Container();
      this.label7 = new Label();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.lstYksiköt = new TableLayoutPanel();
      this.lblNro = new Label();
      this.imgValinnat = new PictureBox();
      this.vihjeteksti = new ToolTip(this.components);
      this.tableLayoutPanel1.SuspendLayout();
      ((ISupportInitialize)(this.imgValinnat)).BeginInit();
      this.SuspendLayout();
      // 
      // label7
      // 
      this.label7.BorderStyle = BorderStyle.Fixed3D;
      this.label7.Dock = DockStyle.Bottom;
      this.label7.Location = new Point(0, 29);
      this.label7.Name = "label7";
      this.label7.Size = new Size(482, 2);
      this.label7.TabIndex = 30;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel1.Controls.Add(this.lstYksiköt, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.imgValinnat, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblNro, 0, 0);
      this.tableLayoutPanel1.Dock = DockStyle.Top;
      this.tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
      this.tableLayoutPanel1.Location = new Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel1.Size = new Size(482, 29);
      this.tableLayoutPanel1.TabIndex = 32;
      // 
      // lstYksiköt
      // 
      this.lstYksiköt.ColumnCount = 1;
      this.lstYksiköt.ColumnStyles.Add(new ColumnStyle());
      this.lstYksiköt.ColumnStyles.Add(new ColumnStyle());
      this.lstYksiköt.ColumnStyles.Add(new ColumnStyle());
      this.lstYksiköt.ColumnStyles.Add(new ColumnStyle());
      this.lstYksiköt.ColumnStyles.Add(new ColumnStyle());
      this.lstYksiköt.ColumnStyles.Add(new ColumnStyle());
      this.lstYksiköt.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
      this.lstYksiköt.Dock = DockStyle.Fill;
      this.lstYksiköt.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
      this.lstYksiköt.Location = new Point(30, 0);
      this.lstYksiköt.Margin = new Padding(0, 0, 3, 0);
      this.lstYksiköt.Name = "lstYksiköt";
      this.lstYksiköt.RowCount = 1;
      this.lstYksiköt.RowStyles.Add(new RowStyle());
      this.lstYksiköt.Size = new Size(427, 29);
      this.lstYksiköt.TabIndex = 29;
      // 
      // lblNro
      // 
      this.lblNro.Dock = DockStyle.Fill;
      this.lblNro.Location = new Point(3, 0);
      this.lblNro.Name = "lblNro";
      this.lblNro.Size = new Size(24, 29);
      this.lblNro.TabIndex = 33;
      this.lblNro.Text = "22.";
      this.lblNro.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // imgValinnat
      // 
      this.imgValinnat.Cursor = Cursors.Hand;
      this.imgValinnat.Dock = DockStyle.Right;
      this.imgValinnat.Image = Properties.Resources.asetukset;
      this.imgValinnat.Location = new Point(460, 3);
      this.imgValinnat.Margin = new Padding(0, 3, 6, 3);
      this.imgValinnat.Name = "imgValinnat";
      this.imgValinnat.Size = new Size(16, 23);
      this.imgValinnat.SizeMode = PictureBoxSizeMode.CenterImage;
      this.imgValinnat.TabIndex = 32;
      this.imgValinnat.TabStop = false;
      this.vihjeteksti.SetToolTip(this.imgValinnat, "K:globalOptions");
      this.imgValinnat.Click += new EventHandler(this.ImgValinnat_Click);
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
      // ucKetjuleiri
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.label7);
      this.Margin = new Padding(0);
      this.Name = "ucKetjuleiri";
      this.Size = new Size(482, 31);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((ISupportInitialize)(this.imgValinnat)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
