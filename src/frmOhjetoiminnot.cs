/*
 * Applies bulk changes to the camp markings of the simulator's active guide: names, types, sectors
 * and stored attacks. The constructor translates the form and fills the type list. Load fills the
 * three copy dropdowns from the other stored guides and sets every group to do nothing. OK then
 * applies each group in a fixed order to frmSimulaattori.instanssi.aktiivinenOhje, recolours the
 * camps, refreshes the simulator and saves the guide. Choosing or clicking any dropdown checks the
 * radio button that goes with it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO {
	public partial class frmOhjetoiminnot : Form {
		/// <summary>
		/// When true, OK applies the settings without asking for confirmation first.
		/// </summary>
		public bool autoasetus = false;
		/// <summary>
		/// When true, Load preselects default names (if that option is enabled) and the
		/// selected-type option set to Hyökkää.
		/// </summary>
		public bool uusi = false;
		/// <summary>
		/// With the selected-type option, restricts the change to markings typed Määrittelemättä,
		/// which all become Hyökkää whatever the dropdown shows.
		/// </summary>
		public bool asetaVainMäärittämättömätHyökättäväksi = false;

		public frmOhjetoiminnot() {
			InitializeComponent();
			Käännökset.KäännäLomake(this);

			rbLeirinimetAutoNro.Text += " (1.1, 1.2, 2.1, 2.2...)";
			rbLeirinimetAuto.Text += " (1A, 1B, 2A, 2B...)";

			// OK casts SelectedIndex straight to Leirimerkintä.Tyyppi, so these copied items must
			// stay in the enum's order.
			ddlLeirityypit.Items.AddRange(frmSimulaattori.instanssi.ddlLeirityyppi.Items.Cast<object>().ToArray());
			ddlLeirityypit.SelectedIndex = (int)Leirimerkintä.Tyyppi.Hyökkää;
		}

		private void frmOhjetoiminnot_Load(object sender, EventArgs e) {
			Text += ": " + frmSimulaattori.instanssi.aktiivinenOhje.nimi;

			// Only the map's first camp is checked: it decides whether default names and numbered
			// names are offered.
			rbLeirinimetOletus.Enabled = !String.IsNullOrEmpty(frmSimulaattori.instanssi.aktiivinenKartta.leirit[0].oletusnimi);

			rbLeirinimetAutoNro.Enabled = frmSimulaattori.instanssi.aktiivinenKartta.leirit[0].sektori > 0;

			// Maps each guide's identifier to its name, leaving out the active guide so it can't
			// be copied onto itself.
			var mallinimet = new System.Collections.Generic.Dictionary<string, string>();
			foreach (var mo in Varasto.Ohjeet) {
				if (mo.Key == frmSimulaattori.instanssi.aktiivinenOhje.tunniste) {
					continue;
				}
				mallinimet[mo.Key] = mo.Value.nimi;
			}

			// With no other guide stored, every copy option and its dropdown is disabled.
			if (mallinimet.Count > 0) {
				ddlMallinimet.DataSource = new BindingSource(mallinimet, null);
				ddlMallityypit.DataSource = new BindingSource(mallinimet, null);
				ddlMallisektorit.DataSource = new BindingSource(mallinimet, null);
			} else {
				rbLeirinimetKopioi.Enabled = false;
				rbLeirityyppiKopioi.Enabled = false;
				rbSektoritKopioi.Enabled = false;

				ddlMallinimet.Enabled = false;
				ddlMallityypit.Enabled = false;
				ddlMallisektorit.Enabled = false;
			}

			// Resets all three groups after binding, which may have checked copy options through
			// the dropdown handlers.
			rbLeirinimetOhita.Checked = true;
			rbLeirityypitOhita.Checked = true;
			rbSektoritOhita.Checked = true;

			if (uusi) {
				if (rbLeirinimetOletus.Enabled) {
					rbLeirinimetOletus.Checked = true;
				}
				rbLeirityyppiValittu.Checked = true;
				ddlLeirityypit.SelectedIndex = (int)Leirimerkintä.Tyyppi.Hyökkää;
			}
		}

		public void btnOK_Click(object sender, EventArgs e) {
			// Declining keeps the dialog open: it closes only on the OK set at the end (under Mono a
			// button's own DialogResult would close it before this question).
			if (!autoasetus && MessageBox.Show(Käännökset.Käännös("warning.UseDefinedSettings"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
				this.DialogResult = DialogResult.None;
				return;
			}

			if (frmSimulaattori.instanssi.leiriValittu) {
				frmSimulaattori.instanssi.imgLeiri_Click(frmSimulaattori.instanssi.imgKarttamerkki, null);
			}

			// Each camp of the active map is looked up in the markings by its identifier; copying
			// takes the other guide's marking with the same key, or "" if it has none.
			if (rbLeirinimetTyhjennä.Checked || rbLeirinimetOletus.Checked || rbLeirinimetKopioi.Checked) {
				foreach (var ke in frmSimulaattori.instanssi.aktiivinenKartta.leirit) {
					if (rbLeirinimetTyhjennä.Checked) {
						frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].tunniste = "";
					} else if (rbLeirinimetOletus.Checked) {
						frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].tunniste = ke.apunimi + ke.oletusnimi;
					} else if (rbLeirinimetKopioi.Checked) {
						var mallinnimi = Varasto.Ohjeet[ddlMallinimet.SelectedValue.ToString()].leirimerkinnät.FirstOrDefault(ml => ml.Key == ke.tunniste);
						frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].tunniste = mallinnimi.Value != null ? mallinnimi.Value.tunniste : "";
					}
				}
			}

			if (rbLeirinimetAuto.Checked) {
				string salainen = "abcdefghijklmnopqrstuvwxyz".ToUpper();
				// One more than the highest marking sector, so the loop visits sectors 0 up to the
				// highest.
				int maxSektori = frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät.Values.Max(l => l.sektori) + 1;
				for (int sektori = 0; sektori < maxSektori; sektori++) {
					if (maxSektori == 1) {
						sektori++;
					}
					int j = 0;
					foreach (var lm in frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät.Values.ToList().FindAll(l => l.sektori == sektori)) {
						Karttaleiri ka = frmSimulaattori.instanssi.aktiivinenKartta.leirit.Find(l => l.tunniste == lm.leiritunniste);

						string nimi = "";
						if (maxSektori == 1) {
							nimi = j.ToString() + "A";
						} else {
							nimi = lm.sektori.ToString();
							// The letter is repeated (j / 26) + 1 times: in sector 2, j = 0 gives
							// "2A", j = 25 gives "2Z", j = 27 gives "2BB".
							int jako = (j / salainen.Length) + 1;
							for (int jako2 = 0; jako2 < jako; jako2++) {
								nimi += salainen[j - (j / salainen.Length) * salainen.Length];
							}
						}
						j++;
						lm.tunniste = ka.apunimi + nimi;
					}
				}
			}

			// Numbers markings per sector from 1, so the second marking in sector 2 becomes
			// apunimi + "2.2".
			if (rbLeirinimetAutoNro.Checked) {
				int maxSektori = frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät.Values.Max(l => l.sektori) + 1;
				for (int sektori = 0; sektori <= maxSektori; sektori++) {
					if (maxSektori == 1) {
						sektori++;
					}
					int j = 1;
					foreach (var lm in frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät.Values.ToList().FindAll(l => l.sektori == sektori)) {
						Karttaleiri ka = frmSimulaattori.instanssi.aktiivinenKartta.leirit.Find(l => l.tunniste == lm.leiritunniste);
						lm.tunniste = ka.apunimi + (sektori).ToString() + "." + j.ToString();
						j++;
					}
				}
			}

			if (rbLeirityyppiValittu.Checked || rbLeirityyppiKopioi.Checked) {
				foreach (var ke in frmSimulaattori.instanssi.aktiivinenKartta.leirit) {
					if (rbLeirityyppiValittu.Checked) {
						if (asetaVainMäärittämättömätHyökättäväksi && frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].tyyppi == Leirimerkintä.Tyyppi.Määrittelemättä) {
							frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
						} else if (!asetaVainMäärittämättömätHyökättäväksi) {
							// Applies the dropdown's index as the type to every marking.
							frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].tyyppi = (Leirimerkintä.Tyyppi)ddlLeirityypit.SelectedIndex;
						}
					} else if (rbLeirityyppiKopioi.Checked) {
						var mallityyppi = Varasto.Ohjeet[ddlMallityypit.SelectedValue.ToString()].leirimerkinnät.FirstOrDefault(ml => ml.Key == ke.tunniste);
						// A marking missing from the other guide gets type 0.
						frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].tyyppi = (Leirimerkintä.Tyyppi)(mallityyppi.Value != null ? mallityyppi.Value.tyyppi : 0);
					}
				}
			}

			// Reset takes each camp's sector from the map; copying uses the other guide's sector,
			// or 1 when its marking is missing.
			if (rbSektoritResetoi.Checked || rbSektoritKopioi.Checked) {
				foreach (var ke in frmSimulaattori.instanssi.aktiivinenKartta.leirit) {
					if (rbSektoritResetoi.Checked) {
						frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].sektori = ke.sektori;
					} else if (rbSektoritKopioi.Checked) {
						var mallityyppi = Varasto.Ohjeet[ddlMallisektorit.SelectedValue.ToString()].leirimerkinnät.FirstOrDefault(ml => ml.Key == ke.tunniste);
						frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät[ke.tunniste].sektori = mallityyppi.Value != null ? mallityyppi.Value.sektori : 1;
					}
				}
			}

			if (chkHyökkäyksetTyhjennäLeirit.Checked || chkHyökkäyksetTyhjennäParhaat.Checked) {
				foreach (var lm in frmSimulaattori.instanssi.aktiivinenOhje.leirimerkinnät.Values) {
					if (chkHyökkäyksetTyhjennäLeirit.Checked) {
						// Each marking gets a new empty wave list and loses its main attack.
						lm.hyökkäysaallot = new System.Collections.Generic.List<Hyökkäysaalto>();
						lm.päähyökkäys = null;
					}
				}
				// The best-attack lists are cleared once for the whole guide, apart from the
				// per-marking loop.
				if (chkHyökkäyksetTyhjennäParhaat.Checked) {
					frmSimulaattori.instanssi.aktiivinenOhje.parhaatHyökkäykset.Clear();
					frmSimulaattori.instanssi.aktiivinenOhje.parhaatHyökkäyksetMMA.Clear();
				}
			}

			// Recolouring, the info refresh, the tab handler and saving run only after every
			// change is applied, so they see the final state.
			for (int i = 0; i < frmSimulaattori.instanssi.aktiivinenKartta.leirit.Count; i++) {
				frmSimulaattori.instanssi.VäritäLeiri(i);
			}

			frmSimulaattori.instanssi.PäivitäKarttainfo("");
			frmSimulaattori.instanssi.tabit_SelectedIndexChanged(null, null);
			frmSimulaattori.instanssi.TallennaOhje();
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Wired to both SelectedIndexChanged and Click, so even reselecting the same guide checks
		/// the copy option.
		/// </summary>
		private void ddlMallinimet_SelectedIndexChanged(object sender, EventArgs e) {
			rbLeirinimetKopioi.Checked = true;
		}

		private void ddlMallityypit_SelectedIndexChanged(object sender, EventArgs e) {
			rbLeirityyppiKopioi.Checked = true;
		}

		private void ddlMallisektorit_SelectedIndexChanged(object sender, EventArgs e) {
			rbSektoritKopioi.Checked = true;
		}

		private void ddlLeirityypit_SelectedIndexChanged(object sender, EventArgs e) {
			rbLeirityyppiValittu.Checked = true;
		}
	}
}
