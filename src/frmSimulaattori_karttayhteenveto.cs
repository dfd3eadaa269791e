/*
 * Builds the map summary as one HTML page from the active map (aktiivinenKartta) and the active
 * guide (aktiivinenOhje): the header and notes, the required or suggested troops and generals, the
 * route's loss, buff and recovery totals, a table with one block per named camp, and the XP and
 * star-coin totals. A first pass over the guide's camp markings fills dictionaries of per-unit
 * losses, recoveries, general counts and main-attack barracks times, and the later sections render
 * from them. While rendering the table it also refills the form's per-camp statistics
 * (leiritilastot) and their six MinMax ranges. Semicolon-ended flags in asetukset choose the
 * sections and the export styling. Placeholder tokens (##XPSTATS##, ##RIVIVÄRI##, ##EDRIVI##) are
 * written before their content is known and replaced later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO {
	public partial class frmSimulaattori:Form {
		/// <summary>
		/// Flags in asetukset are found with Contains, so their order is free and repeating one
		/// changes nothing. An empty string means interactive use: the page is then also written
		/// into webKarttainfo. Any non-empty string, even one without EXPORT;, only returns the
		/// page. "EXPORT;" switches on export styling, in which colours and the free text come from
		/// the export form's panels and fields.
		/// </summary>
		public string PäivitäKarttainfo( string asetukset = "" ) {
			// Returns before the statistics are reset, so while the simulator is not started or is
			// in playthrough mode the form keeps the last computed ranges and per-camp values.
			if ( !this.käynnistetty || this.läpipeluutila ) {
				return "";
			}

			// All six ranges and the per-camp dictionary are cleared before the guide check, so
			// with no active guide the form sees empty statistics instead of values left from an
			// earlier map.
			leiritilastotMinMaxXP = new MinMax();
			leiritilastotMinMaxBarracks = new MinMax();
			leiritilastotMinMaxEff = new MinMax();
			leiritilastotMinMaxBarracksWave = new MinMax();
			leiritilastotMinMaxPisteet = new MinMax();
			leiritilastotMinMaxPisteetWave = new MinMax();
			leiritilastot.Clear();
			if ( aktiivinenOhje == null ) {
				return "";
			}

			// Most later sections branch on this one flag: export drops click handlers, tooltips,
			// barracks times inside rows and efficiency values, and takes its colours from
			// frmKuvaExport.
			bool export = asetukset.Contains( "EXPORT;" );

			string erikoisvärikenraali = "";
			string erikoisvärivalinta = "";
			// karttainfoyksikko is a one-shot highlight request: its first character selects the
			// kind of match and the rest is the id to match. It is cleared here, so the next
			// interactive refresh draws without the highlight. During export it is left untouched,
			// so the request survives to the next interactive refresh. The kind letters read later
			// are W (wave general), M (main-attack general), Y (unit in a wave or in the main
			// army) and L (unit in a wave or in the main attack's losses).
			if ( karttainfoyksikko != "" && !export ) {
				erikoisvärikenraali = karttainfoyksikko.Substring( 0, 1 );
				erikoisvärivalinta = karttainfoyksikko.Substring( 1 );

				karttainfoyksikko = "";
			}

			bool kehatTietoa = false;
			double yhteisxp = 0, ohitettujenXP = 0;
			double yhteisstarcoin = 0, yhteisstarcoinPrem = 0;
			double nonPremXP = 0;
			double nonPremFriendXP = 0;

			double pelaajaXP = 0;

			double pelaajaSkillXP = 0;
			double scoutXP = 0;
			// Saves the current scroll offset of the page's HTML element before the document is
			// replaced. It stays 0 when no document or no HTML element is loaded.
			karttayhteenvetoSijainti = 0;
			if ( webKarttainfo.Document != null && webKarttainfo.Document.GetElementsByTagName( "HTML" ).Count > 0 ) {
				karttayhteenvetoSijainti = webKarttainfo.Document.GetElementsByTagName( "HTML" )[0].ScrollTop;
			}

			// infovärivoitto colours wins and recovered units, infovärivoittotapa colours losses
			// and "unable to win". Export replaces both with the colours of two export-form
			// panels.
			string infovärivoitto = "green";
			string infovärivoittotapa = "darkred";
			if ( export ) {
				infovärivoitto = System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioTeksti2.BackColor );
				infovärivoittotapa = System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioTeksti3.BackColor );
			}

			// paluuarvo collects the body. oheistoiminnot collects CSS rules that end up in the
			// head style block. kokokarttakuvaLisätty makes sure the single full-map image of a
			// 1KUVA; export is added only once.
			string paluuarvo = "";
			string oheistoiminnot = "";
			bool kokokarttakuvaLisätty = false;

			//Karttainfo-tiedot
			if ( asetukset.Contains( "KARTTANIMI;" ) ) { 
				// Header: the map's image and name, then the selected player when the player list
				// is past its first entry.
				paluuarvo += "<h3 style='margin-top: 4px; margin-left: -4px; margin-bottom: 2px'>" + Apukomennot.HaeHTMLKuva( false, "adv_" + aktiivinenKartta.tunniste + ".png", aktiivinenKartta.nimi, "" );
				paluuarvo += aktiivinenKartta.nimi;
				if ( ddlPlayer.SelectedIndex > 0 ) {
					paluuarvo += ", " + Käännökset.Käännös( "attackinfo.Player" ) + " " + ddlPlayer.SelectedItem.ToString();
				}
				// The guide's name is added in parentheses only when OHJENIMI; is given as well as
				// KARTTANIMI;, and it is HTML-encoded before it is inserted.
				paluuarvo += ( asetukset.Contains( "OHJENIMI;" ) ? " (" + System.Net.WebUtility.HtmlEncode( aktiivinenOhje.nimi ) + ")" : "" ) + "</h3>";
				paluuarvo += "<div style='margin-bottom:15px'></div>";
			}
			// The export form's free text is added after trimming, with each line break turned
			// into a br tag.
			if ( export && frmKuvaExport.instanssi.edtTeksti.Text.Trim() != "" ) {
				paluuarvo += frmKuvaExport.instanssi.edtTeksti.Text.Trim().Replace( "\n", "<br>" );
				paluuarvo += "<div style='margin-bottom:15px'></div>";
			}
			if ( aktiivinenOhje.lisätiedot != "" ) {
				// The notes are HTML-encoded before line breaks become br tags. In the other order
				// the inserted tags would be encoded too and would show as text.
				paluuarvo += "<h5>" + Käännökset.Käännös( "mapsummary.MapNotes" ).ToUpper() + "</h5>" + ( System.Net.WebUtility.HtmlEncode( aktiivinenOhje.lisätiedot ).Replace( "\n", "<br>" ) );
				paluuarvo += "<div style='margin-bottom:15px'></div>";
			}

			//Vaaditut kenraalit
			string vaaditutKenraalitHTML = "";
			// Only generals with a positive required count are shown. Each icon links back to the
			// host through window.external.JSYksikko with kind 1 and the general's id. In export
			// the count text passed to HaeKenraalinHTMLKuva is prefixed with "!EMA".
			foreach ( KeyValuePair<string, int> kvp in aktiivinenOhje.vaaditutKenraalit ) {
				if ( kvp.Value > 0 ) {
					vaaditutKenraalitHTML += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(1, &#39;" + kvp.Key + "&#39;);'>" + Apukomennot.HaeKenraalinHTMLKuva( Varasto.Pelaajakenraalit[kvp.Key], ( export ? "!EMA" : "" ) + kvp.Value.ToString(), false ) + "</a> ";
				}
			}
			// The heading and the clearing spacer are added only when at least one general was
			// listed.
			if ( vaaditutKenraalitHTML != "" ) {
				paluuarvo += "<h5>" + Käännökset.Käännös( "mapsummary.RequiredGenerals" ).ToUpper() + "</h5>" + vaaditutKenraalitHTML;
				paluuarvo += "<div style='clear:both; margin-bottom:5px'></div>";
			}

			//Vaaditut perusjoukot
			string vaaditutJoukotHTML = "";
			// Same as the generals above, but for troops, linking with kind 5 and passing the unit
			// id with its count.
			foreach ( KeyValuePair<string, int> kvp in aktiivinenOhje.vaaditutJoukot ) {
				if ( kvp.Value > 0 ) {
					vaaditutJoukotHTML += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(5, &#39;" + kvp.Key + "&#39;);'>" + Apukomennot.HaeYksikönHTMLKuva( true, kvp.Key, kvp.Value.ToString() ) + "</a> ";
				}
			}
			if ( vaaditutJoukotHTML != "" ) {
				paluuarvo += "<h5>" + Käännökset.Käännös( "mapsummary.RequiredTroops" ).ToUpper() + "</h5>" + vaaditutJoukotHTML;
			}

			// Accumulators filled by the first pass. leirienkenraalit counts waves per general and
			// leirienhyökkäyskenraalit counts main attacks per general. leirienhyökkäysperusjoukot
			// keeps, per unit, the largest amount in any one main army. leirienmenetyksetreitti
			// sums losses per unit over the whole route and also counts buff uses.
			// leirienpalautuksetreitti sums the amounts saved by first aid.
			Dictionary<string, int> leirienkenraalit = new Dictionary<string, int>();
			Dictionary<string, int> leirienhyökkäyskenraalit = new Dictionary<string, int>();
			Dictionary<string, int> leirienhyökkäysperusjoukot = new Dictionary<string, int>();
			Dictionary<string, MinMax> leirienmenetyksetreitti = new Dictionary<string, MinMax>();
			Dictionary<string, MinMax> leirienpalautuksetreitti = new Dictionary<string, MinMax>();
			// leiritunnisteet lists the camps that get a table block. käytetytMerkintätyypit is
			// used as a set of the marking types seen, for the export legend.
			// barrackskertymärajaLista collects each main attack's barracks time to set the
			// red-highlight limit.
			List<Leiritunniste> leiritunnisteet = new List<Leiritunniste>();
			Dictionary<Leirimerkintä.Tyyppi, bool> käytetytMerkintätyypit = new Dictionary<Leirimerkintä.Tyyppi, bool>();
			List<int> barrackskertymärajaLista = new List<int>();

			//Käytössä olevat perusjoukot
			foreach ( KeyValuePair<int, Leirimerkintä> kvp in aktiivinenOhje.leirimerkinnät ) {
				// Markings are keyed by camp id. A marking whose camp is missing from the map, or
				// whose camp belongs to a player that is not selected, adds nothing to any total.
				Leirimerkintä m = kvp.Value;
				Karttaleiri k = aktiivinenKartta.leirit.Find( kl => kl.tunniste == kvp.Key );
				if ( k == null || !OnValittuPelaajatunniste( k.apunimi ) ) {
					continue;
				}

				// The type is recorded before the name filter below, so the legend also lists
				// skipped or blocked types of camps that have no name.
				käytetytMerkintätyypit[m.tyyppi] = true;
				// Skipped and blocked camps earn their XP without any general bonus, and that XP
				// is added to ohitettujenXP. Their statistics entry is replaced with a fresh one
				// that carries this XP, and the XP range takes it into account.
				if ( m.tyyppi == Leirimerkintä.Tyyppi.Ohita || m.tyyppi == Leirimerkintä.Tyyppi.Blokkaa ) {
					leiritilastot[k.uiNro] = new Leiritilasto();
					double leirinxp = LaskeLeirinXP( k.XP, null, false ).xp;
					ohitettujenXP += leirinxp;
					leiritilastot[k.uiNro].XP = Luokkalaajennukset.ToInt( leirinxp );
					leiritilastotMinMaxXP.AsetaVertausarvo( Luokkalaajennukset.ToInt( leirinxp ) );
				}

				// A camp without a name stops here: it is not listed in the table and its waves
				// and main attack add nothing to the totals.
				if ( m.tunniste == null || m.tunniste == "" ) {
					continue;
				}
				// A skipped camp without notes is not listed. A skipped camp with notes is listed,
				// and its waves and main attack are counted like any other.
				if ( m.tyyppi == Leirimerkintä.Tyyppi.Ohita && string.IsNullOrEmpty( m.lisätiedot ) ) {
					continue;
				}

				// The name is trimmed here, and the table is later sorted and shown by this
				// trimmed name.
				leiritunnisteet.Add( new Leiritunniste( kvp.Key, m.tunniste.Trim() ) );
				foreach ( Hyökkäysaalto h in m.hyökkäysaallot ) {
					// A buff wave has no general or losses. Its id is entered in the losses
					// dictionary as one use per wave, and the buff section later picks these keys
					// out through Varasto.AttackBuffit.
					if ( h.tyyppi == Hyökkäysaalto.Tyyppi.Buffi ) {
						if ( !leirienmenetyksetreitti.ContainsKey( h.yksikkö ) ) {
							leirienmenetyksetreitti[h.yksikkö] = new MinMax( 1, 1 );
						} else {
							leirienmenetyksetreitti[h.yksikkö].LisääLukuihin( 1, 1 );
						}
						continue;
					}

					// Every non-buff wave counts once for its general, whatever the unit or
					// amount.
					if ( !leirienkenraalit.ContainsKey( h.kenraali ) ) {
						leirienkenraalit[h.kenraali] = 1;
					} else {
						leirienkenraalit[h.kenraali] += 1;
					}

					// määrä is the wave's raw loss and määrä2 the loss after first aid for that
					// general. The aided value is used only when the aid checkbox is ticked in
					// interactive use. For example, with 10 units and 7 left after aid, the route
					// records 7 when aid is shown and 10 otherwise, and the recovery of 3 is
					// recorded in both cases.
					int määrä = h.määrä;
					int määrä2 = Apukomennot.LaskeMenetyksetEnsiavulla( Varasto.Pelaajakenraalit[h.kenraali], h.määrä );
					if ( chkSummaryAid.Checked && !export ) {
						määrä = määrä2;
					}
					// The single-unit rule runs after the choice above, so with aid shown a wave
					// of 3 that aid reduces to 1 records no loss at all.
					if ( Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset && määrä == 1 ) {
						määrä = 0;
					}
					if ( määrä > 0 ) {
						if ( !leirienmenetyksetreitti.ContainsKey( h.yksikkö ) ) {
							leirienmenetyksetreitti[h.yksikkö] = new MinMax( määrä, määrä );
						} else {
							leirienmenetyksetreitti[h.yksikkö].LisääLukuihin( määrä, määrä );
						}
					}
					// A recovery entry is made only when the aided loss is positive, so a wave
					// that aid brings down to 0 records no recovery.
					if ( määrä2 > 0 ) {
						if ( !leirienpalautuksetreitti.ContainsKey( h.yksikkö ) ) {
							leirienpalautuksetreitti[h.yksikkö] = new MinMax( h.määrä - määrä2, h.määrä - määrä2 );
						} else {
							leirienpalautuksetreitti[h.yksikkö].LisääLukuihin( h.määrä - määrä2, h.määrä - määrä2 );
						}
					}
				}

				// Markings without a main attack stop here and add only their waves.
				if ( m.päähyökkäys == null ) {
					continue;
				}

				// Each main attack counts once for its general, and its barracks time goes into
				// the list used for the red-highlight limit.
				if ( !leirienhyökkäyskenraalit.ContainsKey( m.päähyökkäys.kenraali ) ) {
					leirienhyökkäyskenraalit[m.päähyökkäys.kenraali] = 1;
				} else {
					leirienhyökkäyskenraalit[m.päähyökkäys.kenraali] += 1;
				}
				barrackskertymärajaLista.Add( m.päähyökkäys.BarracksAika );
				// The largest army per unit is kept, not the sum: main attacks with 100 and 150 of
				// the same unit leave 150.
				foreach ( KeyValuePair<string, int> joukko in m.päähyökkäys.joukot ) {
					if ( !leirienhyökkäysperusjoukot.ContainsKey( joukko.Key ) || leirienhyökkäysperusjoukot[joukko.Key] < joukko.Value ) {
						leirienhyökkäysperusjoukot[joukko.Key] = joukko.Value;
					}
				}

				// Blocked camps add their general, barracks time and army sizes, but none of their
				// losses.
				if ( m.tyyppi == Leirimerkintä.Tyyppi.Blokkaa ) {
					continue;
				}

				Dictionary<string, MinMax> menet = m.päähyökkäys.menetykset;
				// menet2 is always computed from the attack's own recorded losses, so the recovery
				// below can be taken as menet minus menet2 whichever set is shown.
				Dictionary<string, MinMax> menet2 = Apukomennot.LaskeMenetyksetEnsiavulla( Varasto.Pelaajakenraalit[m.päähyökkäys.kenraali], m.päähyökkäys.menetykset );
				if ( chkSummaryAid.Checked && !export ) {
					menet = menet2;
				}

				// A lost main attack normally counts the whole army as lost. The exception is a
				// single loss of exactly one unit while the ignore setting is on: then that loss
				// is zeroed instead. This writes into a copy of menet, so the attack's own
				// menetykset stay as they are.
				if ( m.päähyökkäys.häviö ) {
					menet = new Dictionary<string, MinMax>( menet );
					bool yksiMenetysOhitettu = false;
					if ( Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset && m.päähyökkäys.menetykset.Count == 1 ) {
						var nykmenet1 = m.päähyökkäys.menetykset.ElementAt( 0 );
						if ( nykmenet1.Value.Keskiarvo == 1 ) {
							menet[nykmenet1.Key] = new MinMax( 0, 0 );
							yksiMenetysOhitettu = true;
						}
					}
					// When the loss is not ignored, each unit in the army replaces its loss entry
					// with the full amount, and loss entries for units outside the army stay. For
					// example, army {a:100, b:50} with losses {a:3} becomes {a:100, b:50}.
					if ( !yksiMenetysOhitettu ) {
						foreach ( KeyValuePair<string, int> joukko in m.päähyökkäys.joukot ) {
							menet[joukko.Key] = new MinMax( joukko.Value, joukko.Value );
						}
					}
				}

				// Losses are added per unit with their minimum and maximum kept separately.
				// Recovery is menet minus the aided loss, per bound. With aid hidden, a loss of
				// 10–20 that aid makes 7–14 adds a recovery of 3–6. With aid shown, menet already
				// is menet2 and the recovery adds 0–0, except after a lost battle, where menet
				// holds the full army.
				foreach ( KeyValuePair<string, MinMax> menetys in menet ) {
					if ( !leirienmenetyksetreitti.ContainsKey( menetys.Key ) ) {
						leirienmenetyksetreitti[menetys.Key] = new MinMax( menetys.Value.min, menetys.Value.max );
					} else {
						leirienmenetyksetreitti[menetys.Key].LisääLukuihin( menetys.Value.min, menetys.Value.max );
					}
					if ( menet2.ContainsKey( menetys.Key ) ) {
						if ( !leirienpalautuksetreitti.ContainsKey( menetys.Key ) ) {
							leirienpalautuksetreitti[menetys.Key] = new MinMax( menetys.Value.min - menet2[menetys.Key].min, menetys.Value.max - menet2[menetys.Key].max );
						} else {
							leirienpalautuksetreitti[menetys.Key].LisääLukuihin( menetys.Value.min - menet2[menetys.Key].min, menetys.Value.max - menet2[menetys.Key].max );
						}
					}
				}
			}

			// tsraja is the barracks time above which a main attack's time is drawn in bold red.
			// With five or fewer main attacks it stays int.MaxValue, so nothing is marked.
			int tsraja = int.MaxValue;
			// With no named camp the table is empty, and a heading offers an automatic fix through
			// window.external.JSToiminto(1).
			if ( leiritunnisteet.Count == 0 ) {
				paluuarvo += "<h2 id='NOCAMPNAMES'>" + Käännökset.Käännös( "mapsummary.NoCampNames" ) + "<br><span onclick='window.external.JSToiminto(1);' style='color: blue; cursor:pointer;'>" + Käännökset.Käännös( "mapsummary.AutoFix" ) + "</span></h2>";
			}
			// Sorted ascending, the chosen element leaves only a few larger values above it. With
			// 12 attacks, Count - 4 is index 8, the ninth smallest, so at most the three attacks
			// strictly above it are marked.
			barrackskertymärajaLista.Sort();
			if ( barrackskertymärajaLista.Count > 50 ) {
				tsraja = barrackskertymärajaLista[barrackskertymärajaLista.Count - 16];
			} else if ( barrackskertymärajaLista.Count > 30 ) {
				tsraja = barrackskertymärajaLista[barrackskertymärajaLista.Count - 11];
			} else if ( barrackskertymärajaLista.Count > 20 ) {
				tsraja = barrackskertymärajaLista[barrackskertymärajaLista.Count - 6];
			} else if ( barrackskertymärajaLista.Count > 10 ) {
				tsraja = barrackskertymärajaLista[barrackskertymärajaLista.Count - 4];
			} else if ( barrackskertymärajaLista.Count > 5 ) {
				tsraja = barrackskertymärajaLista[barrackskertymärajaLista.Count - 2];
			}

			//Vaaditut kohdeyksiköt
			if ( vaaditutJoukotHTML == "" ) {
				string suositellutkunits = "";
				foreach ( string joukko in Varasto.Perusjoukot ) {
					if ( leirienmenetyksetreitti.ContainsKey( joukko ) ) {
						if ( !leirienhyökkäysperusjoukot.ContainsKey( joukko ) || leirienhyökkäysperusjoukot[joukko] < leirienmenetyksetreitti[joukko].max ) {
							leirienhyökkäysperusjoukot[joukko] = leirienmenetyksetreitti[joukko].max;
						}
					}

					if ( leirienhyökkäysperusjoukot.ContainsKey( joukko ) ) {
						suositellutkunits += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(5, &#39;" + joukko + "&#39;);'>" + Apukomennot.HaeYksikönHTMLKuva( true, Varasto.Yksiköt[joukko], leirienhyökkäysperusjoukot[joukko].ToString() ) + "</a> ";
					}
				}
				// The spacer separates the basic units from the elite units only when some basic
				// unit was listed.
				if ( suositellutkunits != "" ) {
					suositellutkunits += "<div style='margin-bottom:5px'></div>";
				}

				// Elite units take the same max-of-army-or-loss rule and are appended after the
				// basic units.
				foreach ( string joukko in Varasto.Elitejoukot ) {
					if ( leirienmenetyksetreitti.ContainsKey( joukko ) ) {
						if ( !leirienhyökkäysperusjoukot.ContainsKey( joukko ) || leirienhyökkäysperusjoukot[joukko] < leirienmenetyksetreitti[joukko].max ) {
							leirienhyökkäysperusjoukot[joukko] = leirienmenetyksetreitti[joukko].max;
						}
					}

					if ( leirienhyökkäysperusjoukot.ContainsKey( joukko ) ) {
						suositellutkunits += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(5, &#39;" + joukko + "&#39;);'>" + Apukomennot.HaeYksikönHTMLKuva( true, Varasto.Yksiköt[joukko], leirienhyökkäysperusjoukot[joukko].ToString() ) + "</a> ";
					}
				}
				if ( suositellutkunits != "" ) {
					paluuarvo += "<div style=''><h5>" + Käännökset.Käännös( "mapsummary.SuggestedMinTroops" ).ToUpper() + "</h5>" + suositellutkunits + "</div>";
				}
			}

			// The link style is added every time, because every icon section wraps its icons in
			// pikalinkki links.
			oheistoiminnot += " .pikalinkki { color: inherit; text-decoration: none; } ";

			//Hyökkäyskenraalit
			paluuarvo += "<div style='margin-top:10px;'>";
			// EIATTACKCOUNT; removes both count blocks. Both are listed in the order of
			// Varasto.Pelaajakenraalikokoelma. Main attacks link with kind 1 and waves with kind
			// 2. In export the count text is prefixed with "!EMA" or "!EWA" only when no
			// required-generals section was drawn.
			if ( !asetukset.Contains( "EIATTACKCOUNT;" ) ) {
				string leirienkenraalit2 = "";
				string margtop = ( export ? "8px" : "0px" );
				foreach ( Pelaajakenraali pk in Varasto.Pelaajakenraalikokoelma.Values ) {
					if ( leirienhyökkäyskenraalit.ContainsKey( pk.tunniste ) ) {
						leirienkenraalit2 += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(1, &#39;" + pk.tunniste + "&#39;);'>" + Apukomennot.HaeKenraalinHTMLKuva( pk, ( export && vaaditutKenraalitHTML == "" ? "!EMA" : "" ) + leirienhyökkäyskenraalit[pk.tunniste].ToString(), false ) + "</a> ";
					}
				}
				if ( leirienkenraalit2 != "" ) {
					paluuarvo += "<div style='float:left;margin-right: 20px;'><h5 style='margin-bottom: " + margtop + "'>" + Käännökset.Käännös( "sim.MainAttacks" ).ToUpper() + "</h5>" + leirienkenraalit2 + "</div>";
				}

				leirienkenraalit2 = "";
				foreach ( Pelaajakenraali pk in Varasto.Pelaajakenraalikokoelma.Values ) {
					if ( leirienkenraalit.ContainsKey( pk.tunniste ) ) {
						leirienkenraalit2 += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(2, &#39;" + pk.tunniste + "&#39;);'>" + Apukomennot.HaeKenraalinHTMLKuva( pk, ( export && vaaditutKenraalitHTML == "" ? "!EWA" : "" ) + leirienkenraalit[pk.tunniste].ToString(), false ) + "</a> ";
					}
				}
				if ( leirienkenraalit2 != "" ) {
					// In export, more than five main-attack generals push the waves block onto a
					// new line instead of floating it beside them.
					if ( export && leirienhyökkäyskenraalit.Count > 5 ) {
						paluuarvo += "<div style='clear:both'></div>";
					}
					paluuarvo += "<div style='float:left;'><h5 style='margin-bottom: " + margtop + "'>" + Käännökset.Käännös( "tabsimcamp.AttackWaves" ).ToUpper() + "</h5>" + leirienkenraalit2 + "</div>";
				}

				paluuarvo += "<div style='clear:both'></div> </div>";
			}

			//Sotaherrapuskurit
			string hyökkäysbuffitHTML = "";
			// Each buff shows its total from the route losses dictionary, which for buffs holds
			// the number of waves that used it.
			foreach ( string b in Varasto.AttackBuffit ) {
				if ( leirienmenetyksetreitti.ContainsKey( b ) ) {
					hyökkäysbuffitHTML += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(6, &#39;" + b + "&#39;);'><div style='float:left; line-height: 26px; margin: 0 5px 0 0px'>" + Apukomennot.HaeHTMLKuva( true, "unit_" + b + ".png", Varasto.Käännökset["UI." + b], "height:26px; margin: -20px 0px -8px 0px" ) + leirienmenetyksetreitti[b].ToString() + "</div></a> ";
				}
			}
			if ( hyökkäysbuffitHTML != "" ) {
				paluuarvo += "<h5 style='margin-bottom:0px'>" + Käännökset.Käännös( "mapsummary.AttackBuffs" ).ToUpper() + "</h5>" + hyökkäysbuffitHTML;
				paluuarvo += "<div style='clear:both;'></div>";
				paluuarvo += "<div style='margin-bottom:10px;'></div>";
			}

			//Pelaajalle koituvat tappiot
			string pelaajanhyökkaajat = "";
			string pelaajanhyökkaajatElite = "";
			// Losses are split into basic and elite lists, in the order of Varasto's unit lists,
			// and link with kind 6.
			foreach ( string joukko in Varasto.Perusjoukot ) {
				if ( leirienmenetyksetreitti.ContainsKey( joukko ) ) {
					pelaajanhyökkaajat += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(6, &#39;" + joukko + "&#39;);'>" + Apukomennot.HaeYksikönHTMLKuva( true, Varasto.Yksiköt[joukko], leirienmenetyksetreitti[joukko].ToString() ) + "</a> ";
				}
			}
			foreach ( string joukko in Varasto.Elitejoukot ) {
				if ( leirienmenetyksetreitti.ContainsKey( joukko ) ) {
					pelaajanhyökkaajatElite += "<a href='#' class='pikalinkki' onclick='window.external.JSYksikko(6, &#39;" + joukko + "&#39;);'>" + Apukomennot.HaeYksikönHTMLKuva( true, Varasto.Yksiköt[joukko], leirienmenetyksetreitti[joukko].ToString() ) + "</a> ";
				}
			}
			if ( pelaajanhyökkaajat != "" || pelaajanhyökkaajatElite != "" ) {
				// EITOTALLOSS; hides the whole losses section, heading included.
				if ( !asetukset.Contains( "EITOTALLOSS;" ) ) {
					paluuarvo += "<h5>" + Käännökset.Käännös( "mapsummary.PlayerLosses" ).ToUpper() + "</h5>";
					Apukomennot.BarracksMuotoilutapa tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : Apukomennot.BarracksMuotoilutapa.Normal );
					int aika2 = 0;
					decimal pisteet = 0;
					// Barracks time is the average loss times the unit's barracks seconds, summed
					// over units. For example, an average of 10 units at 30 s each gives 300 s,
					// formatted from TimeSpan.FromSeconds. The loss value sums the same averages
					// times the unit's points.
					foreach ( string joukko in Varasto.Perusjoukot ) {
						if ( leirienmenetyksetreitti.ContainsKey( joukko ) ) {
							aika2 += leirienmenetyksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].barracksAika;
							pisteet += leirienmenetyksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].Pisteet;
						}
					}
					// The unit icons themselves are written only when the summed time is positive,
					// so units whose barracks time adds up to zero show no icons here.
					if ( aika2 > 0 ) {
						paluuarvo += "<span style='color:" + infovärivoittotapa + "'>" + pelaajanhyökkaajat + "</span>";
						// Interactive use always shows the time. Export shows it only with
						// BARRACKSAIKA;.
						if ( !export || ( export && asetukset.Contains( "BARRACKSAIKA;" ) ) ) {
							paluuarvo += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.BarracksRecoveryTime" ), "height:26px; margin: -16px 0px -7px 0px" ) + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" ) + " " + Apukomennot.BarracksBuffProsentti( tapa );
						}
					}
					// The average loss value appears only in interactive use, formatted with the
					// "N" format.
					if ( pisteet > decimal.Zero && !export ) {
						paluuarvo += " " + Apukomennot.HaeHTMLKuva( true, "icon_skull.png", Käännökset.Käännös( "mapsummary.AverageLossValue" ), "height:20px; margin: -16px 0px -5px 0px" ) + pisteet.ToString( "N" );
					}
					if ( aika2 > 0 ) {
						paluuarvo += "<div style='margin-bottom:5px'></div>";
					}
					// The elite list repeats the same steps with the Elite format and freshly
					// reset sums.
					tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : Apukomennot.BarracksMuotoilutapa.Elite );
					aika2 = 0;
					pisteet = 0;
					foreach ( string joukko in Varasto.Elitejoukot ) {
						if ( leirienmenetyksetreitti.ContainsKey( joukko ) ) {
							aika2 += leirienmenetyksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].barracksAika;
							pisteet += leirienmenetyksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].Pisteet;
						}
					}
					if ( aika2 > 0 ) {
						paluuarvo += "<span style='color:" + infovärivoittotapa + "'>" + pelaajanhyökkaajatElite + "</span>";
						if ( !export || ( export && asetukset.Contains( "BARRACKSAIKA;" ) ) ) {
							paluuarvo += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.BarracksRecoveryTime" ), "height:26px; margin: -16px 0px -7px 0px" ) + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" ) + " " + Apukomennot.BarracksBuffProsentti( tapa );
						}
					}
					if ( pisteet > decimal.Zero && !export ) {
						paluuarvo += " " + Apukomennot.HaeHTMLKuva( true, "icon_skull.png", Käännökset.Käännös( "mapsummary.AverageLossValue" ), "height:20px; margin: -16px 0px -5px 0px" ) + pisteet.ToString( "N" );
					}
				}
			}

			//Pelaajalle koituvat palautukset
			pelaajanhyökkaajat = "";
			pelaajanhyökkaajatElite = "";
			// Only units with a positive average recovery are listed, so entries that summed to
			// 0–0 when aid was shown drop out.
			foreach ( string joukko in Varasto.Perusjoukot ) {
				if ( leirienpalautuksetreitti.ContainsKey( joukko ) && leirienpalautuksetreitti[joukko].Keskiarvo > 0 ) {
					pelaajanhyökkaajat += Apukomennot.HaeYksikönHTMLKuva( true, Varasto.Yksiköt[joukko], leirienpalautuksetreitti[joukko].ToString() ) + " ";
				}
			}
			foreach ( string joukko in Varasto.Elitejoukot ) {
				if ( leirienpalautuksetreitti.ContainsKey( joukko ) && leirienpalautuksetreitti[joukko].Keskiarvo > 0 ) {
					pelaajanhyökkaajatElite += Apukomennot.HaeYksikönHTMLKuva( true, Varasto.Yksiköt[joukko], leirienpalautuksetreitti[joukko].ToString() ) + " ";
				}
			}
			if ( pelaajanhyökkaajat != "" || pelaajanhyökkaajatElite != "" ) {
				// Interactive use shows recoveries when the recovery checkbox is ticked and the
				// aid checkbox is not, because with aid on the totals above already use the aided
				// losses. Export shows them only with PALAUTUKSET;.
				if ( ( !export && chkSummaryJoukkopalautukset.Checked == true && !chkSummaryAid.Checked ) || ( export && asetukset.Contains( "PALAUTUKSET;" ) ) ) {
					paluuarvo += "<h5 style='margin-top:10px'>" + Käännökset.Käännös( "attackinfo.UnitRecovery" ).ToUpper() + "</h5>";
					Apukomennot.BarracksMuotoilutapa tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : Apukomennot.BarracksMuotoilutapa.Normal );
					int aika2 = 0;
					decimal pisteet = 0;
					// The time and points sums go over every unit in the recovery dictionary,
					// including those left out of the icon list above.
					foreach ( string joukko in Varasto.Perusjoukot ) {
						if ( leirienpalautuksetreitti.ContainsKey( joukko ) ) {
							aika2 += leirienpalautuksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].barracksAika;
							pisteet += leirienpalautuksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].Pisteet;
						}
					}
					if ( aika2 > 0 ) {
						paluuarvo += "<span style='color:" + infovärivoitto + "'>" + pelaajanhyökkaajat + "</span>";
						if ( !export || ( export && asetukset.Contains( "BARRACKSAIKA;" ) ) ) {
							paluuarvo += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.BarracksRecoveryTime" ), "height:26px; margin: -16px 0px -7px 0px" ) + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" ) + " " + Apukomennot.BarracksBuffProsentti( tapa );
						}
					}
					if ( pisteet > decimal.Zero && !export ) {
						paluuarvo += " " + Apukomennot.HaeHTMLKuva( true, "icon_skull.png", Käännökset.Käännös( "mapsummary.AverageLossValue" ), "height:20px; margin: -16px 0px -5px 0px" ) + pisteet.ToString( "N" );
					}
					if ( aika2 > 0 ) {
						paluuarvo += "<div style='margin-bottom:5px'></div>";
					}
					tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : Apukomennot.BarracksMuotoilutapa.Elite );
					aika2 = 0;
					pisteet = 0;
					foreach ( string joukko in Varasto.Elitejoukot ) {
						if ( leirienpalautuksetreitti.ContainsKey( joukko ) ) {
							aika2 += leirienpalautuksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].barracksAika;
							pisteet += leirienpalautuksetreitti[joukko].Keskiarvo * Varasto.Yksiköt[joukko].Pisteet;
						}
					}
					if ( aika2 > 0 ) {
						paluuarvo += "<span style='color:" + infovärivoitto + "'>" + pelaajanhyökkaajatElite + "</span>";
						if ( !export || ( export && asetukset.Contains( "BARRACKSAIKA;" ) ) ) {
							paluuarvo += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.BarracksRecoveryTime" ), "height:26px; margin: -16px 0px -7px 0px" ) + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" ) + " " + Apukomennot.BarracksBuffProsentti( tapa );
						}
					}
					if ( pisteet > decimal.Zero && !export ) {
						paluuarvo += " " + Apukomennot.HaeHTMLKuva( true, "icon_skull.png", Käännökset.Käännös( "mapsummary.AverageLossValue" ), "height:20px; margin: -16px 0px -5px 0px" ) + pisteet.ToString( "N" );
					}
				}
			}

			//XP-infot alhaalla käyttää osittain saman tiedon, joten rakennellaan lista valmiiksi

			if ( !export || ( export && ( asetukset.Contains( "XP;" ) || asetukset.Contains( "XPEXTRA;" ) ) ) ) {
				paluuarvo += "##XPSTATS##";
			}

			List<Leiritunniste> leiritunnisteet2 = null;
			// The table's camp blocks follow this ordering by name, not the order of the markings.
			leiritunnisteet2 = leiritunnisteet.OrderByNatural( lt => lt.nimi ).ToList();

			// && binds tighter than ||, so this reads as (checkbox ticked and not export) or
			// (export with VIHOLLISET;).
			bool näytäviholliset = chkSummaryViholliset.Checked == true && !export || ( export && ( asetukset.Contains( "VIHOLLISET;" ) ) );

			//Varsinainen leiritaulukko
			int sektori = -1;
			// Legend for LEIRITYYPIT;: the two plain attack colours are always shown, and the
			// other marking types only when some camp used them. The first entry of ddlLeirimuoto
			// selects the palluramuoto class and any other entry the neliomuoto class.
			if ( export && asetukset.Contains( "LEIRITYYPIT;" ) ) {
				oheistoiminnot += " .palluramuoto { float: left; width: 16px; height: 16px; border-radius:10px; font-name: 'Arial'; font-weight:bold; font-size:10px; line-height:16px; text-align:center; margin-top: 2px; margin-right: 5px; } ";
				oheistoiminnot += " .merkkiteksti { float:left; margin-right: 10px} ";
				oheistoiminnot += " .neliomuoto { float: left; width: 16px; height: 16px; font-name: 'Arial'; font-weight:bold; font-size:10px; line-height:16px; text-align:center; margin-top: 2px; margin-right: 5px; } ";

				string ddlformclass = ( frmKuvaExport.instanssi.ddlLeirimuoto.SelectedIndex == 0 ? "palluramuoto" : "neliomuoto" );

				paluuarvo += "<div style='margin-top: 20px'>";
				paluuarvo += "<div class='" + ddlformclass + "' style='background-color: " + System.Drawing.ColorTranslator.ToHtml( Asetustiedosto.asetukset.väriLeiri ) + ";'></div><div class='merkkiteksti'>" + Käännökset.Käännös( "attackinfo.TypeAttack" ) + " (" + Käännökset.Käännös( "global.CampRegular" ) + ")</div>";
				paluuarvo += "<div class='" + ddlformclass + "' style='background-color: " + System.Drawing.ColorTranslator.ToHtml( Asetustiedosto.asetukset.väriLeiripomo ) + ";'></div><div class='merkkiteksti'>" + Käännökset.Käännös( "attackinfo.TypeAttack" ) + " (" + Käännökset.Käännös( "global.CampLeader" ) + ")</div>";
				foreach ( Leirimerkintä.Tyyppi t in käytetytMerkintätyypit.Keys ) {
					if ( t == Leirimerkintä.Tyyppi.Ohita ) {
						paluuarvo += "<div class='" + ddlformclass + "' style='background-color: " + System.Drawing.ColorTranslator.ToHtml( Asetustiedosto.asetukset.väriLeiriohita ) + ";'></div><div class='merkkiteksti'>" + Käännökset.Käännös( "attackinfo.TypeIgnore" ) + "</div>";
					} else if ( t == Leirimerkintä.Tyyppi.Vaihtoehtoinen ) {
						paluuarvo += "<div class='" + ddlformclass + "' style='background-color: " + System.Drawing.ColorTranslator.ToHtml( Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen ) + ";'></div><div class='merkkiteksti'>" + Käännökset.Käännös( "attackinfo.TypeOptional" ) + "</div>";
					} else if ( t == Leirimerkintä.Tyyppi.Blokkaa ) {
						paluuarvo += "<div class='" + ddlformclass + "'  style='background-color: " + System.Drawing.ColorTranslator.ToHtml( Asetustiedosto.asetukset.väriLeiriblock ) + ";'></div><div class='merkkiteksti'>" + Käännökset.Käännös( "attackinfo.TypeBlock" ) + "</div>";
					} else if ( t == Leirimerkintä.Tyyppi.HyökkääKetjussa ) {
						paluuarvo += "<div class='" + ddlformclass + "'  style='background-color: " + System.Drawing.ColorTranslator.ToHtml( Asetustiedosto.asetukset.väriLeiriKetju ) + ";'></div><div class='merkkiteksti'>" + Käännökset.Käännös( "attackinfo.TypeChainAttack" ) + "</div>";
					}
				}
				paluuarvo += "<div style='clear: both;'></div>";
				paluuarvo += "</div>";
			}

			// riveja numbers the rows for striping. In per-section export it restarts with each
			// section's image.
			int riveja = 0;
			if ( leiritunnisteet2.Count > 0 ) {
				string laita = "border-collapse: collapse;width:100%;";
				// Export draws a fixed 800px table bordered in the export form's first colour,
				// matching the 798px map images plus their border.
				if ( export ) {
					laita = "margin-top: -4px; width: 800px; border: 1px solid " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri1.BackColor ) + "; border-collapse: collapse;";
				}

				string leiritaulukonAlku = "<table id='leirit' cellspacing='0' cellpadding='5' style='" + laita + "'>";
				// Interactive use opens the table now. Export opens it after each map image, at a
				// section change below.
				if ( !export ) {
					paluuarvo += leiritaulukonAlku;
				}

				foreach ( Leiritunniste l in leiritunnisteet2 ) {
					Karttaleiri k = aktiivinenKartta.leirit.Find( kl => kl.tunniste == l.tunniste );
					// The marking is looked up by the same id that produced this camp's entry, so
					// it exists.
					Leirimerkintä m = aktiivinenOhje.leirimerkinnät[l.tunniste];

					if ( OnValittuPelaajatunniste( k.apunimi ) ) {
						// Skipped and blocked camps already received an entry in the first pass,
						// so the existing entry is reused and its XP is kept.
						if ( !leiritilastot.ContainsKey( k.uiNro ) ) {
							leiritilastot[k.uiNro] = new Leiritilasto();
						}
						var leiritilasto = leiritilastot[k.uiNro];

						double leirixp = 0;
						double leirixpsc = 0;
						string leirixpinfo = "";
						// Only attacked, chained and optional camps earn row XP, with the main
						// attack general's bonus when there is a main attack. Other types leave
						// leirixp at 0.
						if ( m.tyyppi == Leirimerkintä.Tyyppi.Hyökkää || m.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa || m.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen ) {
							XPtiedot L;
							if ( m.päähyökkäys != null ) {
								L = LaskeLeirinXP( k.XP, Varasto.Pelaajakenraalit[m.päähyökkäys.kenraali], false );
							} else {
								L = LaskeLeirinXP( k.XP, null, false );
							}

							leirixp = L.xp;
							leirixpsc = L.sc_xp;
							leirixpinfo = L.tiedot;

							// The generals' block shows the attacked camps' XP with the main
							// attackers' bonuses and the bonus over the same camps without them.
							pelaajaSkillXP += leirixp;
							pelaajaXP += LaskeLeirinXP( k.XP, null, false ).xp;
						}

						// The selected camp is drawn in light green, with the options link and the
						// saved-attack suggestions, but only in interactive use.
						bool valitturiviaktiivinen = aktiivinenLeiri != null && l.tunniste == aktiivinenLeiri.tunniste && !export;

						string edrivi = "";
						// A change of section starts a new block. Interactively only a
						// positive section draws a separator line above the row.
						if ( sektori != m.sektori && ( m.sektori > 0 || export ) ) {
							sektori = m.sektori;
							if ( !export ) {
								edrivi = "border-top: 2px solid silver;";
							}

							// With 1KUVA; a single full-map image comes before one shared table,
							// and sections after the first are divided by a coloured top border.
							// Without it, each section gets its own image and table: sections 1
							// and 2 use exportminimap-1 and exportminimap-2, section 0 also uses
							// image 1, and the previous table is closed before the image of any
							// section past 1.
							if ( export ) {
								//Kun halutaan yhteenvetoon vain yksi kuva
								if ( asetukset.Contains( "1KUVA;" ) ) {

									if ( sektori > 1 ) {
										edrivi = "border-top: 2px solid " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri1.BackColor ) + ";";
									}

									if ( kokokarttakuvaLisätty == false ) {
										kokokarttakuvaLisätty = true;
										paluuarvo += "<img style='border:1px solid " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri1.BackColor ) + "; margin: 0px; width:798px; margin-top: 10px;' src='" + Apukomennot.HaeHTMLkuvapolku() + "exportminimap-0.png' />" + leiritaulukonAlku;
									}

								} else if ( !asetukset.Contains( "1KUVA;" ) ) {

									string laitaa = "margin-top: 10px;";
									if ( sektori > 1 ) {
										laitaa = "margin-top: 40px;";
									}

									riveja = 0;

									int esmasektori = sektori;
									if ( sektori == 0 ) {
										esmasektori = 1;
									}

									if ( sektori > 1 ) {
										paluuarvo += "</table>";
									}
									paluuarvo += "<img style='border:1px solid " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri1.BackColor ) + "; margin: 0px; width:798px;" + laitaa + "' src='" + Apukomennot.HaeHTMLkuvapolku() + "exportminimap-" + esmasektori.ToString() + ".png' />" + leiritaulukonAlku;
								}
							}
						}

						riveja += 1;

						// Interactive stripes alternate whitesmoke and lavender, and the selected
						// camp overrides them with light green. Export removes the click handler
						// and uses transparent rows, with 10% black on even rows.
						string rivinTausta = "background-color: whitesmoke;";
						string kursorityyli = ( export ? "" : "cursor:pointer;" );
						string rivinAttribuutit = " onclick='window.external.JSLeiri(" + l.tunniste.ToString() + ");' ";
						if ( valitturiviaktiivinen ) {
							rivinAttribuutit += " id='trValittuLeiri' ";
							rivinTausta = "background-color: lightgreen; ";
						} else {
							if ( riveja % 2 == 0 ) {
								rivinTausta = "background-color: lavender;";
							}
						}

						if ( export ) {
							rivinAttribuutit = "";
							rivinTausta = "";
							if ( riveja % 2 == 0 ) {
								rivinTausta = "background-color: rgba(0, 0, 0, 0.1);";
							}
						}

						// rivinPerusväri keeps the stripe colour before any highlight, because the
						// placeholder below is resolved with either it or the highlight colour.
						string rivinPerusväri = rivinTausta;
						string solutyyli = "width: 5px;";
						// ##RIVIVÄRI## in the first row's style is resolved by the first wave or
						// main attack, or else at the end of the camp's block.
						paluuarvo += "<tr " + rivinAttribuutit + " style='" + kursorityyli + edrivi + "##RIVIVÄRI##'>";
						paluuarvo += "<td style='" + solutyyli + "white-space: nowrap'>";
						// The camp kind selects the default colour, and any marking type other
						// than a plain attack overrides it. For example, a leader camp marked as a
						// chain attack gets the chain colour.
						Color väri = Asetustiedosto.asetukset.väriLeiri;
						if ( k.tyyppi == Karttaleiri.Tyyppi.Pomo ) {
							väri = Asetustiedosto.asetukset.väriLeiripomo;
						}
						if ( m.tyyppi == Leirimerkintä.Tyyppi.Blokkaa ) {
							väri = Asetustiedosto.asetukset.väriLeiriblock;
						} else if ( m.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa ) {
							väri = Asetustiedosto.asetukset.väriLeiriKetju;
						} else if ( m.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen ) {
							väri = Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;
						} else if ( m.tyyppi == Leirimerkintä.Tyyppi.Ohita ) {
							väri = Asetustiedosto.asetukset.väriLeiriohita;
						}

						paluuarvo += "<span style='color: " + System.Drawing.ColorTranslator.ToHtml( väri ) + ";'>&#11035;</span> ";
						// The first character of the name is dropped when it equals the first
						// character of the camp's apunimi. The length check keeps at least one
						// character, so a one-character name is shown unchanged.
						string camptext = l.nimi;
						if ( camptext.Length > 1 && k.apunimi != "" && camptext[0] == k.apunimi[0] ) {
							camptext = camptext.Substring( 1 );
						}
						paluuarvo += System.Net.WebUtility.HtmlEncode( camptext );
						// The info icon carries the camp's cached hint text as its tooltip, and
						// appears only in interactive use.
						if ( !export && k.cacheLeirivihjeHTML != "" ) {
							paluuarvo += " " + Apukomennot.HaeHTMLKuva( true, "icon_info.png", k.cacheLeirivihjeHTML, "height:20px; margin: -16px 0px -5px 0px" );
						}

						paluuarvo += "</td>";

						string rivitHTML = "";
						int tulostetutRivit = 0;
						bool vihollissoluTulostamatta = true;
						bool onHyökkäysrivejä = false;
						solutyyli = "width: 250px;";
						string vihollissolu = "";
						// The enemy cell is emitted once per camp, on whichever row comes first:
						// the notes row, the first wave or the main attack. vihollissoluTulostamatta
						// tracks whether it is still pending.
						if ( näytäviholliset ) {
							// The enemy cell lists the camp's units in k.joukot order. Interactive
							// use adds floating icons for bosses and for the first-strike,
							// last-strike, flanking and splash skills found in the camp.
							vihollissolu = "<td style='" + solutyyli + "'>";
							string vihollisjoukotHTML = "";
							if ( !export ) {
								string erikoiskuvakkeet = "";
								if ( k.cacheOnPomoja ) {
									erikoiskuvakkeet += Apukomennot.HaeHTMLKuva( true, "icon_boss.png", Käännökset.Käännös( "unitinfo.TypeBoss" ), "height:14px; margin: -16px 0px -5px 0px" );
								}
								if ( k.cacheOnFirstStrikejä ) {
									erikoiskuvakkeet += Apukomennot.HaeHTMLKuva( true, "icon_firststrike.png", Varasto.Taidot["UnitSkillFirstStrike"].nimi, "height:14px; width: 12px; margin: -16px 0px -5px 0px" );
								}
								if ( k.cacheOnLastStrikejä ) {
									erikoiskuvakkeet += Apukomennot.HaeHTMLKuva( true, "icon_laststrike.png", Varasto.Taidot["UnitSkillLastStrike"].nimi, "height:14px; width: 12px; margin: -16px 0px -5px 0px" );
								}
								if ( k.cacheOnFlank ) {
									erikoiskuvakkeet += Apukomennot.HaeHTMLKuva( true, "icon_flanking.png", Varasto.Taidot["UnitSkillAttackWeakestTarget"].nimi, "height:14px; margin: -16px 0px -5px 0px" );
								}
								if ( k.cacheOnSplash ) {
									erikoiskuvakkeet += Apukomennot.HaeHTMLKuva( true, "icon_splash.png", Varasto.Taidot["UnitSkillSplashDamage"].nimi, "height:14px; margin: -16px 0px -5px 0px" );
								}
								if ( erikoiskuvakkeet != "" ) {
									vihollisjoukotHTML += "<div style='float:right'>" + erikoiskuvakkeet + "</div>";
								}
							}
							foreach ( KeyValuePair<string, int> kvp in k.joukot ) {
								vihollisjoukotHTML += "<div class='ib'>" + Apukomennot.HaeYksikönHTMLKuva( true, kvp.Key, kvp.Value.ToString() ) + "</div> ";
							}

							vihollissolu += vihollisjoukotHTML;
							vihollissolu += "</td>";
						} else {
							// With enemies hidden, the flag is cleared so later rows put an empty
							// cell where the enemy cell would go.
							vihollissoluTulostamatta = false;
							vihollissolu += "<td></td>";
						}
						bool lisätiedotTulostettu = false;
						if ( m.lisätiedot != null && m.lisätiedot != "" ) {
							// The notes fill the first row when they are set to appear first, or
							// when the camp has no waves and no main attack. That row is closed
							// here, so every later row opens its own tr.
							if ( m.lisätiedotSijainti == 0 || ( m.hyökkäysaallot.Count == 0 && m.päähyökkäys == null ) ) {
								paluuarvo += vihollissolu;
								vihollissoluTulostamatta = false;
								paluuarvo += "<td colspan='9'>";
								paluuarvo += System.Net.WebUtility.HtmlEncode( m.lisätiedot );
								paluuarvo += "</td></tr>";
								lisätiedotTulostettu = true;
								tulostetutRivit += 1;
							}
						}

						int aallonlaskuri = 0;
						foreach ( Hyökkäysaalto h in m.hyökkäysaallot ) {
							aallonlaskuri += 1;
							kehatTietoa = true;
							onHyökkäysrivejä = true;
							string rivinVäri = "##RIVIVÄRI##";
							// && binds tighter than ||, so a row is highlighted when a request
							// exists and either a W request matches the wave's general or a Y or L
							// request matches the wave's unit. The Replace reaches only the camp's
							// first row, the one placeholder still left in paluuarvo. Once a wave
							// resolves it, later waves' Replace finds nothing and only sets
							// rivinVäri for their own tr.
							if ( erikoisvärikenraali != "" && ( erikoisvärikenraali == "W" && h.kenraali == erikoisvärivalinta || ( erikoisvärikenraali == "Y" || erikoisvärikenraali == "L" ) && h.yksikkö == erikoisvärivalinta ) ) {
								paluuarvo = paluuarvo.Replace( "##RIVIVÄRI##", "background-color: #a8d8ac;" );
								rivinVäri = "background-color: #a8d8ac;";
							} else {
								rivinVäri = rivinPerusväri;
								paluuarvo = paluuarvo.Replace( "##RIVIVÄRI##", rivinPerusväri );
							}

							// tulostetutRivit counts the rows already emitted for this camp.
							// Every row after the first opens its own tr with an empty name cell.
							if ( tulostetutRivit > 0 ) {
								rivitHTML += "<tr " + rivinAttribuutit + " style='" + kursorityyli + rivinVäri + "'><td></td>";
							}

							// The enemy cell goes into the first wave's row when it is still
							// pending, and every other wave gets an empty cell in that column.
							if ( aallonlaskuri == 1 && vihollissoluTulostamatta ) {
								rivitHTML += vihollissolu;
								vihollissoluTulostamatta = false;
							} else {
								rivitHTML += "<td></td>";
							}

							// A buff row shows the buff's icon and name and pads the rest of the
							// columns with empty cells.
							if ( h.tyyppi == Hyökkäysaalto.Tyyppi.Buffi ) {
								rivitHTML += "<td style='width: 30px'>" + Apukomennot.HaeHTMLKuva( true, "unit_" + h.yksikkö + ".png", "", "height:30px; margin: -20px 0px -10px 0px" ) + "</td>";
								rivitHTML += "<td colspan='5'>" + Varasto.Käännökset["UI." + h.yksikkö] + "</td>";
								rivitHTML += "<td></td><td></td>";
								rivitHTML += "<td></td>";
								rivitHTML += "</tr>";
							} else {
								rivitHTML += "<td style='width: 30px'>" + Apukomennot.HaeKenraalinHTMLKuva( Varasto.Pelaajakenraalit[h.kenraali], "", false ) + "</td>";
								rivitHTML += "<td>" + Apukomennot.HaeYksikönHTMLKuva( true, h.yksikkö, h.määrä.ToString() ) + "</td>";

								// The same aid and single-unit rules as the totals pass decide the
								// loss shown, and 0 is drawn as a dash.
								int määrä = h.määrä;
								int määrä2 = Apukomennot.LaskeMenetyksetEnsiavulla( Varasto.Pelaajakenraalit[h.kenraali], h.määrä );

								if ( chkSummaryAid.Checked && !export ) {
									määrä = määrä2;
								}

								if ( Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset && määrä == 1 ) {
									määrä = 0;
								}

								if ( määrä == 0 ) {
									rivitHTML += "<td>-</td>";
								} else {
									rivitHTML += "<td style='color: " + infovärivoittotapa + "'>" + Apukomennot.HaeYksikönHTMLKuva( true, h.yksikkö, määrä.ToString() ) + "</td>";
								}

								// Export uses the Export format, and otherwise the wave's elite
								// flag chooses between Elite and Normal.
								Apukomennot.BarracksMuotoilutapa tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : ( !h.elite ? Apukomennot.BarracksMuotoilutapa.Normal : Apukomennot.BarracksMuotoilutapa.Elite ) );
								string barracksaikaHTML = "";
								int aika2 = 0;
								decimal pisteet = 0;
								// The wave's time is its shown loss times the unit's barracks
								// seconds: 5 units at 120 s give 600 s. It is drawn only in
								// interactive use.
								aika2 += määrä * Varasto.Yksiköt[h.yksikkö].barracksAika;
								pisteet += määrä * Varasto.Yksiköt[h.yksikkö].Pisteet;
								if ( aika2 > 0 && !export ) {
									barracksaikaHTML += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.BarracksRecoveryTime" ), "height:26px; margin: -16px 0px -7px 0px" ) + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" );
								}
								rivitHTML += "<td style='white-space: nowrap'>" + barracksaikaHTML + "</td>";

								// -1 marks a statistic with no value yet. The first wave turns it
								// into 0 before adding, and later waves keep adding, so
								// BarracksWave and PisteetWave are sums over the camp's waves.
								// BarracksWavetapa keeps the last wave's format.
								if ( leiritilasto.BarracksWave == -1 ) { leiritilasto.BarracksWave = 0; }
								leiritilasto.BarracksWave += aika2;
								leiritilasto.BarracksWavetapa = h.BarracksMuotoilutapa;
								leiritilastotMinMaxBarracksWave.AsetaVertausarvo( leiritilasto.BarracksWave );

								if ( leiritilasto.PisteetWave == -1 ) { leiritilasto.PisteetWave = 0; }
								leiritilasto.PisteetWave += Luokkalaajennukset.ToInt( pisteet );
								leiritilastotMinMaxPisteetWave.AsetaVertausarvo( leiritilasto.PisteetWave );

								rivitHTML += "<td>";
								// With aid hidden, määrä is the raw loss (or 0 after the
								// single-unit rule), so 10 raw and 7 aided show a recovery of 3.
								if ( määrä2 > 0 && !export && chkSummaryJoukkopalautukset.Checked && !chkSummaryAid.Checked ) {
									rivitHTML += "<div class='ib' style='color:" + infovärivoitto + "'>" + Apukomennot.HaeYksikönHTMLKuva( true, h.yksikkö, (määrä - määrä2).ToString() + "</div> " );
								}
								rivitHTML += "</td>";
								// The four empty cells stand in for the XP, star-coin, efficiency
								// and options columns, so every row has 11 cells, like the
								// main-attack row.
								rivitHTML += "<td></td>";
								rivitHTML += "<td></td>";
								rivitHTML += "<td></td>";
								rivitHTML += "<td></td>";
								rivitHTML += "</tr>";
							}
							tulostetutRivit += 1;
						}
						// Wave rows are added after the first row's name and enemy cells. When the
						// camp has no notes row, the first wave's cells continue the tr opened
						// above instead of starting a new one.
						paluuarvo += rivitHTML;
						rivitHTML = "";
						{
							//päähyökkäys

							string päähyökkäystunniste = "";

							if ( m.päähyökkäys != null ) {
								Hyökkäys h = m.päähyökkäys;
								onHyökkäysrivejä = true;
								bool onEliittimenetyksiä = false;
								bool oli_häviö = h.häviö;
								päähyökkäystunniste = h.Pikatunniste();
								// ui_id -1 marks the guide's main attack, and the options link
								// below passes -1. Saved suggestions get 1, 2, … instead.
								h.ui_id = -1;
								string rivinVäri = "##RIVIVÄRI##";
								// Main-attack highlight: M matches the general, Y a unit in the
								// army, and L a unit whose average loss is positive.
								if ( erikoisvärikenraali != "" && ( erikoisvärikenraali == "M" && h.kenraali == erikoisvärivalinta || ( erikoisvärikenraali == "Y" && h.joukot.ContainsKey( erikoisvärivalinta ) || erikoisvärikenraali == "L" && h.menetykset.ContainsKey( erikoisvärivalinta ) && h.menetykset[erikoisvärivalinta].Keskiarvo > 0 ) ) ) {
									paluuarvo = paluuarvo.Replace( "##RIVIVÄRI##", "background-color: #a8d8ac;" );
									rivinVäri = "background-color: #a8d8ac;";
								} else {
									rivinVäri = rivinPerusväri;
									paluuarvo = paluuarvo.Replace( "##RIVIVÄRI##", rivinPerusväri );
								}

								if ( tulostetutRivit > 0 ) {
									rivitHTML += "<tr " + rivinAttribuutit + " style='" + kursorityyli + rivinVäri + "'><td></td>";
								}
								// The main attack places the enemy cell only when the camp has no
								// waves and the cell is still pending.
								if ( aallonlaskuri > 0 || !vihollissoluTulostamatta ) {
									rivitHTML += "<td></td>";
								} else {
									rivitHTML += vihollissolu;
									vihollissoluTulostamatta = false;
								}
								rivitHTML += "<td style='width: 30px'>" + Apukomennot.HaeKenraalinHTMLKuva( Varasto.Pelaajakenraalit[h.kenraali], "", false ) + "</td>";
								rivitHTML += "<td>";
								// Army units follow the order of Varasto.Kaikkijoukot, so every
								// row lists units in the same order.
								foreach ( string kunit in Varasto.Kaikkijoukot ) {
									if ( h.joukot.ContainsKey( kunit ) ) {
										rivitHTML += "<div class='ib'>" + Apukomennot.HaeYksikönHTMLKuva( true, kunit, h.joukot[kunit].ToString() ) + "</div> ";
									}
								}
								rivitHTML += "</td>";
								{
									string barrackstaulu = "";
									Dictionary<string, MinMax> menet = h.menetykset;
									Dictionary<string, MinMax> menet2 = Apukomennot.LaskeMenetyksetEnsiavulla( Varasto.Pelaajakenraalit[h.kenraali], h.menetykset );

									if ( chkSummaryAid.Checked && !export ) {
										menet = menet2;
									}

									bool ohitamenetys = false;
									// As in the totals pass, the row hides a single-unit loss
									// averaging exactly one.
									if ( Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset && h.menetykset.Count == 1 ) {
										var nykmenet1 = h.menetykset.ElementAt( 0 );
										if ( nykmenet1.Value.Keskiarvo == 1 ) {
											barrackstaulu += "-";
											ohitamenetys = true;
										}
									}

									if ( !ohitamenetys ) {
										foreach ( string kunit in Varasto.Kaikkijoukot ) {
											if ( menet.ContainsKey( kunit ) ) {
												barrackstaulu += "<div class='ib'>" + Apukomennot.HaeYksikönHTMLKuva( true, kunit, menet[kunit].ToString() + "</div> " );
											}
										}
									}

									// For a blocked camp the loss list is cleared and any loss
									// flag ignored, so the cell reads "no losses". Otherwise a
									// lost attack shows "unable to win", with its percentage when
									// it is not zero. Unlike the totals pass, the row lists the
									// recorded losses and not the whole army.
									if ( m.tyyppi == Leirimerkintä.Tyyppi.Blokkaa ) {
										barrackstaulu = "";
										oli_häviö = false;
									}

									if ( oli_häviö == true ) {
										rivitHTML += "<td><span style='color:" + infovärivoittotapa + "'>" + Käännökset.Käännös( "attackinfo.UnableToWin" ) + ( h.häviöprosentti == 0f ? "" : " (" + h.häviöprosentti.ToString() + "%)" ) + "</span></td>";
									} else if ( barrackstaulu == "" ) {
										rivitHTML += "<td><span style='color:" + infovärivoitto + "'>" + Käännökset.Käännös( "attackinfo.NoLosses" ) + "</span></td>";
									} else {
										rivitHTML += "<td style='color: " + infovärivoittotapa + "'>" + barrackstaulu + "</td>";
									}

									{
										string barracksaikaHTML = "";
										Apukomennot.BarracksMuotoilutapa tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : ( !h.elite ? Apukomennot.BarracksMuotoilutapa.Normal : Apukomennot.BarracksMuotoilutapa.Elite ) );
										int aika2 = 0;
										decimal pisteet = 0;
										// Time and points are still taken from menet, also for
										// blocked camps and for ignored single losses. Any elite
										// unit among the losses switches efficiency to the elite
										// warning threshold.
										foreach ( string kunit in Varasto.Kaikkijoukot ) {
											if ( menet.ContainsKey( kunit ) ) {
												if ( Varasto.Elitejoukot.Contains( kunit ) ) {
													onEliittimenetyksiä = true;
												}
												aika2 += menet[kunit].Keskiarvo * Varasto.Yksiköt[kunit].barracksAika;
												pisteet += menet[kunit].Keskiarvo * Varasto.Yksiköt[kunit].Pisteet;
											}
										}
										if ( aika2 > 0 && !export ) {
											string aikatyyli = "";
											// Times strictly above tsraja are drawn in bold red,
											// which marks the few longest main attacks on the
											// route.
											if ( aika2 > tsraja ) {
												aikatyyli += "color: red; font-weight:bold;";
											}
											barracksaikaHTML += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.AverageBarracksRecoveryTime" ), "height:26px; margin: -16px 0px -6px 0px" ) + "<span style='" + aikatyyli + "'>" + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" ) + "</span>";
										}
										rivitHTML += "<td style='white-space: nowrap'>" + barracksaikaHTML + "</td>";

										// Barracks and Pisteet use the same -1 start as the wave
										// sums. Each camp has at most one main attack, so each is
										// set once.
										if ( leiritilasto.Barracks == -1 ) { leiritilasto.Barracks = 0; }
										leiritilasto.Barracks += aika2;
										leiritilasto.Barrackstapa = h.BarracksMuotoilutapa;
										leiritilastotMinMaxBarracks.AsetaVertausarvo( leiritilasto.Barracks );

										if ( leiritilasto.Pisteet == -1 ) { leiritilasto.Pisteet = 0; }
										leiritilasto.Pisteet += Luokkalaajennukset.ToInt( pisteet );
										leiritilastotMinMaxPisteet.AsetaVertausarvo( leiritilasto.Pisteet );

										rivitHTML += "<td>";
										// Per-unit recovery in the row is the MinMax difference
										// menet minus menet2. Only units with a positive average
										// are listed.
										if ( ( !export && chkSummaryJoukkopalautukset.Checked == true && !chkSummaryAid.Checked ) ) {
											barrackstaulu = "";
											foreach ( string kunit in Varasto.Kaikkijoukot ) {
												if ( menet2.ContainsKey( kunit ) && (menet[kunit] - menet2[kunit]).Keskiarvo > 0 ) {
													barrackstaulu += "<div class='ib'>" + Apukomennot.HaeYksikönHTMLKuva( true, kunit, (menet[kunit] - menet2[kunit])?.ToString() + "</div> " );
												}
											}

											if ( barrackstaulu != "" ) {
												rivitHTML += "<div class='ib' style='color:" + infovärivoitto + "'>" + barrackstaulu + "</div>";
											}
										}
										rivitHTML += "</td>";

										rivitHTML += "<td style='white-space: nowrap'>";
										if ( !export ) {
											// Camps with waves show the XP as an estimate, with a
											// tilde and the estimate icon, and others show the
											// plain XP icon.
											if ( m.hyökkäysaallot.Count > 0 ) {
												rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_pvpxp.png", Käännökset.Käännös( "mapsummary.XPEstimate" ) + leirixpinfo, "height:20px; margin: -16px 0px -4px 0px" ) + "~" + leirixp.ToString( "N0" );
											} else {
												rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_xp.png", Varasto.Käännökset["UI.XP"] + leirixpinfo, "height:20px; margin: -16px 0px -4px 0px" ) + leirixp.ToString( "N0" );
											}
										}
										rivitHTML += "</td>";

										// The camp's statistic XP is replaced by this row's XP,
										// which includes the main attack general's bonus.
										leiritilasto.XP = Luokkalaajennukset.ToInt( leirixp );
										leiritilastotMinMaxXP.AsetaVertausarvo( leiritilasto.XP );

										rivitHTML += "<td style='white-space: nowrap'>";
										// Star coins are computed from the sc_xp part that
										// LaskeLeirinXP returned, with the main attack general's
										// bonus.
										XPtiedot L = LaskeTähtikolikot( leirixpsc, Varasto.Pelaajakenraalit[h.kenraali], false );
										// The star-coin total sums this column; premium's 1.5 × XP adds the difference.
										yhteisstarcoin += L.sc_xp;
										// For example, if the plain call gives 100 coins and the
										// 1.5× call gives 150, then 50 is added to the premium
										// extra.
										yhteisstarcoinPrem += LaskeTähtikolikot( leirixpsc * 1.5, Varasto.Pelaajakenraalit[h.kenraali], false ).sc_xp - L.sc_xp;
										if ( L.sc_xp > 0 && !export ) {
											rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_starcoin.png", Varasto.Käännökset["UI.StarCoin"] + L.tiedot, "height:20px; margin: -16px 0px -5px 0px" ) + L.sc_xp.ToString( "N0" );
										}
										rivitHTML += "</td>";
										rivitHTML += "<td style='white-space: nowrap'>";

										// Efficiency is the camp's XP per point of loss value, and
										// 0 when either is not positive. For example, 3,000 XP
										// over 150 points gives 20. The value is rounded to an
										// integer for the statistics and the display.
										decimal eff = leirixp > 0 && pisteet > decimal.Zero ? Convert.ToDecimal( leirixp ) / pisteet : decimal.Zero;

										leiritilasto.Eff = Luokkalaajennukset.ToInt( Math.Round( eff, 0 ) );
										leiritilastotMinMaxEff.AsetaVertausarvo( leiritilasto.Eff );

										// The value is drawn only when enabled in the settings and
										// only interactively. It turns red when it falls below the
										// elite or the normal threshold, depending on whether
										// elite units were lost.
										if ( eff > decimal.Zero && Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuus && !export ) {
											bool varoitaTehokkuudesta = ( onEliittimenetyksiä && eff < (decimal)Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusElite ) || ( !onEliittimenetyksiä && eff < (decimal)Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusNormal );
											if ( varoitaTehokkuudesta ) {
												rivitHTML += "<span style='color:red'>";
											}
											rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_guild.png", Käännökset.Käännös( "mapsummary.Efficiency" ) + "\n" + leirixp.ToString() + " / " + pisteet.ToString() + " = " + Math.Round( eff, 0 ).ToString(), "height:20px; margin: -16px 0px -5px 0px" ) + Math.Round( eff, 0 ).ToString();
											if ( varoitaTehokkuudesta ) {
												rivitHTML += "</span>";
											}
										}
										rivitHTML += "</td>";

										if ( valitturiviaktiivinen ) {
											// cancelBubble stops the click from also reaching the
											// row's own JSLeiri handler.
											rivitHTML += "<td><a onclick='window.event.cancelBubble = true;window.external.JSHyokkays(1, " + l.tunniste.ToString() + ", -1);' href='javascript:;'>" + Apukomennot.HaeHTMLKuva( true, "icon_options.png", Käännökset.Käännös( "global.Options" ), "height:20px; margin: 0px 0px 0px 0px; border: 0;" ).Replace( "&nbsp;", "" ) + "</a></td>";
										} else {
											rivitHTML += "<td></td>";
										}
									}
								}
							}
							paluuarvo += rivitHTML;
							// A camp with no notes row and no attack rows gets its enemy cell and
							// nine empty cells, which fills the 11 columns.
							if ( !onHyökkäysrivejä && tulostetutRivit == 0 ) {
								paluuarvo += vihollissolu + "<td></td><td></td><td></td><td></td><td></td><td></td><td></td><td></td><td></td>";
							}
							paluuarvo += "</tr>";
							if ( m.lisätiedot != null && m.lisätiedot != "" ) {
								// Notes set to appear last get their own row after the attack
								// rows, using the stripe colour without any highlight.
								if ( m.lisätiedotSijainti == 1 ) {
									if ( !lisätiedotTulostettu ) {
										paluuarvo += "<tr " + rivinAttribuutit + " style='" + kursorityyli + rivinTausta + "'>";
										paluuarvo += "<td></td><td></td><td colspan='9'>";
										paluuarvo += System.Net.WebUtility.HtmlEncode( m.lisätiedot );
										paluuarvo += "</tr>";
									}
								}
							}

							// Saved attacks for the selected camp are suggested in the order of
							// Järjestysarvo, then Pistekerroin, skipping the one whose
							// Pikatunniste matches the guide's main attack. iidee keeps counting
							// across both lists, so each suggestion's options link (kind 5 or 6)
							// carries a distinct ui_id.
							if ( valitturiviaktiivinen ) {
								//Jos meneillään on leirin säätö, niin tarjotaan ehdotus leiriin parhaista tallennetuista hyökkäyksistä.

								int iidee = 0;
								rivitHTML = "";
								if ( aktiivinenOhje.parhaatHyökkäykset.ContainsKey( k.tunniste ) && aktiivinenOhje.parhaatHyökkäykset[k.tunniste] != null ) {
									foreach ( Hyökkäys h in aktiivinenOhje.parhaatHyökkäykset[k.tunniste].OrderBy( hyk => hyk.Järjestysarvo ).ThenBy( hyk => hyk.Pistekerroin ) ) {
										if ( päähyökkäystunniste != "" && h.Pikatunniste() == päähyökkäystunniste ) {
											continue;
										}

										// Each new row removes ##EDRIVI## from the rows already in
										// the buffer, so only the last row of each list keeps it.
										// Those last rows later get a green bottom border, which
										// closes each list.
										rivitHTML = rivitHTML.Replace( "##EDRIVI##", "" );
										iidee += 1;
										h.ui_id = iidee;

										bool onEliittimenetyksiä = false;
										// Saved suggestions are striped in two blues and marked
										// with a star in the camp's colour.
										rivitHTML += "<tr style='##EDRIVI## background-color: " + ( iidee % 2 == 0 ? "#e9f6ff" : "#d1ebff" ) + "'><td></td><td style='text-align:right'><span title='" + Käännökset.Käännös( "sim.AutomaticallySavedAttack" ) + "' style='color: " + System.Drawing.ColorTranslator.ToHtml( väri ) + ";'>&#9733;</span></td>";
										rivitHTML += "<td style='width: 30px'>" + Apukomennot.HaeKenraalinHTMLKuva( Varasto.Pelaajakenraalit[h.kenraali], "", false ) + "</td>";
										rivitHTML += "<td>";
										foreach ( string kunit in Varasto.Kaikkijoukot ) {
											if ( h.joukot.ContainsKey( kunit ) ) {
												rivitHTML += Apukomennot.HaeYksikönHTMLKuva( true, kunit, h.joukot[kunit].ToString() ) + " ";
											}
										}
										rivitHTML += "</td>";
										{
											string barrackstaulu = "";
											Dictionary<string, MinMax> menet = h.menetykset;
											Dictionary<string, MinMax> menet2 = Apukomennot.LaskeMenetyksetEnsiavulla( Varasto.Pelaajakenraalit[h.kenraali], h.menetykset );

											if ( chkSummaryAid.Checked && !export ) {
												menet = menet2;
											}

											// Unlike the main-attack row, suggestion rows apply no
											// single-unit rule and no loss flag, and list the
											// losses as they are stored.
											foreach ( string kunit in Varasto.Kaikkijoukot ) {
												if ( menet.ContainsKey( kunit ) ) {
													barrackstaulu += Apukomennot.HaeYksikönHTMLKuva( true, kunit, menet[kunit].ToString() + " " );
												}
											}

											if ( barrackstaulu == "" ) {
												rivitHTML += "<td><span style='color:" + infovärivoitto + "'>" + Käännökset.Käännös( "attackinfo.NoLosses" ) + "</span></td>";
											} else {
												rivitHTML += "<td style='color: " + infovärivoittotapa + "'>" + barrackstaulu + "</td>";
											}

											{
												string barracksaikaHTML = "";
												Apukomennot.BarracksMuotoilutapa tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : ( !h.elite ? Apukomennot.BarracksMuotoilutapa.Normal : Apukomennot.BarracksMuotoilutapa.Elite ) );
												int aika2 = 0;
												decimal pisteet = 0;
												foreach ( string kunit in Varasto.Kaikkijoukot ) {
													if ( menet.ContainsKey( kunit ) ) {
														if ( Varasto.Elitejoukot.Contains( kunit ) ) {
															onEliittimenetyksiä = true;
														}
														aika2 += menet[kunit].Keskiarvo * Varasto.Yksiköt[kunit].barracksAika;
														pisteet += menet[kunit].Keskiarvo * Varasto.Yksiköt[kunit].Pisteet;
													}
												}
												if ( aika2 > 0 && !export ) {
													barracksaikaHTML += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.AverageBarracksRecoveryTime" ), "height:26px; margin: -16px 0px -7px 0px" ) + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" );
												}
												rivitHTML += "<td style='white-space: nowrap'>" + barracksaikaHTML + "</td>";

												// The recovery column is left empty in suggestion
												// rows, which keeps the columns aligned.
												rivitHTML += "<td>";

												rivitHTML += "</td>";
												// Suggestions compute their XP and star coins with
												// the last argument set to true, separately from the
												// guide's row, and their results do not feed the
												// statistics or the totals.
												XPtiedot L = LaskeLeirinXP( k.XP, Varasto.Pelaajakenraalit[h.kenraali], true );
												rivitHTML += "<td style='white-space: nowrap'>";
												if ( !export ) {
													rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_xp.png", Varasto.Käännökset["UI.XP"] + L.tiedot, "height:20px; margin: -16px 0px -4px 0px" ) + L.xp.ToString( "N0" );
												}
												rivitHTML += "</td>";
												rivitHTML += "<td style='white-space: nowrap'>";
												XPtiedot L2 = LaskeTähtikolikot( L.sc_xp, Varasto.Pelaajakenraalit[h.kenraali], true );
												if ( !export && L2.sc_xp > 0 ) {
													rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_starcoin.png", Varasto.Käännökset["UI.StarCoin"] + L2.tiedot, "height:20px; margin: -16px 0px -5px 0px" ) + L2.sc_xp.ToString( "N0" );
												}
												rivitHTML += "</td>";
												rivitHTML += "<td style='white-space: nowrap'>";

												decimal eff = L.xp > 0 && pisteet > decimal.Zero ? Convert.ToDecimal( L.xp ) / pisteet : decimal.Zero;
												if ( !export && eff > decimal.Zero && Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuus ) {
													bool varoitaTehokkuudesta = ( onEliittimenetyksiä && eff < (decimal)Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusElite ) || ( !onEliittimenetyksiä && eff < (decimal)Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusNormal );
													if ( varoitaTehokkuudesta ) {
														rivitHTML += "<span style='color:red'>";
													}
													rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_guild.png", Käännökset.Käännös( "mapsummary.Efficiency" ) + "\n" + L.xp.ToString() + " / " + pisteet.ToString() + " = " + Math.Round( eff, 0 ).ToString(), "height:20px; margin: -16px 0px -5px 0px" ) + Math.Round( eff, 0 ).ToString();
													if ( varoitaTehokkuudesta ) {
														rivitHTML += "</span>";
													}
												}
												rivitHTML += "</td>";

												rivitHTML += "<td><a onclick='window.external.JSHyokkays(5, " + l.tunniste.ToString() + ", " + h.ui_id.ToString() + ");' href='javascript:;'>" + Apukomennot.HaeHTMLKuva( true, "icon_options.png", Käännökset.Käännös( "global.Options" ), "height:20px; margin: 0px 0px 0px 0px; border: 0;" ).Replace( "&nbsp;", "" ) + "</a></td>";

											}
											rivitHTML += "</tr>";

										}
									}

									paluuarvo += rivitHTML;
								}
								//Jos meneillään on leirin säätö, niin tarjotaan ehdotus leiriin MMA:n parhaista tallennetuista hyökkäyksistä
								if ( aktiivinenOhje.parhaatHyökkäyksetMMA.ContainsKey( k.tunniste ) && aktiivinenOhje.parhaatHyökkäyksetMMA[k.tunniste] != null ) {
									// The second list repeats the same row layout in yellow
									// stripes. Its second cell shows the suggestion's helper
									// general (apukenraali) where the first list has a star.
									rivitHTML = "";
									foreach ( Hyökkäys h in aktiivinenOhje.parhaatHyökkäyksetMMA[k.tunniste].OrderBy( hyk => hyk.Järjestysarvo ).ThenBy( hyk => hyk.Pistekerroin ) ) {
										if ( päähyökkäystunniste != "" && h.Pikatunniste() == päähyökkäystunniste ) {
											continue;
										}

										rivitHTML = rivitHTML.Replace( "##EDRIVI##", "" );
										iidee += 1;
										h.ui_id = iidee;
										bool onEliittimenetyksiä = false;
										rivitHTML += "<tr style='##EDRIVI## background-color: " + ( iidee % 2 == 0 ? "lightgoldenrodyellow" : "lightyellow" ) + "'><td></td>";
										rivitHTML += "<td style='text-align:right'>" + Apukomennot.HaeKenraalinHTMLKuva( Varasto.Pelaajakenraalit[h.apukenraali], "oikea", false ) + "</td>";
										rivitHTML += "<td style='width: 30px'>" + Apukomennot.HaeKenraalinHTMLKuva( Varasto.Pelaajakenraalit[h.kenraali], "", false ) + "</td>";
										rivitHTML += "<td>";
										foreach ( string kunit in Varasto.Kaikkijoukot ) {
											if ( h.joukot.ContainsKey( kunit ) ) {
												rivitHTML += Apukomennot.HaeYksikönHTMLKuva( true, kunit, h.joukot[kunit].ToString() ) + " ";
											}
										}
										rivitHTML += "</td>";
										{
											string barrackstaulu = "";
											Dictionary<string, MinMax> menet = h.menetykset;
											Dictionary<string, MinMax> menet2 = Apukomennot.LaskeMenetyksetEnsiavulla( Varasto.Pelaajakenraalit[h.kenraali], h.menetykset );

											if ( chkSummaryAid.Checked && !export ) {
												menet = menet2;
											}

											foreach ( string kunit in Varasto.Kaikkijoukot ) {
												if ( menet.ContainsKey( kunit ) ) {
													barrackstaulu += Apukomennot.HaeYksikönHTMLKuva( true, kunit, menet[kunit].ToString() + " " );
												}
											}

											if ( barrackstaulu == "" ) {
												rivitHTML += "<td><span style='color:" + infovärivoitto + "'>" + Käännökset.Käännös( "attackinfo.NoLosses" ) + "</span></td>";
											} else {
												rivitHTML += "<td style='color: " + infovärivoittotapa + "'>" + barrackstaulu + "</td>";
											}

											{
												string barracksaikaHTML = "";
												Apukomennot.BarracksMuotoilutapa tapa = ( export ? Apukomennot.BarracksMuotoilutapa.Export : ( !h.elite ? Apukomennot.BarracksMuotoilutapa.Normal : Apukomennot.BarracksMuotoilutapa.Elite ) );
												int aika2 = 0;
												decimal pisteet = 0;
												foreach ( string kunit in Varasto.Kaikkijoukot ) {
													if ( menet.ContainsKey( kunit ) ) {
														if ( Varasto.Elitejoukot.Contains( kunit ) ) {
															onEliittimenetyksiä = true;
														}
														aika2 += menet[kunit].Keskiarvo * Varasto.Yksiköt[kunit].barracksAika;
														pisteet += menet[kunit].Keskiarvo * Varasto.Yksiköt[kunit].Pisteet;
													}
												}
												if ( aika2 > 0 && !export ) {
													barracksaikaHTML += Apukomennot.HaeHTMLKuva( true, "ui_time.png", Käännökset.Käännös( "mapsummary.AverageBarracksRecoveryTime" ), "height:26px; margin: -16px 0px -7px 0px" ) + Apukomennot.MuotoileBarracksAika( tapa, TimeSpan.FromSeconds( aika2 ), true, "" );
												}
												rivitHTML += "<td style='white-space: nowrap'>" + barracksaikaHTML + "</td>";


												rivitHTML += "<td>";
												rivitHTML += "</td>";
												XPtiedot L = LaskeLeirinXP( k.XP, Varasto.Pelaajakenraalit[h.kenraali], true );
												rivitHTML += "<td style='white-space: nowrap'>";
												if ( !export ) {
													rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_pvpxp.png", Käännökset.Käännös( "mapsummary.XPEstimate" ) + L.tiedot, "height:20px; margin: -16px 0px -4px 0px" ) + L.xp.ToString( "N0" );
												}
												rivitHTML += "</td>";
												rivitHTML += "<td style='white-space: nowrap'>";
												XPtiedot L2 = LaskeTähtikolikot( L.sc_xp, Varasto.Pelaajakenraalit[h.kenraali], true );
												if ( !export && L2.sc_xp > 0 ) {
													rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_starcoin.png", Varasto.Käännökset["UI.StarCoin"] + L2.tiedot, "height:20px; margin: -16px 0px -5px 0px" ) + L2.sc_xp.ToString( "N0" );
												}
												rivitHTML += "</td>";
												rivitHTML += "<td style='white-space: nowrap'>";
												decimal eff = L.xp > 0 && pisteet > decimal.Zero ? Convert.ToDecimal( L.xp ) / pisteet : decimal.Zero;
												if ( !export && eff > decimal.Zero && Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuus ) {
													bool varoitaTehokkuudesta = ( onEliittimenetyksiä && eff < (decimal)Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusElite ) || ( !onEliittimenetyksiä && eff < (decimal)Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusNormal );
													if ( varoitaTehokkuudesta ) {
														rivitHTML += "<span style='color:red'>";
													}
													rivitHTML += Apukomennot.HaeHTMLKuva( true, "icon_guild.png", Käännökset.Käännös( "mapsummary.Efficiency" ) + "\n" + L.xp.ToString() + " / " + pisteet.ToString() + " = " + Math.Round( eff, 0 ).ToString(), "height:20px; margin: -16px 0px -5px 0px" ) + Math.Round( eff, 0 ).ToString();
													if ( varoitaTehokkuudesta ) {
														rivitHTML += "</span>";
													}
												}
												rivitHTML += "</td>";

												rivitHTML += "<td><a onclick='window.external.JSHyokkays(6, " + l.tunniste.ToString() + ", " + h.ui_id.ToString() + ");' href='javascript:;'>" + Apukomennot.HaeHTMLKuva( true, "icon_options.png", Käännökset.Käännös( "global.Options" ), "height:20px; margin: 0px 0px 0px 0px; border: 0;" ).Replace( "&nbsp;", "" ) + "</a></td>";

											}
											rivitHTML += "</tr>";

										}
									}

									paluuarvo += rivitHTML;
								}
								//Väritetään esitettävät parhaat hyökkäykset, jos löytyi
								if ( iidee > 0 ) {
									// The green border is added only when at least one suggestion
									// was drawn, and it reaches the last row of each list.
									paluuarvo = paluuarvo.Replace( "##EDRIVI##", "border-bottom: 1px solid lightgreen;" );
								}
							}

							// A camp with neither waves nor a main attack still has its
							// placeholder, which gets the plain stripe colour here.
							paluuarvo = paluuarvo.Replace( "##RIVIVÄRI##", rivinTausta );
						}
					}
				}
				paluuarvo += "</table>";
			}

			//XP-kokonaistulosten laskeminen
			string xpteksti2 = "";
			xpteksti2 += "<div style='float:left;'>";
			// The map XP block sums the base XP of every camp of the selected player, whatever
			// their markings. With the event checkbox it is multiplied by one plus the selected
			// rate and rounded: 10,000 at a rate of 0.25 gives 12,500. Export applies the rate
			// only with XPEXTRA;.
			xpteksti2 += "<h5>" + Käännökset.Käännös( "mapsummary.XP" ).ToUpper() + " - " + Käännökset.Käännös( "global.Map" ).ToUpper() + ( chkInfoXPEvent.Checked && ( !export || ( export && asetukset.Contains( "XPEXTRA;" ) ) ) ? " (" + ( (KeyValuePair<float, string>)ddlEventXP.SelectedItem ).Value + ")" : "" ) + "</h5>";
			int karttaXP = 0;
			foreach ( Karttaleiri k in aktiivinenKartta.leirit ) {
				if ( OnValittuPelaajatunniste( k.apunimi ) ) {
					karttaXP += k.XP;
				}
			}
			if ( chkInfoXPEvent.Checked ) {
				if ( !export || ( export && asetukset.Contains( "XPEXTRA;" ) ) ) {
					// The rate comes from SelectedValue through Luokkalaajennukset.ToFloat, while
					// the heading reads the label from SelectedItem as a KeyValuePair<float,
					// string>.
					karttaXP = Luokkalaajennukset.ToInt( Math.Round( (double)( karttaXP * ( 1f + Luokkalaajennukset.ToFloat( ddlEventXP.SelectedValue ) ) ), 0 ) );
				}
			}
			xpteksti2 += Apukomennot.HaeHTMLKuva( true, "icon_xp.png", Käännökset.Käännös( "mapsummary.XP" ), "height:20px; margin: -16px 0px -5px 0px" ) + karttaXP.ToString( "N0" );
			xpteksti2 += "</div>";
			// The generals' block shows their total; premium multiplies it together with the
			// skipped camps' XP. The scouting post's total stays zero: neither the code nor the
			// data gives its bonus.
			yhteisxp = pelaajaSkillXP;
			nonPremXP = nonPremFriendXP = pelaajaSkillXP + ohitettujenXP;
			// The rest of the XP block appears only when attacked camps earned XP. The generals'
			// figure is followed by its bonus over the base XP: 12,000 against 10,000 shows
			// "(+2,000)". A tilde marks it as an estimate when the camps have waves.
			if ( yhteisxp > 0 ) {
				xpteksti2 += "<div style='float:left; margin-left: 20px'>";
				xpteksti2 += "<h5>" + Käännökset.Käännös( "mapsummary.XP" ).ToUpper() + " - " + Käännökset.Käännös( "global.Generals" ).ToUpper() + "</h5>";
				if ( kehatTietoa ) {
					xpteksti2 += Apukomennot.HaeHTMLKuva( true, "icon_pvpxp.png", Käännökset.Käännös( "mapsummary.XPEstimate" ), "height:20px; margin: -16px 0px -5px 0px" ) + "~" + pelaajaSkillXP.ToString( "N0" ) + " (+" + (pelaajaSkillXP - pelaajaXP).ToString( "N0" ) + ")";
				} else {
					xpteksti2 += Apukomennot.HaeHTMLKuva( true, "icon_xp.png", Käännökset.Käännös( "mapsummary.XP" ), "height:20px; margin: -16px 0px -5px 0px" ) + pelaajaSkillXP.ToString( "N0" ) + " (+" + (pelaajaSkillXP - pelaajaXP).ToString( "N0" ) + ")";
				}
				// Skipped camps' XP is added on after the generals' figure, and the bold figure is
				// their sum.
				if ( ohitettujenXP > 0 ) {
					xpteksti2 += "&nbsp;+&nbsp;" + Apukomennot.HaeHTMLKuva( true, "icon_xp2.png", Käännökset.Käännös( "mapsummary.XPFromSkipped" ), "height:20px; margin: -16px 0px -5px 0px" ) + ohitettujenXP.ToString( "N0" );
					xpteksti2 += "&nbsp; = &nbsp;";
					if ( kehatTietoa ) {
						xpteksti2 += Apukomennot.HaeHTMLKuva( true, "icon_pvpxp.png", Käännökset.Käännös( "mapsummary.XPEstimate" ), "height:20px; margin: -16px 0px -5px 0px" ) + "<b>~" + ( pelaajaSkillXP + ohitettujenXP ).ToString( "N0" ) + "</b>";
					} else {
						xpteksti2 += Apukomennot.HaeHTMLKuva( true, "icon_xp.png", Käännökset.Käännös( "mapsummary.XP" ), "height:20px; margin: -16px 0px -5px 0px" ) + "<b>" + ( pelaajaSkillXP + ohitettujenXP ).ToString( "N0" ) + "</b>";
					}
				}
				xpteksti2 += "</div>";

				if ( scoutXP > 0 ) {
					xpteksti2 += "<div style='float:left; margin-left: 20px'>";
					xpteksti2 += "<h5>" + Käännökset.Käännös( "mapsummary.XP" ).ToUpper() + " - " + Varasto.Käännökset["UI.ScoutingPost"].ToUpper() + "</h5>";
					xpteksti2 += "" + Apukomennot.HaeHTMLKuva( true, "icon_scout.png", Varasto.Käännökset["UI.ScoutingPost"], "height:28px; margin: -16px -2px -7px -4px" ).Trim() + scoutXP.ToString( "N0" ) + " (+" + (scoutXP - pelaajaSkillXP).ToString( "N0" ) + ")";
					xpteksti2 += "</div>";
				}

				// Premium friend and premium both show 1.5 times the generals' XP plus the skipped
				// XP, followed by the 0.5 share: 20,000 shows 30,000 (+10,000). Export shows them
				// only with XPEXTRA;.
				if ( chkInfoXPPrem.Checked == true || chkInfoXPPremFriend.Checked == true ) {
					if ( !export || ( export && asetukset.Contains( "XPEXTRA;" ) ) ) {
						xpteksti2 += "<div style='clear:both; margin-top:10px'></div>";
						if ( chkInfoXPPremFriend.Checked == true ) {
							xpteksti2 += "<div style='float:left; margin-right: 20px'>";
							xpteksti2 += "<h5>" + Käännökset.Käännös( "mapsummary.XP" ).ToUpper() + " - " + Varasto.Käännökset["UI.PremiumFriend"].ToUpper() + "</h5>";
							xpteksti2 += "" + Apukomennot.HaeHTMLKuva( true, "icon_premium_friend.png", Varasto.Käännökset["UI.PremiumFriend"], "height:20px; margin: -16px -2px -5px 0px" ).Trim();
							xpteksti2 += " " + ( nonPremXP * 1.5 ).ToString( "N0" ) + " (+" + ( nonPremXP * 0.5 ).ToString( "N0" ) + ")";
							xpteksti2 += "</div>";
						}
						if ( chkInfoXPPrem.Checked == true ) {
							xpteksti2 += "<div style='float:left;'>";
							xpteksti2 += "<h5>" + Käännökset.Käännös( "mapsummary.XP" ).ToUpper() + " - " + Varasto.Käännökset["UI.Premium"].ToUpper() + "</h5>";
							xpteksti2 += "" + Apukomennot.HaeHTMLKuva( true, "icon_premium.png", Varasto.Käännökset["UI.Premium"], "height:20px; margin: -16px -2px -5px 0px" ).Trim();
							xpteksti2 += " " + ( nonPremFriendXP * 1.5 ).ToString( "N0" ) + " (+" + ( nonPremFriendXP * 0.5 ).ToString( "N0" ) + ")";
							xpteksti2 += "</div>";
						}
					}
				}

				// The star-coin total is shown only inside the generals' block. With premium
				// ticked it continues as "+extra=sum", where the extra comes from the 1.5×
				// computations in the table.
				if ( yhteisstarcoin > 0 ) {
					xpteksti2 += "<div style='float:left; margin-left: 20px'>";
					xpteksti2 += "<h5>" + Varasto.Käännökset["UI.StarCoin"].ToUpper() + "</h5>";
					xpteksti2 += " " + Apukomennot.HaeHTMLKuva( true, "icon_starcoin.png", Varasto.Käännökset["UI.StarCoin"], "height:20px; margin: -16px 0px -5px 0px" );
					xpteksti2 += " " + yhteisstarcoin.ToString( "N0" );
					if ( chkInfoXPPrem.Checked ) {
						if ( !export || ( export && asetukset.Contains( "XPEXTRA;" ) ) ) {
							xpteksti2 += "+" + yhteisstarcoinPrem.ToString( "N0" );
							xpteksti2 += "=" + ( yhteisstarcoin + yhteisstarcoinPrem ).ToString( "N0" );
						}
					}
					xpteksti2 += "</div>";
				}
			}

			if ( xpteksti2 != "" ) {
				// The XP block is wrapped in a margin and followed by a clearing div, so the
				// floating sub-blocks do not spill into whatever comes after them.
				xpteksti2 = "<div style='margin-top:10px'>" + xpteksti2;
				xpteksti2 += "<div style='clear:both;margin-bottom:10px'></div>";
				xpteksti2 += "</div>";
			}

			// The XP block is filled in only now, after the table pass has summed XP and star
			// coins.
			paluuarvo = paluuarvo.Replace( "##XPSTATS##", xpteksti2 );

			string kuvalmargin = "margin: 5px; font-family: Tahoma;";
			// The export frame pads the page, sets the text colour and draws a border.
			// exportSuunta values 1 to 6 choose a two-colour or three-colour gradient: 1 to the
			// right, 2 to the left, 3 right with the first colour at both ends, 4 up, 5 down, 6 up
			// with the first colour at both ends. Any other value gives the plain first background
			// colour.
			if ( export ) {
				kuvalmargin = "margin:0; font-family: Tahoma;";
				string taustaväri = "background-color: " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ";";
				if ( aktiivinenKarttamääritys.exportSuunta == 1 ) {
					taustaväri = "background: linear-gradient(to right, " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri3.BackColor ) + ");";
				} else if ( aktiivinenKarttamääritys.exportSuunta == 2 ) {
					taustaväri = "background: linear-gradient(to left, " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri3.BackColor ) + ");";
				} else if ( aktiivinenKarttamääritys.exportSuunta == 3 ) {
					taustaväri = "background: linear-gradient(to right, " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri3.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ");";
				} else if ( aktiivinenKarttamääritys.exportSuunta == 4 ) {
					taustaväri = "background: linear-gradient(to top, " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri3.BackColor ) + ");";
				} else if ( aktiivinenKarttamääritys.exportSuunta == 5 ) {
					taustaväri = "background: linear-gradient(to bottom, " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri3.BackColor ) + ");";
				} else if ( aktiivinenKarttamääritys.exportSuunta == 6 ) {
					taustaväri = "background: linear-gradient(to top, " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri3.BackColor ) + ", " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri2.BackColor ) + ");";
				}
				paluuarvo = "<div style='padding: 20px; color: " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioTeksti1.BackColor ) + "; " + taustaväri + " border: solid 2px " + System.Drawing.ColorTranslator.ToHtml( frmKuvaExport.instanssi.pnlVakioVäri1.BackColor ) + "'>" + paluuarvo + "</div>";
			}
			// The head holds all collected CSS rules. The X-UA-Compatible meta asks the embedded
			// browser for its newest document mode.
			string moodi = "<head> <style> " + oheistoiminnot + " body { " + kuvalmargin + " } h5 { margin: 8px 0 5px 0; } .ib { display: inline-block; } </style><meta http-equiv='X-UA-Compatible' content='IE=edge' /></head>";
			string kokoaintiedot = "<html xmlns=\"http://www.w3.org/1999/xhtml\">" + moodi + "<body>" + paluuarvo + ( export ? "" : "<br>" ) + "</body></html>";

			//Päivitetään info jos kyseessä on normaali käyttö. Muuten annetaan palautusarvona
			if ( asetukset == "" ) {
				webKarttainfo.DocumentText = kokoaintiedot;
			}

			return kokoaintiedot;
		}
	}
}
