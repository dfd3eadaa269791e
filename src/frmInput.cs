/*
 * Asks for one non-blank text value in a dialog titled by the caller. The box may start with a
 * value stored for that title. OK closes only on non-blank input, while Cancel or Escape close
 * with Cancel, and the caller reads the trimmed text from Arvo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
	public class frmTäyttölomake : Form
	{
		private IContainer components;
		private Button btnOK;
		private Button btnPeru;
		private TextBox edtArvo;
		/// <summary>
		/// Static and keyed by title, so it is shared by every instance of the dialog.
		/// </summary>
		private static Dictionary<string, string> edelliset = new Dictionary<string, string>();
		public frmTäyttölomake(string otsikko)
		{
			InitializeComponent();
			Käännökset.KäännäLomake(this);

			// Set after translation so the caller's title replaces the form's own text.
			Text = otsikko;
			ActiveControl = edtArvo;

			if (edelliset.ContainsKey(otsikko))
			{
				edtArvo.Text = edelliset[otsikko];
			}
		}
		public string Arvo
		{
			get
			{
				return edtArvo.Text.Trim();
			}
		}
		/// <summary>
		/// The form closes only on the OK set at the end (under Mono a button's own DialogResult
		/// closes it before this runs); blank or whitespace-only input, including via Enter, keeps
		/// it open.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (edtArvo.Text.Trim() == "")
			{
				MessageBox.Show(Käännökset.Käännös("error.EnterValue"), Käännökset.Käännös("error.Title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				edtArvo.Focus();
				DialogResult = System.Windows.Forms.DialogResult.None;
				return;
			}
			DialogResult = System.Windows.Forms.DialogResult.OK;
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
			this.btnOK = new System.Windows.Forms.Button();
			this.btnPeru = new System.Windows.Forms.Button();
			this.edtArvo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.btnOK.Location = new System.Drawing.Point(219, 49);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "K:global.ButtonOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnPeru.Location = new System.Drawing.Point(300, 49);
			this.btnPeru.Name = "btnPeru";
			this.btnPeru.Size = new System.Drawing.Size(75, 23);
			this.btnPeru.TabIndex = 6;
			this.btnPeru.Text = "K:global.ButtonCancel";
			this.btnPeru.UseVisualStyleBackColor = true;
			this.edtArvo.Location = new System.Drawing.Point(10, 14);
			this.edtArvo.MaxLength = 200;
			this.edtArvo.Name = "edtArvo";
			this.edtArvo.Size = new System.Drawing.Size(365, 20);
			this.edtArvo.TabIndex = 5;
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnPeru;
			this.ClientSize = new System.Drawing.Size(387, 82);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnPeru);
			this.Controls.Add(this.edtArvo);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTäyttölomake";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "K:global.Text";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
