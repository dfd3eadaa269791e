/*
 * Reports an exception in a dialog that shows the exception text read-only and the active guide's
 * JSON path as a clickable link. One button copies the text and the other quits the whole
 * application.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
	public class frmVirhe : Form
	{
		private IContainer components;
		private TextBox edtTeksti;
		private Button btnSulje;
		private Button btnKopioi;
		private Label label1;
		private Label label2;
		private Label lblGuideFile;

		public frmVirhe(Exception ex)
		{
			InitializeComponent();
			Käännökset.KäännäLomake(this);
			// The path is the program path followed by \asetukset\ohjeet\, the active guide's id
			// and .json.
			lblGuideFile.Text = Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\ohjeet\\" + frmSimulaattori.instanssi.aktiivinenOhje.tunniste + ".json";
			edtTeksti.Text = ex.ToString();
			edtTeksti.SelectionLength = 0;
			ActiveControl = btnKopioi;
		}

		private void btnKopioi_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(edtTeksti.Text);
		}

		private void btnSulje_Click(object sender, EventArgs e)
		{
			// Escape also lands here, since this button is the form's CancelButton.
			Application.Exit();
		}

		private void lblGuideFile_Click(object sender, EventArgs e)
		{
			// Drops topmost so the Explorer window can come in front.
			TopMost = false;
			// Only Windows has Explorer; elsewhere (Mono) the start would throw from the error window.
			if (System.IO.File.Exists(lblGuideFile.Text) && Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				Process.Start("explorer.exe", "/select, " + lblGuideFile.Text);
			}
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
			this.edtTeksti = new System.Windows.Forms.TextBox();
			this.btnSulje = new System.Windows.Forms.Button();
			this.btnKopioi = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblGuideFile = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.edtTeksti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtTeksti.Location = new System.Drawing.Point(12, 68);
			this.edtTeksti.Multiline = true;
			this.edtTeksti.Name = "edtTeksti";
			this.edtTeksti.ReadOnly = true;
			this.edtTeksti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtTeksti.Size = new System.Drawing.Size(649, 310);
			this.edtTeksti.TabIndex = 0;
			this.btnSulje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSulje.Location = new System.Drawing.Point(456, 386);
			this.btnSulje.Name = "btnSulje";
			this.btnSulje.Size = new System.Drawing.Size(205, 23);
			this.btnSulje.TabIndex = 1;
			this.btnSulje.Text = "K:apperror.QuitApp";
			this.btnSulje.UseVisualStyleBackColor = true;
			this.btnSulje.Click += new System.EventHandler(this.btnSulje_Click);
			this.btnKopioi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnKopioi.Location = new System.Drawing.Point(12, 386);
			this.btnKopioi.Name = "btnKopioi";
			this.btnKopioi.Size = new System.Drawing.Size(205, 23);
			this.btnKopioi.TabIndex = 2;
			this.btnKopioi.Text = "K:apperror.CopyClipboard";
			this.btnKopioi.UseVisualStyleBackColor = true;
			this.btnKopioi.Click += new System.EventHandler(this.btnKopioi_Click);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "K:mapsetup.Title";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "K:apperror.Title";
			this.lblGuideFile.AutoSize = true;
			this.lblGuideFile.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblGuideFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGuideFile.ForeColor = System.Drawing.Color.Blue;
			this.lblGuideFile.Location = new System.Drawing.Point(11, 28);
			this.lblGuideFile.Name = "lblGuideFile";
			this.lblGuideFile.Size = new System.Drawing.Size(10, 13);
			this.lblGuideFile.TabIndex = 5;
			this.lblGuideFile.Text = "-";
			this.lblGuideFile.Click += new System.EventHandler(this.lblGuideFile_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnSulje;
			this.ClientSize = new System.Drawing.Size(673, 421);
			this.Controls.Add(this.lblGuideFile);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnKopioi);
			this.Controls.Add(this.btnSulje);
			this.Controls.Add(this.edtTeksti);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmVirhe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "K:apperror.Title";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
