/*
 * Holds one row of an attack-wave list: either a player general with a unit type and count, or an
 * effect row (Tyyppi.Buffi) picked from a fixed list. The constructor chooses the path. In
 * simulation-only mode no controls are built, and the unit and count live in simYksikko and
 * simMäärä, set through AsetaYksikkötyyppi and AsetaMäärä. TarkistaBuffisimulointi decides whether
 * an effect row can be simulated by counting visible boss units in a defender panel of
 * frmSimulaattori.instanssi. Hyökkäysaalto() copies the row's state into a Hyökkäysaalto object,
 * reading ddlYksikkö and numMäärä directly. The row buttons move the row within its parent
 * TableLayoutPanel or remove it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using WELVIZO.Properties;
using Tyyppi = WELVIZO.Hyökkäysaalto.Tyyppi;

namespace WELVIZO
{
	public class ucHyökkäysaalto : UserControl
	{
		/* KOMPONENTTIMUUTTUJAT */

		public Pelaajakenraali pelaajakenraali;	// tässä aallossa käytettävän pelaajakenraalin tiedot
		/// <summary>
		/// Buffi selects the effect setup in the constructor, and it is the only type that
		/// TarkistaBuffisimulointi actually evaluates.
		/// </summary>
		public Tyyppi tyyppi;

		public bool simuloiBuffi;						// voidaanko tämän aallon buffi simuloida (eli on valittu ballista ja vihollisaallossa on tasan yksi pomo)
		public bool massasimulointiaalto;
		public bool ohitaVihollistenMenetyslaskenta;

		public bool vainSimulointiin;					// true, jos tätä usercontrolia käytetään vain simuloinnin sisäiseen välitaulukointiin
		/// <summary>
		/// Count and unit identifier used instead of numMäärä and ddlYksikkö when vainSimulointiin
		/// is true; Määrä and Yksikkötyyppi read them.
		/// </summary>
		private int simMäärä = 0;
		private string simYksikko = "";
		/// <summary>
		/// Last value seen by numMäärä_ValueChanged, used to detect a change of one Increment step.
		/// </summary>
		private decimal edellinenMäärä = -1;

		private System.ComponentModel.IContainer components = null;
		public PictureBox imgKuva;
		public KuvaComboBox ddlYksikkö;
		private Label label1;
		private PictureBox imgMin;
		private PictureBox imgMax;
		private NumericUpDown numMäärä;
		private PictureBox imgAlas;
		private PictureBox imgYlös;
		private PictureBox imgPoista;
		public CheckBox chkValittu;
		private ToolTip vihjeteksti;
		private Panel pnlVärimerkki;
		public PictureBox imgNoSim;

		/* FUNKTIOT */

		public ucHyökkäysaalto(string kenraali, Tyyppi tyyppi, bool vainSimulointiin)
		{
			this.vainSimulointiin = vainSimulointiin;

			// In simulation-only mode InitializeComponent is skipped, so every control stays null;
			// any UI access must sit behind a vainSimulointiin check.
			if (!vainSimulointiin)
			{
				InitializeComponent();
				Käännökset.KäännäLomake(this);
			}

			this.tyyppi = tyyppi;
			if (tyyppi == Tyyppi.Buffi)
			{
				// Effect rows have no player general. Hyökkäysaalto() stores the chosen effect as
				// kenraali.
				pelaajakenraali = null;

				if (!vainSimulointiin)
				{
					ddlYksikkö.Tyyppi = KuvaComboBox.ItemTyyppi.Yksikkö;
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.Assassin"], "Assassin", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.Ballista"], "Ballista", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.WeakPotion"], "WeakPotion", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.SmallCatapult"], "SmallCatapult", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.BigCatapult"], "BigCatapult", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.BlacktreeArrows"], "BlacktreeArrows", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.ChocoArrows"], "ChocoArrows", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.CupidsArrows"], "CupidsArrows", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.Arrows"], "Arrows", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.RangedSupport"], "RangedSupport", "-1"));
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Käännökset["UI.FlameArrows"], "FlameArrows", "-1"));

					// With the count field hidden, the dropdown widens and the warning icon moves
					// up to sit 5 pixels right of it.
					ddlYksikkö.Width = 170;
					imgNoSim.Left = ddlYksikkö.Right + 5;
					// An effect always has count 1, so the count field and the min/max buttons are
					// hidden.
					numMäärä.Maximum = 1;
					numMäärä.Value = 1;
					numMäärä.Visible = false;
					imgMin.Visible = false;
					imgMax.Visible = false;
				}

				// The control has no Parent yet, so this first check uses lstPuolustajat2. In
				// simulation-only mode Yksikkötyyppi is still "", which gives simuloiBuffi false.
				TarkistaBuffisimulointi();

				// Returning here skips the general lookup, which only unit rows need.
				return;
			}

			if (!vainSimulointiin)
			{
				// Recruit, Bowman and Cavalry come first on every map, followed by the
				// Varasto.Perusjoukot list in its own order.
				ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Recruit"].nimi, "Recruit", ""));
				ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Bowman"].nimi, "Bowman", ""));
				ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Cavalry"].nimi, "Cavalry", ""));
				// Knight and the elite units are offered only on elite maps.
				if (frmSimulaattori.instanssi.aktiivinenKartta.elite) ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt["Knight"].nimi, "Knight", ""));

				foreach (string perusjoukko in Varasto.Perusjoukot)
					ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt[perusjoukko].nimi, perusjoukko, ""));

				// Elite units are added after the base units, so on elite maps they appear at the
				// end of the list.
				if (frmSimulaattori.instanssi.aktiivinenKartta.elite)
				{
					foreach (string elitejoukko in Varasto.Elitejoukot)
						ddlYksikkö.Items.Add(new KuvaComboBox.KuvaListItem(ddlYksikkö, Varasto.Yksiköt[elitejoukko].nimi, elitejoukko, ""));
				}
			}

			// An unknown general leaves pelaajakenraali null. The row turns pink and can't be
			// selected, and Hyökkäysaalto() then writes "???" as the general.
			if (!Varasto.Pelaajakenraalit.ContainsKey(kenraali) && !vainSimulointiin)
			{
				// Besides turning the row pink, this lets the count go up to 999, because no
				// capacity is known.
				imgKuva.Image = Resources.puuttuu;
				chkValittu.Enabled = false;
				chkValittu.Checked = false;
				numMäärä.Maximum = 999;
				BackColor = Color.LightPink;
				return;
			}

			pelaajakenraali = Varasto.Pelaajakenraalit[kenraali];

			if (!vainSimulointiin)
			{
				// The icon key is "unit_" plus the general's unit identifier. The count is capped
				// at the general's capacity.
				imgKuva.Image = Varasto.Kuvakkeet["unit_" + pelaajakenraali.yksikkötunniste];
				// The colour mark shows only when the general has a non-transparent colour.
				pnlVärimerkki.Visible = pelaajakenraali.värimerkki != Color.Transparent;
				pnlVärimerkki.BackColor = pelaajakenraali.värimerkki;
				numMäärä.Maximum = pelaajakenraali.kapasiteetti;
				vihjeteksti.SetToolTip(imgKuva, pelaajakenraali.HaeVihjeteksti(true));
			}
		}

		/// <summary>
		/// Sets simuloiBuffi and returns it. The panel it checks depends on Parent, so the result
		/// can change once the row is placed in a panel.
		/// </summary>
		public bool TarkistaBuffisimulointi()
		{
			// Non-effect rows always count as simulable.
			if (tyyppi != Tyyppi.Buffi) return true;

			TableLayoutPanel vihollisaallot = frmSimulaattori.instanssi.lstPuolustajat2;
			// A row in lstCustomSimAallot is checked against lstPuolustajat; any other row is
			// checked against lstPuolustajat2.
			if (Parent == frmSimulaattori.instanssi.lstCustomSimAallot) vihollisaallot = frmSimulaattori.instanssi.lstPuolustajat;
			if (Yksikkötyyppi == "Ballista")
			{
				// ballistahyökkäyksessä määrä aina 1
				int aallonPomoja = 0;
				// Only visible boss units count. Zero bosses or two or more leave the ballista
				// effect unsimulated.
				foreach (ucYksikkö puolustajaControl in vihollisaallot.Controls)
				{
					if (!puolustajaControl.Visible || puolustajaControl.yksikkö.luokitus != Yksikkö.Luokitus.Pomo) continue;
					aallonPomoja++;
				}
				// Example: one visible boss plus any number of non-boss units gives true. A hidden
				// boss is not counted.
				simuloiBuffi = aallonPomoja == 1;
			}
			else simuloiBuffi = false;

			// The warning icon shows for every effect that can't be simulated, including all
			// non-ballista effects.
			if (!vainSimulointiin) imgNoSim.Visible = !simuloiBuffi;

			return simuloiBuffi;
		}

		/* OMINAISUUDET */

		public int Määrä
		{
			get
			{
				// In simulation-only mode the stored simMäärä is returned; otherwise the numeric
				// field's value is converted with ToInt.
				if (vainSimulointiin) return simMäärä;
				return numMäärä.Value.ToInt();
			}
		}

		public string Yksikkötyyppi
		{
			get
			{
				if (vainSimulointiin) return simYksikko;
				return ddlYksikkö.Valittu;
			}
		}

		/// <summary>
		/// Stores the identifier directly in simulation-only mode; otherwise selects the matching
		/// dropdown item through Valitse.
		/// </summary>
		public void AsetaYksikkötyyppi(string tunniste)
		{
			if (vainSimulointiin)
			{
				simYksikko = tunniste;
				return;
			}
			ddlYksikkö.Valitse(tunniste, false, false);
		}

		/* TAPAHTUMAT */

		private void imgMax_Click(object sender, EventArgs e)
		{
			numMäärä.Value = numMäärä.Maximum;
		}

		private void imgMin_Click(object sender, EventArgs e)
		{
			numMäärä.Value = numMäärä.Minimum;
		}

		/// <summary>
		/// The row leaves the panel before TallennaHyökkäysaallot runs, so the panel no longer
		/// holds it at that point.
		/// </summary>
		private void imgPoista_Click(object sender, EventArgs e)
		{
			((TableLayoutPanel)Parent).Controls.Remove(this);
			Dispose();
			frmSimulaattori.instanssi.TallennaHyökkäysaallot(true, false);
			frmSimulaattori.instanssi.PäivitäKarttainfo("");
		}

		/// <summary>
		/// Asettaa tämän aallon yksiköiden määrän tarvittavaan arvoon.
		/// </summary>
		public void AsetaMäärä(int määrä)
		{
			if (vainSimulointiin)
			{
				// The upper limit comes from the general's capacity, because numMäärä does not
				// exist in this mode.
				simMäärä = Luokkalaajennukset.Clamp(määrä, 0, pelaajakenraali.kapasiteetti); // vainSimulointiin-kombossa numUpDown-komponentit on haudattu
				return;
			}

			// Values above Maximum are capped. NumericUpDown throws on values below Minimum (1).
			if (määrä > numMäärä.Maximum) numMäärä.Value = numMäärä.Maximum;
			else numMäärä.Value = määrä;
		}

		/// <summary>
		/// One handler serves both arrows; sender tells the two directions apart.
		/// </summary>
		private void imgYlösAlas_Click(object sender, EventArgs e)
		{
			TableLayoutPanel parentControl = (TableLayoutPanel)Parent;
			int max = parentControl.Controls.Count;
			int currentIndex = parentControl.Controls.GetChildIndex(this);

			// The child index sets the row's place in the panel. Moving up lowers it, and the
			// first row stays where it is.
			if (sender == imgYlös)
			{
				if (currentIndex == 0) return;
				parentControl.Controls.SetChildIndex(this, currentIndex - 1);
			}
			else
			{
				if (currentIndex >= max) return;
				// Moving down raises the child index by one.
				parentControl.Controls.SetChildIndex(this, currentIndex + 1);
			}
		}

		/* MUUUT FUNKTIOT */

		public Hyökkäysaalto Hyökkäysaalto()
		{
			Hyökkäysaalto hyökkäysaalto = new Hyökkäysaalto();
			// For effect rows the selected effect identifier fills both kenraali and yksikkö.
			if (tyyppi == Tyyppi.Buffi) hyökkäysaalto.kenraali = ddlYksikkö.Valittu;
			else if (pelaajakenraali == null) hyökkäysaalto.kenraali = "???";
			else hyökkäysaalto.kenraali = pelaajakenraali.tunniste;

			hyökkäysaalto.yksikkö = ddlYksikkö.Valittu;
			hyökkäysaalto.tyyppi = tyyppi;
			// The count is read from numMäärä, not from Määrä, so simMäärä is not used here.
			hyökkäysaalto.määrä = numMäärä.Value.ToInt();
			return hyökkäysaalto;
		}

		#region Generoitu toiminnallisuuden kannalta merkityksettömät asiat

		private void ddlYksikkö_SelectedIndexChanged(object sender, EventArgs e)
		{
			// When the count is 1, changing the unit puts focus on the count and selects its text
			// for editing.
			if (numMäärä.Value == 1)
			{ // jos määrä 1 ja yksikkö vaihtuu, niin valitaan editoitavaksi määrä
				numMäärä.Focus();
				numMäärä.Select(0, numMäärä.Text.Length);
			}

			if (tyyppi == Tyyppi.Buffi)
			{
				// Changing the effect re-checks simulability and swaps the icon to "unit_" plus
				// the new identifier.
				TarkistaBuffisimulointi();
				imgKuva.Image = Varasto.Kuvakkeet["unit_" + ddlYksikkö.Valittu];
			}
		}

		/// <summary>
		/// The colour mark is wired to this handler too, so clicking either one toggles selection.
		/// </summary>
		private void imgKuva_Click(object sender, EventArgs e)
		{
			chkValittu.Checked = !chkValittu.Checked;
		}

		private void numMäärä_ValueChanged(object sender, EventArgs e)
		{
			// -1 means no earlier value yet; the first change only records the current value, so
			// the difference is 0 and no snapping happens.
			if (edellinenMäärä == -1) edellinenMäärä = numMäärä.Value;

			// A change of exactly 5 (one Increment step) to a value above 5 is snapped to the
			// nearest multiple of 5, e.g. 12 + 5 = 17, 17 / 5 = 3.4, rounded to 3, giving 15.
			// Integer / 5 never ends in .5, so there is no rounding tie.
			if (numMäärä.Value > 5 && Math.Abs(numMäärä.Value - edellinenMäärä) == 5)
			{
				// This assignment raises ValueChanged again; that nested call sees a difference
				// other than 5 and does not snap again.
				numMäärä.Value = (decimal)(Math.Round(numMäärä.Value.ToInt() / 5.0) * 5);
			}

			// Runs after the nested snapping call has already recorded the snapped value. Example:
			// 12 to 17 snaps to 15; the nested call sees a difference of 2 and stores 15, and this
			// line stores 15 again.
			edellinenMäärä = numMäärä.Value;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes the tooltip, which was created inside that
			// container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imgKuva = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.imgMin = new System.Windows.Forms.PictureBox();
			this.imgMax = new System.Windows.Forms.PictureBox();
			this.numMäärä = new System.Windows.Forms.NumericUpDown();
			this.imgAlas = new System.Windows.Forms.PictureBox();
			this.imgYlös = new System.Windows.Forms.PictureBox();
			this.imgPoista = new System.Windows.Forms.PictureBox();
			this.chkValittu = new System.Windows.Forms.CheckBox();
			this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
			this.pnlVärimerkki = new System.Windows.Forms.Panel();
			this.imgNoSim = new System.Windows.Forms.PictureBox();
			this.ddlYksikkö = new WELVIZO.KuvaComboBox();
			((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMäärä)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgAlas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgYlös)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPoista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNoSim)).BeginInit();
			this.SuspendLayout();
			// 
			// imgKuva
			// 
			this.imgKuva.Location = new System.Drawing.Point(21, 5);
			this.imgKuva.Name = "imgKuva";
			this.imgKuva.Size = new System.Drawing.Size(30, 30);
			this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imgKuva.TabIndex = 31;
			this.imgKuva.TabStop = false;
			this.imgKuva.Click += new System.EventHandler(this.imgKuva_Click);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label1.Size = new System.Drawing.Size(465, 2);
			this.label1.TabIndex = 34;
			this.label1.Text = "label1";
			// 
			// imgMin
			// 
			this.imgMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgMin.Image = global::WELVIZO.Properties.Resources.down;
			this.imgMin.Location = new System.Drawing.Point(238, 15);
			this.imgMin.Name = "imgMin";
			this.imgMin.Size = new System.Drawing.Size(10, 10);
			this.imgMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgMin.TabIndex = 82;
			this.imgMin.TabStop = false;
			this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
			// 
			// imgMax
			// 
			this.imgMax.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgMax.Image = global::WELVIZO.Properties.Resources.up;
			this.imgMax.Location = new System.Drawing.Point(226, 15);
			this.imgMax.Name = "imgMax";
			this.imgMax.Size = new System.Drawing.Size(10, 10);
			this.imgMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgMax.TabIndex = 81;
			this.imgMax.TabStop = false;
			this.imgMax.Click += new System.EventHandler(this.imgMax_Click);
			// 
			// numMäärä
			// 
			this.numMäärä.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numMäärä.Location = new System.Drawing.Point(181, 10);
			this.numMäärä.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numMäärä.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numMäärä.Name = "numMäärä";
			this.numMäärä.Size = new System.Drawing.Size(41, 20);
			this.numMäärä.TabIndex = 80;
			this.numMäärä.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numMäärä.ValueChanged += new System.EventHandler(this.numMäärä_ValueChanged);
			// 
			// imgAlas
			// 
			this.imgAlas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.imgAlas.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgAlas.Image = global::WELVIZO.Properties.Resources.down;
			this.imgAlas.Location = new System.Drawing.Point(435, 15);
			this.imgAlas.Name = "imgAlas";
			this.imgAlas.Size = new System.Drawing.Size(10, 10);
			this.imgAlas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgAlas.TabIndex = 84;
			this.imgAlas.TabStop = false;
			this.vihjeteksti.SetToolTip(this.imgAlas, "K:globalButtonMoveDown");
			this.imgAlas.Click += new System.EventHandler(this.imgYlösAlas_Click);
			// 
			// imgYlös
			// 
			this.imgYlös.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.imgYlös.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgYlös.Image = global::WELVIZO.Properties.Resources.up;
			this.imgYlös.Location = new System.Drawing.Point(424, 15);
			this.imgYlös.Name = "imgYlös";
			this.imgYlös.Size = new System.Drawing.Size(10, 10);
			this.imgYlös.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.imgYlös.TabIndex = 83;
			this.imgYlös.TabStop = false;
			this.vihjeteksti.SetToolTip(this.imgYlös, "K:globalButtonMoveUp");
			this.imgYlös.Click += new System.EventHandler(this.imgYlösAlas_Click);
			// 
			// imgPoista
			// 
			this.imgPoista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.imgPoista.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgPoista.Image = global::WELVIZO.Properties.Resources.del;
			this.imgPoista.Location = new System.Drawing.Point(451, 15);
			this.imgPoista.Name = "imgPoista";
			this.imgPoista.Size = new System.Drawing.Size(10, 10);
			this.imgPoista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imgPoista.TabIndex = 85;
			this.imgPoista.TabStop = false;
			this.vihjeteksti.SetToolTip(this.imgPoista, "K:globalButtonDelete");
			this.imgPoista.Click += new System.EventHandler(this.imgPoista_Click);
			// 
			// chkValittu
			// 
			this.chkValittu.AutoSize = true;
			this.chkValittu.Checked = true;
			this.chkValittu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkValittu.Location = new System.Drawing.Point(6, 14);
			this.chkValittu.Name = "chkValittu";
			this.chkValittu.Size = new System.Drawing.Size(15, 14);
			this.chkValittu.TabIndex = 86;
			this.chkValittu.UseVisualStyleBackColor = true;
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
			// pnlVärimerkki
			// 
			this.pnlVärimerkki.BackColor = System.Drawing.Color.Red;
			this.pnlVärimerkki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlVärimerkki.Location = new System.Drawing.Point(41, 25);
			this.pnlVärimerkki.Name = "pnlVärimerkki";
			this.pnlVärimerkki.Size = new System.Drawing.Size(8, 8);
			this.pnlVärimerkki.TabIndex = 87;
			this.pnlVärimerkki.Visible = false;
			this.pnlVärimerkki.Click += new System.EventHandler(this.imgKuva_Click);
			// 
			// imgNoSim
			// 
			this.imgNoSim.Image = global::WELVIZO.Properties.Resources.warning;
			this.imgNoSim.Location = new System.Drawing.Point(270, 10);
			this.imgNoSim.Name = "imgNoSim";
			this.imgNoSim.Size = new System.Drawing.Size(20, 20);
			this.imgNoSim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imgNoSim.TabIndex = 88;
			this.imgNoSim.TabStop = false;
			this.vihjeteksti.SetToolTip(this.imgNoSim, "K:sim.NotSimulated");
			this.imgNoSim.Visible = false;
			// 
			// ddlYksikkö
			// 
			this.ddlYksikkö.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ddlYksikkö.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlYksikkö.FormattingEnabled = true;
			this.ddlYksikkö.ItemHeight = 20;
			this.ddlYksikkö.Location = new System.Drawing.Point(51, 7);
			this.ddlYksikkö.Name = "ddlYksikkö";
			this.ddlYksikkö.Size = new System.Drawing.Size(126, 26);
			this.ddlYksikkö.TabIndex = 33;
			this.ddlYksikkö.Tyyppi = WELVIZO.KuvaComboBox.ItemTyyppi.Yksikkö;
			this.ddlYksikkö.SelectedIndexChanged += new System.EventHandler(this.ddlYksikkö_SelectedIndexChanged);
			// 
			// ucHyökkäysaalto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.imgNoSim);
			this.Controls.Add(this.pnlVärimerkki);
			this.Controls.Add(this.chkValittu);
			this.Controls.Add(this.imgPoista);
			this.Controls.Add(this.imgAlas);
			this.Controls.Add(this.imgYlös);
			this.Controls.Add(this.imgMin);
			this.Controls.Add(this.imgMax);
			this.Controls.Add(this.numMäärä);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ddlYksikkö);
			this.Controls.Add(this.imgKuva);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ucHyökkäysaalto";
			this.Size = new System.Drawing.Size(465, 38);
			((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMäärä)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgAlas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgYlös)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgPoista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgNoSim)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
