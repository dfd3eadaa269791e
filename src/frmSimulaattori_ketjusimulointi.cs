/*
 * Runs a chain simulation: each chosen attacker fights the selected chain of camps in order, and
 * every result from one camp is carried into the next camp with its worst-case losses subtracted.
 * Results for the camp to be fought are kept in a dictionary keyed by camp id, together with the
 * step number they came from. When an attacker has reached the last camp, its finished chains are
 * shown as one panel each, with one row per camp and a summary row. At the end, all panels are
 * sorted by total points.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using static WELVIZO.Simulaatio;

namespace WELVIZO
{
	public partial class frmSimulaattori : Form
	{
		/// <summary>
		/// An empty pelaajakenraali means every attack marked for simulation in either list is run.
		/// Otherwise only the attack whose Tunniste equals it is run, and its selection state is
		/// not checked.
		/// </summary>
		public async Task KaynnistaKetjusimulaattori(string pelaajakenraali)
		{
			if (!TarkistaHyökkääjät(pelaajakenraali))
				return;

			if (ketjuleirit.Count < 2)
			{
				MessageBox.Show(Käännökset.Käännös("error.SelectAtleast2Camps"),
					Käännökset.Käännös("error.Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Resets the abort flag and locks the rest of the form while the simulation runs. The
			// same controls are restored at the end of the method.
			karttaSimKeskeytä = false;
			karttaSimfrm = null;
			pnlYläpalkki.Enabled = false;
			tabit.Enabled = false;
			btnKeskeytäSimulaatio.Visible = true;
			btnKeskeytäSimulaatio.BringToFront();
			lblSimaika.Text = "";
			lblSimaika.Visible = true;
			pbSimkartta.Visible = false;

			karttasimAloitus = DateTime.Now;
			timerSim.Enabled = true;

			// Sets the progress total to one step per camp per attacker. For example, 3 selected
			// attacks and 4 camps give a maximum of 12.
			int hmaara = 1;
			if (pelaajakenraali == "")
			{
				hmaara = 0;
				foreach (Control ctrl in lstHyökkäykset.Controls)
					if (ctrl is ucHyökkäys
						&& (ctrl as ucHyökkäys).OnValittuSimulointiin())
						hmaara += 1;

				foreach (Control ctrl in lstVakiohyökkäykset.Controls)
					if (ctrl is ucHyökkäys
						&& (ctrl as ucHyökkäys).OnValittuSimulointiin())
						hmaara += 1;
			}

			pbSimkartta.Value = 0;
			pbSimkartta.Maximum = hmaara * ketjuleirit.Count;
			pbSimkartta.Visible = true;

			OhjelmanEtenemispalkki.AsetaTila(OhjelmanEtenemispalkki.TaskbarStates.Indeterminate);
			OhjelmanEtenemispalkki.AsetaVaihe(1, pbSimkartta.Maximum);

			lstKetjutulokset.SuspendLayout();
			lstKetjutulokset.Controls.Clear(true);
			lstKetjutulokset.ResumeLayout();
			// Lets the cleared list and the progress bar repaint before the long awaited loop
			// begins.
			Application.DoEvents();

			for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
				PäivitäKetjuleiri(i);

			var ketjuleiriTulokset = new Dictionary<int, List<Simulaatiotulos>>();

			using (new WaitCursor(this))
			{
				var hyökkääjät = new List<ucHyökkäys>();

				foreach (var ctrl in instanssi.lstHyökkäykset.Controls)
					if (ctrl is ucHyökkäys)
					{
						var uc = ctrl as ucHyökkäys;
						hyökkääjät.Add(uc);
					}

				foreach (var ctrl in instanssi.lstVakiohyökkäykset.Controls)
					if (ctrl is ucHyökkäys)
					{
						var uc = ctrl as ucHyökkäys;
						hyökkääjät.Add(uc);
					}

				foreach (ucHyökkäys hyökkäys in hyökkääjät)
				{
					// Keeps an attack if it is selected and no single general was requested, or if
					// it is the requested general.
					if (!((hyökkäys.OnValittuSimulointiin()
						   && pelaajakenraali == "") || (pelaajakenraali != "" && pelaajakenraali == hyökkäys.Tunniste)))
						continue;

					var ketjunro = 0;
					var tulokset = new List<Simulaatiotulos>();

					var vakiohyökkääjä = hyökkäys.vakiohyökkääjä;
					for (var i = 0; i < ketjuleirit.Count; i++)
					{
						var leiri = aktiivinenKartta.leirit.Find(l => l.tunniste == ketjuleirit[i]);

						// The abort flag is checked before each camp. Once it is set, each later
						// attacker also breaks at its first camp, so it adds no panels.
						if (karttaSimKeskeytä)
							break;

						imgSimKarttamerkki.Location = simKarttaKuvakkeet[leiri.uiNro].Location;
						imgSimKarttamerkki.Visible = true;
						pnlSimKenraalipalkki.Visible = true;
						pnlSimKenraalipalkki.Location = imgSimKarttamerkki.Location;
						pnlSimKenraalipalkki.Left += 10;
						Application.DoEvents();

						lstSimKarttaHyökkäysaallot.Controls.Clear(true);
						lstSimKarttaPuolustajat.Controls.Clear(true);

						// Defender counts come from the chain camp control named "KJL" plus the
						// camp id, not from the map data.
						var ketjUI = lstKetjuleirit.Controls.Find("KJL" + leiri.tunniste.ToString(), false);
						var ketju = ketjUI[0] as ucKetjuleiri;

						foreach (var plus in leiri.joukot)
						{
							var uc = new ucYksikkö(plus.Key, false, false);
							uc.AsetaMaxMäärä(1000);
							uc.Määrä = ketju.YksikönMäärä(plus.Key);
							lstSimKarttaPuolustajat.Controls.Add(uc);
						}

						// The first camp is simulated from scratch. Its results are tagged with
						// step 1 and stored under the id of the second camp, which is where the
						// next iteration (i = 1) looks for entries with ketjunro == 1.
						if (i == 0)
						{
							karttaSimfrm = new frmEtsiParasHyökkääjä(true);
							karttaSimfrm.yksittäinenkenraali = hyökkäys.Tunniste;
							karttaSimfrm.vainSimulaatio = true;
							karttaSimfrm.ketjutussimulaatio = true;
							karttaSimfrm.äläRajaaKaikkiaTuloksia = true;
							karttaSimfrm.karttasimuloinKenraalikuva = imgSimKenraali;
							karttaSimfrm.karttasimuloinKenraaliVärimerkki = pnlKarttaSimVärimerkki;
							karttaSimfrm.simpalkki = pbSimKenraalipalkki;
							karttaSimfrm.karttasimulointitapa = "S";
							karttaSimfrm.simulointeja = numSimulointeja.Value.ToInt();
							karttaSimfrm.steppejä = numSteps.Value.ToInt();
							await karttaSimfrm.EtsiParasHyökkääjä();
							var sims = karttaSimfrm.karttaSimtulokset;
							karttaSimfrm = null;

							foreach (Simulaatiotulos tulos in sims)
							{
								tulos.ketjunro = 1;
								tulos.ketjuleiritunniste = leiri.tunniste;
							}

							ketjuleiriTulokset[ketjuleirit[1]] = (from t in sims select t).ToList();
						}
						else
						{
							List<Simulaatiotulos> aiemmat = new List<Simulaatiotulos>();
							// At step i, results carried here from the previous camp have ketjunro
							// == i, because step i-1 tags its results with i.
							if (ketjuleiriTulokset.ContainsKey(leiri.tunniste))
								aiemmat = ketjuleiriTulokset[leiri.tunniste].FindAll(t => t.ketjunro == i);

							// ketjunro counts the camps that received surviving results. It is
							// used later for the "defeated in camp" message; for example, a break
							// at i = 2 after one success reports camp 2.
							if (aiemmat.Count > 0)
								ketjunro += 1;
							else if (aiemmat.Count == 0)
							{
								// No attack survived to reach this camp, so the remaining camps
								// are credited at once. For example, with 4 camps and a break at i
								// = 2, the bar advances by 2. The PerformStep at the end of the
								// loop is skipped by the break.
								pbSimkartta.Value += (ketjuleirit.Count - i);
								OhjelmanEtenemispalkki.AsetaVaihe(pbSimkartta.Value, pbSimkartta.Maximum);
								Application.DoEvents();
								break;
							}

							pbSimKenraalipalkki.Value = 1;
							pbSimKenraalipalkki.Maximum = aiemmat.Count;
							int numero = 0;

							foreach (var edellinen in aiemmat)
							{
								// The counter is shown before it is incremented, so 3 entries
								// display 0/3 0%, 1/3 33% and 2/3 67%.
								simaikalisätieto = $" ({numero}/{aiemmat.Count}, {Math.Round((double)numero / (double)aiemmat.Count * 100, digits:0)}%)";
								numero += 1;

								if (karttaSimKeskeytä)
									break;

								// Entries whose model attacker has fewer than two troop entries
								// are skipped. This skip also leaves out the progress step for
								// that entry.
								if (edellinen.simulaatio.mallihyökkääjä.joukot.Count < 2)
									continue;

								karttaSimfrm = new frmEtsiParasHyökkääjä(true);
								karttaSimfrm.yksittäinenkenraali = hyökkäys.Tunniste;
								karttaSimfrm.disabloiUIkontrollit = true;
								karttaSimfrm.vainSimulaatio = true;
								karttaSimfrm.ketjutussimulaatio = true;
								karttaSimfrm.äläRajaaKaikkiaTuloksia = true;
								karttaSimfrm.muuhyökkäys = true;
								karttaSimfrm.muuhyökkäysTarkistaMenetykset = true;
								karttaSimfrm.muuhyökkäyskenraali = hyökkäys.Tunniste;
								karttaSimfrm.muuhyökkäysJoukot = new Dictionary<string, int>();

								// Builds the troops for the next camp. Each non-general unit count
								// is reduced by the maximum loss for that unit from the previous
								// result. With the first-aid box checked, those losses are
								// adjusted first.
								foreach (Joukko j in edellinen.simulaatio.mallihyökkääjä.joukot)
								{
									if (j.onKenraali)
										continue;

									var menetykset = edellinen.hyökkäysmenetykset;
									if (chkKetjuEnsiapu.Checked)
										menetykset = Apukomennot.LaskeMenetyksetEnsiavulla(hyökkäys.pelaajakenraali, menetykset);

									if (menetykset.ContainsKey(j.yksikkö.tunniste))
										karttaSimfrm.muuhyökkäysJoukot[j.yksikkö.tunniste] = j.määrä - menetykset[j.yksikkö.tunniste].max;
									else
										karttaSimfrm.muuhyökkäysJoukot[j.yksikkö.tunniste] = j.määrä;
								}

								// A simulation runs only if no unit was reduced to exactly zero.
								// For example, 10 units with a maximum loss of 10 drop this
								// branch.
								if (karttaSimfrm.muuhyökkäysJoukot.Count(j => j.Value == 0) == 0)
								{
									karttaSimfrm.karttasimuloinKenraalikuva = imgSimKenraali;
									karttaSimfrm.karttasimuloinKenraaliVärimerkki = pnlKarttaSimVärimerkki;
									karttaSimfrm.simpalkki = null;
									karttaSimfrm.karttasimulointitapa = "S";
									karttaSimfrm.simulointeja = numSimulointeja.Value.ToInt();
									karttaSimfrm.steppejä = numSteps.Value.ToInt();
									await karttaSimfrm.EtsiParasHyökkääjä();
									var sims = karttaSimfrm.karttaSimtulokset;
									karttaSimfrm = null;

									foreach (Simulaatiotulos tulos in sims)
									{
										// Links each new result back to the result it continued
										// from. This builds a list that runs from the last camp
										// back to the first.
										tulos.ketjutulos = edellinen;
										tulos.ketjunro = i + 1;
										tulos.ketjuleiritunniste = leiri.tunniste;
									}

									// Results from the last camp are final. All other results are
									// queued under the id of the next camp.
									if (i + 1 < ketjuleirit.Count)
									{
										if (!ketjuleiriTulokset.ContainsKey(ketjuleirit[i + 1]))
											ketjuleiriTulokset[ketjuleirit[i + 1]] = new List<Simulaatiotulos>();

										ketjuleiriTulokset[ketjuleirit[i + 1]].AddRange(sims);
									}
									else
										tulokset.AddRange(sims);
								}

								pbSimKenraalipalkki.PerformStep();
								Application.DoEvents();
							}

							simaikalisätieto = "";
						}

						pbSimkartta.PerformStep();
						OhjelmanEtenemispalkki.AsetaVaihe(pbSimkartta.Value, pbSimkartta.Maximum);
						Application.DoEvents();
					}

					lstKetjutulokset.SuspendLayout();
					var yksikkösarakeLeveys = 0;

					// When no chain finished and the run was not aborted, a single failure panel
					// is added. Its Tag of int.MaxValue makes the final sort place it after every
					// scored panel.
					if (tulokset.Count == 0 && !karttaSimKeskeytä)
					{
						var pnl = new Panel();
						pnl.Margin = pnl.Padding = new Padding(0);
						pnl.AutoSize = true;
						pnl.Dock = DockStyle.Top;
						pnl.Tag = int.MaxValue;
						lstKetjutulokset.Controls.Add(pnl);

						var uc = new ucSimulaatiotulos(hyökkäys.pelaajakenraali, null, true);
						uc.Dock = DockStyle.Top;
						uc.EiVoittoa(Käännökset.Käännös("tabsimchain.DefeatedInCamp") + " " + (ketjunro + 1));
						pnl.Controls.Add(uc);
					}
					else
					{
						// Only the best chains are shown, ordered by chain points and then by
						// chain troop count. The number shown is limited by the
						// simtulosKenraaliTopLkm setting.
						foreach (var tulos in tulokset.OrderBy(st => st.Ketjupisteet)
									.ThenBy(st => st.Ketjujoukkoja)
									.Take(Asetustiedosto.asetukset.simtulosKenraaliTopLkm))
						{
							var pnl = new Panel();
							pnl.AutoSize = true;
							pnl.Margin = pnl.Padding = new Padding(0);
							pnl.Dock = DockStyle.Top;
							lstKetjutulokset.Controls.Add(pnl);

							var rivinro = 0;
							decimal pisteet = 0;
							var aika = 0;
							var am = Apukomennot.BarracksMuotoilutapa.Normal;
							decimal yht = 0;
							var varillinen = 0;
							var yhdistetytMenetykset = new Dictionary<string, MinMax>();
							var tulos2 = tulos;
							var eka = true;
							// Walks the chain from the final camp back to camp 1. Only the camp 1
							// row is given the general and the first-camp flag.
							while (tulos2 != null)
							{
								var varilliset = false;
								yht += tulos2.Pisteet;
								var rivi = new ucSimulaatiotulos(tulos2.ketjunro == 1 ? hyökkäys.pelaajakenraali : null, tulos2, tulos2.ketjunro == 1);
								rivi.tableLayoutPanel1.ColumnStyles[0].Width = 45;
								rivi.lblKetjunro.Visible = true;
								rivi.lblKetjunro.Text = tulos2.ketjunro + ".";
								rivi.Dock = DockStyle.Top;
								// Alternates row colours using the number of rows already in this
								// panel.
								rivi.BackColor = (pnl.Controls.Count % 2 == 0 ? Color.White : BackColor);

								foreach (Joukko j in tulos2.simulaatio.mallihyökkääjä.joukot)
									if (j.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
										rivi.LisääYksikkö(j.yksikkö.tunniste, j.määrä.ToString());

								// Passes the running width into each row so that one shared unit
								// column width is collected across all rows.
								yksikkösarakeLeveys = rivi.HaeYksikkosarakekoko(yksikkösarakeLeveys);

								// With first aid checked, the adjusted losses are written back
								// into the result object itself, not into a copy.
								if (chkKetjuEnsiapu.Checked)
									tulos2.hyökkäysmenetykset = Apukomennot.LaskeMenetyksetEnsiavulla(hyökkäys.pelaajakenraali, tulos2.hyökkäysmenetykset);

								var barracksaika = 0;
								// Only non-empty losses count. varillinen counts the rows with at
								// least one loss, and yhdistetytMenetykset sums min and max per
								// unit across the whole chain.
								foreach (var ero in tulos2.hyökkäysmenetykset)
									if (!ero.Value.OnTyhjä())
									{
										if (!varilliset)
											varillinen += 1;

										varilliset = true;

										if (!yhdistetytMenetykset.ContainsKey(ero.Key))
											yhdistetytMenetykset[ero.Key] = new MinMax(0, 0);

										yhdistetytMenetykset[ero.Key].min += ero.Value.min;
										yhdistetytMenetykset[ero.Key].max += ero.Value.max;

										rivi.LisääMenetys(ero.Key, ero.Value.ToString(), ero.Value);
										// Barracks time for a unit is its per-unit barracks time
										// multiplied by the average loss.
										barracksaika += Varasto.Yksiköt[ero.Key].barracksAika * ero.Value.Keskiarvo;
									}

								aika += barracksaika;
								pisteet += tulos2.Pisteet;
								// am ends up holding the format of the last row visited, which is
								// the camp 1 result.
								am = tulos2.BarracksMuotoilutapa;

								rivi.Ketjuhyökkäys(eka);
								rivi.TarkistaMenetykset();
								rivi.AsetaAika(tulos2.BarracksMuotoilutapa, barracksaika);
								rivi.AsetaPisteet(tulos2.Pisteet, hyökkäys.pelaajakenraali);
								pnl.Controls.Add(rivi);

								tulos2 = tulos2.ketjutulos;

								eka = false;
							}

							// Summary row for the whole chain, holding the combined losses, total
							// barracks time and total points.
							var rivi2 = new ucSimulaatiotulos(null, null, false);
							rivi2.Dock = DockStyle.Bottom;
							rivi2.Ketjuhyökkäys(false);
							rivi2.lblVäli.Dock = DockStyle.Bottom;
							rivi2.lblVäli.Visible = true;
							rivi2.BackColor = Color.LightYellow;
							rivi2.tableLayoutPanel1.ColumnStyles[0].Width = 43;
							rivi2.lblKetjunro.Visible = false;

							if (varillinen > 0)
								foreach (var ero in yhdistetytMenetykset)
									rivi2.LisääMenetys(ero.Key, ero.Value.ToString(), ero.Value);

							rivi2.TarkistaMenetykset();
							rivi2.AsetaAika(am, aika);
							rivi2.AsetaPisteet(pisteet, hyökkäys.pelaajakenraali);
							pnl.Controls.Add(rivi2);

							// Stores the chain's point sum as the sort key used after all
							// attackers are done.
							pnl.Tag = yht;
						}
					}

					// Applies the shared column width to rows in every panel in the list,
					// including panels from earlier attackers. Every child of the list is cast to
					// Panel.
					if (yksikkösarakeLeveys > 0)
						foreach (Panel pnl in lstKetjutulokset.Controls)
							foreach (Control ctrl in pnl.Controls)
								if (ctrl is ucSimulaatiotulos)
									(ctrl as ucSimulaatiotulos).AsetaYksikkosarakekoko(yksikkösarakeLeveys);

					lstKetjutulokset.ResumeLayout();
					Application.DoEvents();

					// Intermediate chain results are dropped once each attacker is done, so the
					// next attacker's chains start from its own first camp only.
					ketjuleiriTulokset.Clear();
				}
			}

			lstKetjutulokset.SuspendLayout();
			// Reorders the panels by Tag in ascending order, so the lowest point total gets child
			// index 0.
			var k = lstKetjutulokset.Controls.OfType<Panel>().OrderBy(p => (p.Tag).ToDecimal());

			var num = 0;
			foreach (var kl in k)
			{
				lstKetjutulokset.Controls.SetChildIndex(kl, num);
				num += 1;
			}

			lstKetjutulokset.ResumeLayout();

			OhjelmanEtenemispalkki.AsetaTila(OhjelmanEtenemispalkki.TaskbarStates.Normal);
			OhjelmanEtenemispalkki.AsetaVaihe(0, 0);

			timerSim.Enabled = false;
			lblSimaika.Visible = false;
			simaikalisätieto = "";
			simaikalisätietoOhitus = "";

			karttaSimfrm = null;
			pnlYläpalkki.Enabled = true;
			tabit.Enabled = true;
			btnKeskeytäSimulaatio.Visible = false;
			pnlSimKenraalipalkki.Visible = false;
			pbSimkartta.Visible = false;
			imgSimKarttamerkki.Visible = false;
			// Stops the timer, unlocks the form and hides the simulation markers. It then signals
			// completion on the taskbar.
			VilkutaTaskbaria();
		}
	}
}
