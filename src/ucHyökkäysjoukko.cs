/*
 * Shows one unit type's row in an attack. The unit is copied from Varasto, its icon and name are
 * shown, and two boxes for unit count and losses are bound to the attack's Hyökkäysyhdistelmä
 * dictionaries, keyed by tunniste. AsetaHyökkäys must set hyökkäysyhdistelmä before any Value
 * changes, because numMäärä_ValueChanged writes into it and calls hyökkäys.PäivitäMäärät.
 */
using System;
using System.Windows.Forms;

namespace WELVIZO
{
	public partial class ucHyökkäysjoukko : UserControl
	{
		public bool elite;
		public string tunniste;
		public Yksikkö yksikkö;
		public ucHyökkäys hyökkäys;
		public Hyökkäysyhdistelmä hyökkäysyhdistelmä;

		public ucHyökkäysjoukko(string tunniste, ucHyökkäys hyökkäys)
		{
			InitializeComponent();
			Käännökset.KäännäLomake(this);

			this.tunniste = tunniste;

			// Kopioidaan pohjayksikkö, jotta muuttujat eivät käy samoina objekteina (pointtereina)
			yksikkö = Varasto.Yksiköt[tunniste].Kopioi();

			PäivitäUlkoasu();
			
			imgKuva.Image	= Varasto.Kuvakkeet["unit_" + tunniste];
			lblNimi.Text	= yksikkö.nimi;

			AsetaHyökkäys(hyökkäys);
		}

		public void AsetaHyökkäys(ucHyökkäys h) {
			hyökkäys				= h;
			hyökkäysyhdistelmä		= h.hyökkäysyhdistelmä;
			var yksiköt				= hyökkäysyhdistelmä.yksiköt[tunniste];
			var menetykset			= hyökkäysyhdistelmä.menetykset[tunniste];
			AsetaMaxMäärä(hyökkäys.pelaajakenraali.kapasiteetti);
			// Setting Value fires ValueChanged, which writes the clamped count back. For example,
			// a stored 300 with capacity 200 becomes 200. Units go first so that, when they
			// change, the handler lowers the losses maximum before losses are clamped.
			numMaxYksiköt.Value		= yksiköt.Clamp(0, numMaxYksiköt.Maximum.ToInt());
			numMaxMenetykset.Value	= menetykset.Clamp(0, numMaxMenetykset.Maximum.ToInt());
		}
		
		public void PäivitäUlkoasu() {
			// The switch icon shows only on an elite map and only for Recruit or Swordsman rows.
			imgVaihdaJoukot.Visible = (
				frmSimulaattori.instanssi.aktiivinenKartta.elite
				&& (tunniste == "Recruit" || tunniste == "Swordsman")
			);
		}

		public void Disabloi(bool disabloi) {
			if (disabloi) {
				// Zeroing runs while the boxes are still enabled, and each change stores 0 in the
				// combination.
				numMaxYksiköt.Value		= 0;
				numMaxMenetykset.Value	= 0;
			}

			numMaxYksiköt.Enabled		= !disabloi;
			numMaxMenetykset.Enabled	= !disabloi;
			imgMin.Enabled				= !disabloi;
			imgMax.Enabled				= !disabloi;
			pictureBox1.Enabled			= !disabloi;
			pictureBox2.Enabled			= !disabloi;
		}

		public void AsetaMaxMäärä(int max) {
			numMaxYksiköt.Maximum	= max;
			numMaxMenetykset.Maximum= max;
		}

		private void numMäärä_Enter(object sender, EventArgs e) {
			NumericUpDown control	= (NumericUpDown)sender;

			// Selecting the "0" lets typing replace it.
			if (control.Value == 0) {
				control.Select(0, control.Text.Length);
			}
		}

		private void imgMax_Click(object sender, EventArgs e) {
			// Tag holds the Name of the target box, and only direct children are searched.
			NumericUpDown control = (NumericUpDown)Controls.Find(((PictureBox)sender).Tag.ToString(), false)[0];
			control.Value = control.Maximum;
		}
		
		private void imgMin_Click(object sender, EventArgs e) {
			NumericUpDown control = (NumericUpDown)Controls.Find(((PictureBox)sender).Tag.ToString(), false)[0];
			control.Value = 0;
		}
		
		
		private void numMäärä_ValueChanged(object sender, EventArgs e) {
			NumericUpDown control	= (NumericUpDown)sender;
			control.BackColor	= (control.Value > 0 ? System.Drawing.Color.Lavender : System.Drawing.Color.White);
			
			if (sender == numMaxYksiköt) {
				hyökkäysyhdistelmä.yksiköt[tunniste] = control.Value.ToInt();
				// Losses cannot exceed units. With 40 units, a larger loss value drops to 40.
				numMaxMenetykset.Maximum = numMaxYksiköt.Value;
			}
			else if (sender == numMaxMenetykset) {
				hyökkäysyhdistelmä.menetykset[tunniste] = control.Value.ToInt();
			}

			if (control.Value >= 5 && frmSimulaattori.instanssi.numSteps.Value % 5 == 0) {	
				// Rounds to the nearest five, e.g. 47/5.0 = 9.4 → 45. The assignment re-enters the
				// handler, which then stores the rounded value.
				control.Value = ((int)Math.Round(control.Value.ToInt() / 5.0) * 5);
			}

			hyökkäys.PäivitäMäärät();
			if (control == numMaxYksiköt) {
				// A partial unit count, above 0 and below capacity, gets a yellow tint that
				// replaces the Lavender set earlier.
				control.BackColor = control.Value > 0 && control.Value < hyökkäys.pelaajakenraali.kapasiteetti ? System.Drawing.Color.FromArgb(255, 250, 150) : System.Drawing.SystemColors.Window;
			}
		}

		private void imgVaihdaJoukot_Click(object sender, EventArgs e) {
			hyökkäysyhdistelmä.elite = !hyökkäysyhdistelmä.elite;
			frmSimulaattori.instanssi.PäivitäKenraalinAsetusnäkymä();
			frmSimulaattori.instanssi.chkHyökkäysrasti_CheckedChanged(null, null);
			// The row's unit list shows the other troop set now.
			hyökkäys.PäivitäMäärät();
		}
	}
}
