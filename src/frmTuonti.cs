/*
 * Lays out a resizable window with a large rich text area, a smaller multiline box below it and a
 * row of buttons along the bottom, each button wired to its own click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
	public class frmTuonti : Form
	{
		private IContainer components;
		private Button btnTuoYksiköt;
		private Button btnTuoTiedostot;
		private RichTextBox edtTeksti;
		private Button btnYksikkötunnisteet;
		private TextBox edtTeksti2;
		private Button btnKarttatuontiyksiköt;
		private Button btnLuoVakiot;
		private Button btnGFXHash;
		private Button btnSelvitäSalaus;
		private Button btnKartat;
		public frmTuonti()
		{
			this.InitializeComponent();
		}
		private void btnKartat_Click(object sender, EventArgs e)
		{
		}
		private void btnSelvitäSalaus_Click(object sender, EventArgs e)
		{
		}
		private void edtTeksti_VisibleChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Handles the Tuo yksiköt button, whose name differs from this handler's.
		/// </summary>
		private void btnTuo_Click(object sender, EventArgs e)
		{
		}
		private void btnTuoTiedostot_Click(object sender, EventArgs e)
		{
		}
		private void btnYksikkötunnisteet_Click(object sender, EventArgs e)
		{
		}
		private void btnKarttatuontiyksiköt_Click(object sender, EventArgs e)
		{
		}
		private void btnLuoVakiot_Click(object sender, EventArgs e)
		{
		}
		private void btnGFXHash_Click(object sender, EventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Anchors let both text areas widen with the window, only the rich text area grows in
		/// height, and the anchored buttons follow the bottom edge while those without an anchor
		/// keep their top-left position.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnTuoYksiköt = new System.Windows.Forms.Button();
			this.btnTuoTiedostot = new System.Windows.Forms.Button();
			this.edtTeksti = new System.Windows.Forms.RichTextBox();
			this.btnYksikkötunnisteet = new System.Windows.Forms.Button();
			this.edtTeksti2 = new System.Windows.Forms.TextBox();
			this.btnKarttatuontiyksiköt = new System.Windows.Forms.Button();
			this.btnLuoVakiot = new System.Windows.Forms.Button();
			this.btnGFXHash = new System.Windows.Forms.Button();
			this.btnSelvitäSalaus = new System.Windows.Forms.Button();
			this.btnKartat = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.btnTuoYksiköt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnTuoYksiköt.Location = new System.Drawing.Point(1054, 505);
			this.btnTuoYksiköt.Name = "btnTuoYksiköt";
			this.btnTuoYksiköt.Size = new System.Drawing.Size(84, 23);
			this.btnTuoYksiköt.TabIndex = 4;
			this.btnTuoYksiköt.Text = "Tuo yksiköt";
			this.btnTuoYksiköt.UseVisualStyleBackColor = true;
			this.btnTuoYksiköt.Click += new System.EventHandler(this.btnTuo_Click);
			this.btnTuoTiedostot.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnTuoTiedostot.Location = new System.Drawing.Point(963, 505);
			this.btnTuoTiedostot.Name = "btnTuoTiedostot";
			this.btnTuoTiedostot.Size = new System.Drawing.Size(85, 23);
			this.btnTuoTiedostot.TabIndex = 5;
			this.btnTuoTiedostot.Text = "Tuo tiedostot";
			this.btnTuoTiedostot.UseVisualStyleBackColor = true;
			this.btnTuoTiedostot.Click += new System.EventHandler(this.btnTuoTiedostot_Click);
			this.edtTeksti.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
			this.edtTeksti.Location = new System.Drawing.Point(12, 12);
			this.edtTeksti.Name = "edtTeksti";
			this.edtTeksti.Size = new System.Drawing.Size(1126, 363);
			this.edtTeksti.TabIndex = 6;
			this.edtTeksti.Text = "";
			this.edtTeksti.WordWrap = false;
			this.edtTeksti.VisibleChanged += new System.EventHandler(this.edtTeksti_VisibleChanged);
			this.btnYksikkötunnisteet.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnYksikkötunnisteet.Location = new System.Drawing.Point(12, 505);
			this.btnYksikkötunnisteet.Name = "btnYksikkötunnisteet";
			this.btnYksikkötunnisteet.Size = new System.Drawing.Size(136, 23);
			this.btnYksikkötunnisteet.TabIndex = 7;
			this.btnYksikkötunnisteet.Text = "Hae yksikkötunnisteet";
			this.btnYksikkötunnisteet.UseVisualStyleBackColor = true;
			this.btnYksikkötunnisteet.Click += new System.EventHandler(this.btnYksikkötunnisteet_Click);
			this.edtTeksti2.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
			this.edtTeksti2.Location = new System.Drawing.Point(12, 381);
			this.edtTeksti2.Multiline = true;
			this.edtTeksti2.Name = "edtTeksti2";
			this.edtTeksti2.Size = new System.Drawing.Size(1126, 89);
			this.edtTeksti2.TabIndex = 8;
			this.edtTeksti2.WordWrap = false;
			this.btnKarttatuontiyksiköt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnKarttatuontiyksiköt.Location = new System.Drawing.Point(12, 476);
			this.btnKarttatuontiyksiköt.Name = "btnKarttatuontiyksiköt";
			this.btnKarttatuontiyksiköt.Size = new System.Drawing.Size(136, 23);
			this.btnKarttatuontiyksiköt.TabIndex = 9;
			this.btnKarttatuontiyksiköt.Text = "Hae karttatuontiyksiköt";
			this.btnKarttatuontiyksiköt.UseVisualStyleBackColor = true;
			this.btnKarttatuontiyksiköt.Click += new System.EventHandler(this.btnKarttatuontiyksiköt_Click);
			this.btnLuoVakiot.Location = new System.Drawing.Point(166, 505);
			this.btnLuoVakiot.Name = "btnLuoVakiot";
			this.btnLuoVakiot.Size = new System.Drawing.Size(106, 23);
			this.btnLuoVakiot.TabIndex = 10;
			this.btnLuoVakiot.Text = "Luo Vakiot.cs";
			this.btnLuoVakiot.UseVisualStyleBackColor = true;
			this.btnLuoVakiot.Click += new System.EventHandler(this.btnLuoVakiot_Click);
			this.btnGFXHash.Location = new System.Drawing.Point(306, 505);
			this.btnGFXHash.Name = "btnGFXHash";
			this.btnGFXHash.Size = new System.Drawing.Size(106, 23);
			this.btnGFXHash.TabIndex = 11;
			this.btnGFXHash.Text = "Pura gfx hash";
			this.btnGFXHash.UseVisualStyleBackColor = true;
			this.btnGFXHash.Click += new System.EventHandler(this.btnGFXHash_Click);
			this.btnSelvitäSalaus.Location = new System.Drawing.Point(437, 505);
			this.btnSelvitäSalaus.Name = "btnSelvitäSalaus";
			this.btnSelvitäSalaus.Size = new System.Drawing.Size(96, 23);
			this.btnSelvitäSalaus.TabIndex = 12;
			this.btnSelvitäSalaus.Text = "Selvitä salaus";
			this.btnSelvitäSalaus.UseVisualStyleBackColor = true;
			this.btnSelvitäSalaus.Click += new System.EventHandler(this.btnSelvitäSalaus_Click);
			this.btnKartat.Location = new System.Drawing.Point(760, 505);
			this.btnKartat.Name = "btnKartat";
			this.btnKartat.Size = new System.Drawing.Size(75, 23);
			this.btnKartat.TabIndex = 13;
			this.btnKartat.Text = "Hae kartat";
			this.btnKartat.UseVisualStyleBackColor = true;
			this.btnKartat.Click += new System.EventHandler(this.btnKartat_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1150, 537);
			base.Controls.Add(this.btnKartat);
			base.Controls.Add(this.btnSelvitäSalaus);
			base.Controls.Add(this.btnGFXHash);
			base.Controls.Add(this.btnLuoVakiot);
			base.Controls.Add(this.btnKarttatuontiyksiköt);
			base.Controls.Add(this.edtTeksti2);
			base.Controls.Add(this.btnYksikkötunnisteet);
			base.Controls.Add(this.edtTeksti);
			base.Controls.Add(this.btnTuoTiedostot);
			base.Controls.Add(this.btnTuoYksiköt);
			base.Name = "frmTuonti";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Tietojen tuonti";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
