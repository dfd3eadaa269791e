/*
 * Shows a topmost tool window with a public table that callers fill. While the window is open the
 * main simulator form is hidden. On closing, the simulator form is shown again and the window's
 * location is saved for next time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
	public class frmVihollisleiri : Form
	{
		private IContainer components;
		public TableLayoutPanel lstPuolustajat;
		private Panel panel1;
		private Button btnSulje;
		private Label label3;
		private Button btnPeru;

		public frmVihollisleiri()
		{
			InitializeComponent();
			Käännökset.KäännäLomake(this);
		}

		private void FrmVihollisleiri_Shown(object sender, EventArgs e)
		{
			frmSimulaattori.instanssi.Hide();
			Location = Asetustiedosto.asetukset.vihupopupSijainti;
			if (!Luokkalaajennukset.OnkoLomakeNäkyvissä(this))
			{
				Location = new Point(15, 15);
			}
			// Matches the form's width to the auto-sized table so the window fits its contents.
			Width = lstPuolustajat.Width;
		}

		private void FrmVihollisleiri_FormClosing(object sender, FormClosingEventArgs e)
		{
			frmSimulaattori.instanssi.Show();
		}

		private void FrmVihollisleiri_FormClosed(object sender, FormClosedEventArgs e)
		{
			Asetustiedosto.asetukset.vihupopupSijainti = Location;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.lstPuolustajat = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSulje = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.btnPeru = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			this.lstPuolustajat.AutoSize = true;
			this.lstPuolustajat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.lstPuolustajat.ColumnCount = 1;
			this.lstPuolustajat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.lstPuolustajat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstPuolustajat.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
			this.lstPuolustajat.Location = new System.Drawing.Point(0, 0);
			this.lstPuolustajat.MinimumSize = new System.Drawing.Size(10, 10);
			this.lstPuolustajat.Name = "lstPuolustajat";
			this.lstPuolustajat.Padding = new System.Windows.Forms.Padding(5);
			this.lstPuolustajat.RowCount = 1;
			this.lstPuolustajat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.lstPuolustajat.Size = new System.Drawing.Size(413, 228);
			this.lstPuolustajat.TabIndex = 6;
			this.panel1.Controls.Add(this.btnPeru);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.btnSulje);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 228);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(413, 40);
			this.panel1.TabIndex = 7;
			this.btnSulje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSulje.Location = new System.Drawing.Point(319, 9);
			this.btnSulje.Name = "btnSulje";
			this.btnSulje.Size = new System.Drawing.Size(85, 23);
			this.btnSulje.TabIndex = 5;
			this.btnSulje.Text = "K:globalButtonOK";
			this.btnSulje.UseVisualStyleBackColor = true;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(413, 2);
			this.label3.TabIndex = 7;
			this.label3.Text = "label3";
			this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnPeru.Location = new System.Drawing.Point(228, 9);
			this.btnPeru.Name = "btnPeru";
			this.btnPeru.Size = new System.Drawing.Size(85, 23);
			this.btnPeru.TabIndex = 8;
			this.btnPeru.Text = "K:globalButtonCancel";
			this.btnPeru.UseVisualStyleBackColor = true;
			this.AcceptButton = this.btnSulje;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnPeru;
			this.ClientSize = new System.Drawing.Size(413, 268);
			this.Controls.Add(this.lstPuolustajat);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(220, 50);
			this.Name = "frmVihollisleiri";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "K:attackinfo.EnemyTroops";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmVihollisleiri_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmVihollisleiri_FormClosed);
			this.Shown += new System.EventHandler(this.FrmVihollisleiri_Shown);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
