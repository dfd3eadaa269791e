/*
 * Shared static helpers for the simulator UI. They cover sector colours, WinForms tweaks,
 * clipboard text for attacks and loss counts cut by a general's resurrect skills and traits. They
 * also format barracks training times, read and write JSON files, build HTML image fragments under
 * the program's tiedostot/kuvat folder, make colour scales, crop bitmaps and enumerate
 * combinations. Most methods read global state from Asetustiedosto.asetukset, the Varasto lookup
 * tables and frmSimulaattori.instanssi, so these must be loaded before the methods are called.
 * HTMLKuvapolku is a lazily built URL prefix that the HTML helpers share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace WELVIZO
{
	static public class Apukomennot
	{
		/// <summary>
		/// Cached file URL prefix for images; an empty string means it has not been built yet, and
		/// each HTML helper fills it on first use.
		/// </summary>
		static public string	HTMLKuvapolku = "";

		/// <summary>
		/// Unless ohitaAsetus is set, sector 0 or a disabled sector-colouring setting gives Beige
		/// instead of a table colour.
		/// </summary>
		static public Color	HaeSektoriVari(int sektori, bool ohitaAsetus = false)
		{
			var taulukko = Asetustiedosto.asetukset.sektorivarit;
			if (!ohitaAsetus)
			{
				if (sektori == 0 || !Asetustiedosto.asetukset.sektoriväritysKäytössä)
				{
					return Color.Beige;
				}
			}
			// Maps sector numbers from 1 upwards onto the colour table cyclically and keeps the
			// index non-negative. With 8 colours, sector 1 gives index 0, sector 10 gives index 1,
			// and sector 0 (reachable only with ohitaAsetus) gives index 7. An empty table makes
			// the modulo throw.
			int i = (((sektori - 1) % taulukko.Length) + taulukko.Length) % taulukko.Length;
			return taulukko[i];
		}

		static public void	SetDoubleBuffered(Control c)
		{
			// DoubleBuffered is protected on Control, so it is set through reflection to make the
			// control paint through an off-screen buffer.
			typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(c, true, null);
		}

		/// <summary>
		/// Checks membership in the elite list or the basic list, depending on the flag; the other
		/// list is not consulted.
		/// </summary>
		static public bool	OnYksikköluokka(string	yksikkö, bool onkoElite)
		{
			if (onkoElite)
			{
				return Varasto.Elitejoukot.Contains(yksikkö);
			}
			return Varasto.Perusjoukot.Contains(yksikkö);
		}

		static public void	AutoSizeValintalaatikko(ComboBox valintalaatikko)
		{
			int eniten = 0;
			int leveys = 0;

			foreach (var item in valintalaatikko.Items)
			{
				// Measures each item's ToString text in the combo box's own font to find the
				// widest entry.
				leveys = TextRenderer.MeasureText(item.ToString(), valintalaatikko.Font).Width;
				if (leveys > eniten)
					eniten = leveys;
			}

			// The drop-down is made at least as wide as the box itself and otherwise as wide as
			// the widest item.
			valintalaatikko.DropDownWidth = eniten.Clamp(valintalaatikko.Width, eniten);
		}

		/// <summary>
		/// Only a Hyökkäys target produces text; for any other object sisältö stays empty and the
		/// clipboard is not touched.
		/// </summary>
		static public void	KopioiLeikepöydälle(string tyyppi, object kohde, object apukohde = null, bool debuginfo = false)
		{
			string	sisältö = "";

			if (kohde is Hyökkäys)
			{
				// Outside debug mode no defenders are collected, so only the bare "#E:" marker is
				// written.
				if (tyyppi == "P") // Puolustajat
				{
					string	puolustajat = "";
					foreach (ucYksikkö puolustaja in frmSimulaattori.instanssi.lstPuolustajat2.Controls)
					{
						if (debuginfo && puolustaja.Määrä > 0)
						{
							puolustajat = puolustajat.LisääListaArvo(Varasto.Yksiköt[puolustaja.tunniste].nro.ToString() + "(" + puolustaja.Määrä + ")", ", ");
						}
					}
					sisältö += "#E:" + puolustajat;
				}
				// Attack waves come first, one entry per Hyökkäysaalto: general name, count and
				// unit name, or tagged debug data when debuginfo is set.
				if (apukohde != null && apukohde is List<Hyökkäysaalto>)
				{
					foreach (Hyökkäysaalto yksikkö in (List<Hyökkäysaalto>)apukohde)
					{
						if (debuginfo)
						{
							sisältö += "#AW:" + Varasto.Yksiköt[yksikkö.yksikkö].tunniste + "(" + yksikkö.määrä + "), ";
							sisältö += Varasto.Pelaajakenraalit[yksikkö.kenraali].DebugData();
						}
						else
						{
							if (sisältö != "")
								sisältö += ", ";
							sisältö += Varasto.Pelaajakenraalit[yksikkö.kenraali].nimi + " ";
							sisältö += yksikkö.määrä + Varasto.Yksiköt[yksikkö.yksikkö].nimi;
						}
					}
				}
				// The main attack is appended after the waves, with its general, troops and losses
				// in brackets.
				Hyökkäys h = (Hyökkäys)kohde;
				if (debuginfo)
				{
					sisältö += "#MAG:" + Varasto.Pelaajakenraalit[h.kenraali].DebugData();
					sisältö += "#MAU:" + h.JoukotLeikepöydälle(true);
					sisältö += "#MAL:" + h.MenetyksetLeikepöydälle(true);
				}
				else
				{
					if (sisältö != "")
						sisältö += ", ";
					sisältö += Varasto.Pelaajakenraalit[h.kenraali].nimi + " ";
					sisältö += h.JoukotLeikepöydälle(false);
					sisältö += " (" + h.MenetyksetLeikepöydälle(false) + ")";
				}
			}

			// The trim strips leading and trailing spaces, commas, periods and newlines left by
			// the separators.
			if (sisältö != "")
				Clipboard.SetText(sisältö.Trim(" ,.\n".ToCharArray()));
		}

		static async public void		LähetäKuvaAsync()
		{
		}

		/// <summary>
		/// Working record for one unit type while resurrected losses are shared out: the clamped
		/// min/max losses, the raw resurrect shares and their rounded counts.
		/// </summary>
		class Ensiapu
		{
			public	string	tunniste;

			public	int	hyökkäysnumero;

			public	int	min;
			public	int	max;

			public	double	minOsuus;
			public	double	maxOsuus;

			public	int		minElvytettäviä;
			public	int		maxElvytettäviä;

			/// <summary>
			/// Shows the minimum share and its rounded count, for inspecting the list.
			/// </summary>
			public	override string	ToString()
			{
				return tunniste + ": " + minOsuus + " (" + minElvytettäviä + ")";
			}
		}

		/// <summary>
		/// Returns the losses that remain after resurrection for a single unit count; a loss of
		/// exactly 1 is always fully resurrected.
		/// </summary>
		static public int		LaskeMenetyksetEnsiavulla(Pelaajakenraali kenraali, int määrä)
		{
			if (määrä == 1)
			{
				return 0;
			}

			float	osuus = 0;

			// Only the first matching skill level counts, while every trait adds to it. With only
			// Trait_LonerGeneral, osuus is 0.1 and 47 losses give 4.7, which rounds to 5 and
			// leaves 42.
			if (kenraali.OnTaito("Skill_ResurrectLosses1"))
				osuus = 0.03f;
			else if (kenraali.OnTaito("Skill_ResurrectLosses2"))
				osuus = 0.06f;
			else if (kenraali.OnTaito("Skill_ResurrectLosses3"))
				osuus = 0.09f;
			if (kenraali.OnTaito("Trait_MedicResurrectLosses"))
				osuus += 0.3f;
			if (kenraali.OnTaito("Trait_Nutcracker"))
				osuus += 0.2f;
			if (kenraali.OnTaito("Trait_Anniversary2019General"))
				osuus += 0.2f;
			if (kenraali.OnTaito("Trait_GhostGeneral"))
				osuus += 0.2f;
			if (kenraali.OnTaito("Trait_LonerGeneral"))
				osuus += 0.1f;
			if (kenraali.OnTaito("Trait_Miraculous"))
				osuus += 0.45f;
			if (kenraali.OnTaito("Trait_GeneralJuan"))
				osuus += 0.2f;
			// Without any resurrect skill or trait the losses are returned unchanged.
			if (osuus == 0)
				return määrä;

			return (määrä - PyöristäYlösKokonaislukuun(osuus * määrä)).Clamp(0, 999);
		}

		/// <summary>
		/// Dictionary version for min/max loss ranges per unit id. A positive tasonohitus replaces
		/// the skill-level share, but traits still add to it.
		/// </summary>
		static public Dictionary<string, MinMax>	LaskeMenetyksetEnsiavulla(Pelaajakenraali kenraali, Dictionary<string, MinMax> menetykset, double tasonohitus = 0)
		{
			double	osuus = 0;

			if (tasonohitus > 0)
				osuus = tasonohitus;
			else if (kenraali.OnTaito("Skill_ResurrectLosses1"))
				osuus = 0.03f;
			else if (kenraali.OnTaito("Skill_ResurrectLosses2"))
				osuus = 0.06f;
			else if (kenraali.OnTaito("Skill_ResurrectLosses3"))
				osuus = 0.09f;
			if (kenraali.OnTaito("Trait_MedicResurrectLosses"))
				osuus += 0.3f;
			if (kenraali.OnTaito("Trait_Nutcracker"))
				osuus += 0.2f;
			if (kenraali.OnTaito("Trait_Anniversary2019General"))
				osuus += 0.2f;
			if (kenraali.OnTaito("Trait_GhostGeneral"))
				osuus += 0.2f;
			if (kenraali.OnTaito("Trait_LonerGeneral"))
				osuus += 0.1f;
			if (kenraali.OnTaito("Trait_Miraculous"))
				osuus += 0.45f;
			if (kenraali.OnTaito("Trait_GeneralJuan"))
				osuus += 0.2f;
			// With a zero share the same dictionary instance is returned, not a copy.
			if (osuus == 0)
				return menetykset;

			List<Ensiapu>	lista = new List<Ensiapu>();

			foreach (var menetys in menetykset)
			{
				Ensiapu	ea = new Ensiapu();

				ea.tunniste = menetys.Key;
				// The unit's nro is the tie-breaker when shares are equal, so the distribution
				// order is deterministic.
				ea.hyökkäysnumero = Varasto.Yksiköt[menetys.Key].nro;

				// Loss counts are clamped to 0..2000, while the shares below use the unclamped
				// values.
				ea.min = menetys.Value.min.Clamp(0, 2000);
				ea.max = menetys.Value.max.Clamp(0, 2000);

				ea.minOsuus = osuus * menetys.Value.min;
				ea.maxOsuus = osuus * menetys.Value.max;

				// Math.Round uses banker's rounding here (1.5 becomes 2, 2.5 becomes 2). Each unit
				// is credited with at least 1 resurrected troop.
				ea.minElvytettäviä = Math.Round(ea.minOsuus).ToInt().Clamp(1, 999);
				ea.maxElvytettäviä = Math.Round(ea.maxOsuus).ToInt().Clamp(1, 999);

				lista.Add(ea);
			}

			// The total to resurrect is the summed share plus 0.5, rounded. With osuus 0.3, A
			// loses 10 and B loses 5: the shares are 3 and 1.5, the counts are 3 and 2, and the
			// total is 5. Empty input gives 0, so the loop and the remainder step are skipped.
			int	ylijäämä = Math.Round(lista.Sum(m => m.minOsuus) + 0.5).ToInt();
			Ensiapu	viimeinenea = null;

			// Largest shares go first. Each unit loses its count, capped at what is left, but the
			// full count is subtracted from the total. In the example A drops to 7 (2 left) and B
			// drops to 3.
			foreach (Ensiapu ea in lista.OrderByDescending(t => t.minOsuus).ThenBy(t => t.hyökkäysnumero))
			{
				if (ylijäämä <= 0)
					break;

				viimeinenea = ea;
				ea.min -= ea.minElvytettäviä.Clamp(0, ylijäämä);
				ylijäämä -= ea.minElvytettäviä;
				ea.minElvytettäviä = 0;
			}
			// Any remainder left after all units is taken from the last unit visited.
			if (ylijäämä > 0)
				viimeinenea.min -= ylijäämä;

			// The same distribution is repeated independently for the maximum losses.
			ylijäämä = Math.Round(lista.Sum(m => m.maxOsuus) + 0.5).ToInt();
			viimeinenea = null;

			foreach (Ensiapu ea in lista.OrderByDescending(t => t.maxOsuus).ThenBy(t => t.hyökkäysnumero))
			{
				if (ylijäämä <= 0)
					break;

				viimeinenea = ea;
				ea.max -= ea.maxElvytettäviä.Clamp(0, ylijäämä);
				ylijäämä -= ea.maxElvytettäviä;
				ea.maxElvytettäviä = 0;
			}
			if (ylijäämä > 0)
				viimeinenea.max -= ylijäämä;

			Dictionary<string, MinMax>	kohde = new Dictionary<string, MinMax>();

			foreach (Ensiapu	ea in lista)
			{
				// Units whose maximum loss fell to 0 are left out of the result, and both bounds
				// are clamped to 0..999.
				if (ea.max > 0)
					kohde[ea.tunniste] = new MinMax(ea.min.Clamp(0, 999), ea.max.Clamp(0, 999));
			}

			return kohde;
		}

		public enum BarracksMuotoilutapa {
			Normal,
			Elite,
			Export,
		}

		/// <summary>
		/// Builds the label for a barracks mode: the configured bonus percentage for normal or
		/// elite, or a fixed level text for export.
		/// </summary>
		static public string	BarracksBuffProsentti(BarracksMuotoilutapa tapa)
		{
			if (tapa == BarracksMuotoilutapa.Normal)
				return "(+" + Asetustiedosto.asetukset.barracksBuffKerroin + "%)";
			else if (tapa == BarracksMuotoilutapa.Elite)
				return "(+" + Asetustiedosto.asetukset.barracksBuffKerroinElite + "%)";
			else if (tapa == BarracksMuotoilutapa.Export)
				return "(" + Varasto.Käännökset["UI.Level"] + " 6)";
			return "";
		}

		/// <summary>
		/// Scales a base training time by barracks level and bonus. Example: level 5, bonus 20
		/// (buff 120) and 600 s give 600/5/1.2 = 100 s, which shows as "1" plus the minute suffix.
		/// </summary>
		static public string	MuotoileBarracksAika(BarracksMuotoilutapa tapa, TimeSpan ts, bool summary = true, string tyhjäArvo = "")
		{
			int	lvl = Asetustiedosto.asetukset.barracksLevel;
			if (tapa == BarracksMuotoilutapa.Elite)
				lvl = Asetustiedosto.asetukset.barracksLevelElite;
			else if (tapa == BarracksMuotoilutapa.Export)
				lvl = 7;

			// Export uses level 7 and a buff of 0, which skips the bonus division entirely.
			int	buff = Asetustiedosto.asetukset.barracksBuffKerroin + 100;
			if (tapa == BarracksMuotoilutapa.Elite)
				buff = Asetustiedosto.asetukset.barracksBuffKerroinElite + 100;
			else if (tapa == BarracksMuotoilutapa.Export)
				buff = 0;

			// In summary mode the premium-friend checkbox doubles the multiplier; an export buff
			// of 0 stays 0.
			if (summary && frmSimulaattori.instanssi.chkInfoXPPremFriend.Checked)
				buff *= 2;
			// A level of 0 divides to infinity, and TimeSpan.FromSeconds then throws.
			double	sekunnit = ts.TotalSeconds / lvl;
			if (buff > 0)
			{
				sekunnit = sekunnit / ((double)buff / 100);
			}
			ts = TimeSpan.FromSeconds(sekunnit);

			// Days, hours and minutes appear only when non-zero. Seconds are shown only when
			// nothing larger was, and a result that is still empty falls back to tyhjäArvo.
			string	s = "";
			if (ts.Days > 0)
				s += ts.Days + Käännökset.Käännös("globalDayShort") + " ";
			if (ts.Hours > 0)
				s += ts.Hours + Käännökset.Käännös("globalHourShort") + " ";
			if (ts.Minutes > 0)
				s += ts.Minutes + Käännökset.Käännös("globalMinuteShort") + " ";
			if (ts.Seconds > 0 && s == "")
				s += ts.Seconds + Käännökset.Käännös("globalSecondShort") + " ";
			if (s == "")
				s = tyhjäArvo;
			return s.Trim();
		}

		/// <summary>
		/// Combines the translated main-attack and attack-wave labels by the general's two flags; a
		/// general with neither flag gets an empty string.
		/// </summary>
		static public string	HaeKenraalinTyyppiteksti(Pelaajakenraali pelaajakenraali)
		{
			string	tyyppi = "";

			if (pelaajakenraali.onHyökkääjä && pelaajakenraali.onPehmittäjä)
				tyyppi = Käännökset.Käännös("tabsimcamp.MainAttack") + " + " + Käännökset.Käännös("tabsimcamp.AttackWaves").ToLower();
			else if (pelaajakenraali.onHyökkääjä)
				tyyppi = Käännökset.Käännös("tabsimcamp.MainAttack");
			else if (pelaajakenraali.onPehmittäjä)
				tyyppi = Käännökset.Käännös("tabsimcamp.AttackWaves");
			return tyyppi;
		}

		/// <summary>
		/// Returns null when the file does not exist; otherwise the object is deserialized as the
		/// given runtime type and the caller must cast it.
		/// </summary>
		static public object	JsonLue(string tiedosto, Type tyyppi)
		{
			string tiedostopolku = tiedosto;
			if (!File.Exists(tiedostopolku))
				return null;

			string	s = "";
			using (StreamReader reader = new StreamReader(tiedostopolku))
			{
				s = reader.ReadToEnd();
			}
			return JsonConvert.DeserializeObject(s, tyyppi);
		}

		static public void		JsonKirjoita(string tiedosto, object kohde, JsonSerializerSettings jsonAsetukset = null)
		{
			// Nothing is written while the program's error flag is set.
			if (Program.virhe)
				return;

			// Varmista, että kaikki kansiot löytyvät
			string polku = Path.GetDirectoryName(tiedosto);
			// An empty directory part means a bare file name in the working directory, so no
			// folder is created for it.
			if (polku != "" && !Directory.Exists(polku))
				Directory.CreateDirectory(polku);

			using (StreamWriter writer = new StreamWriter(tiedosto))
			{
				// StreamWriter overwrites any existing file. The default settings leave out
				// members that hold default values, so reading back relies on those defaults.
				string	s = JsonConvert.SerializeObject(
					value: kohde,
					formatting: Newtonsoft.Json.Formatting.Indented,
					settings: jsonAsetukset != null ? jsonAsetukset : new JsonSerializerSettings() { DefaultValueHandling = DefaultValueHandling.Ignore });
				writer.Write(s);
				writer.Flush();
				writer.Close();
			}
		}

		/// <summary>
		/// Renames a folder (tiedosto null) or a file within polku to lower case, with ö and ä
		/// replaced by o and a. Every exception is swallowed, so a failed move leaves the old name
		/// in place.
		/// </summary>
		static public void		SiirräVanhaPolkuTaiTiedosto(string polku, string tiedosto)
		{
			try
			{
				if (tiedosto == null)
				{
					// Polku
					if (Directory.Exists(polku))
						Directory.Move(polku, polku.ToLower().Replace("ö", "o").Replace("ä", "a"));
				}
				else
				{
					// The file is copied before deletion, so the original is removed only after
					// the copy succeeds; the copy throws if the target already exists.
					if (File.Exists(polku + tiedosto))
					{
						File.Copy(polku + tiedosto, polku + tiedosto.ToLower().Replace("ö", "o").Replace("ä", "a"));
						File.Delete(polku + tiedosto);
					}
				}
			}
			catch
			{

			}
		}

		static public string	HaeOhjelmapolku(bool urlMuoto = false)
		{
			if (urlMuoto)
				return Path.GetDirectoryName(Application.ExecutablePath).Replace("\\", "/");

			return Path.GetDirectoryName(Application.ExecutablePath);
		}

		/// <summary>
		/// Maps 0..100 onto a red–yellow–green scale, or green–yellow–red when vihreästäPunaiseen
		/// is set; values outside 0..100 are clamped. For example, 25 gives half-way red to yellow,
		/// that is (255,128,0).
		/// </summary>
		static public Color		HaeSkaalaväri(int prosentti, bool vihreästäPunaiseen)
		{
			prosentti = prosentti.Clamp(0, 100);

			if (!vihreästäPunaiseen)
			{
				if (prosentti < 50)
					return Interpolate(Color.Red, Color.Yellow, prosentti / 50d);
				else
					return Interpolate(Color.Yellow, Color.Green, (prosentti - 50) / 50d);
			}
			else
			{
				if (prosentti < 50)
					return Interpolate(Color.Green, Color.Yellow, prosentti / 50d);
				else
					return Interpolate(Color.Yellow, Color.Red, (prosentti - 50) / 50d);
			}
		}

		/// <summary>
		/// Linear mapping from one range onto another, truncated toward zero; for example, 2.5 in
		/// 0..10 mapped onto 0..100 gives 25.
		/// </summary>
		static public int		ArvonSkaalaus(double alku, double loppu, double uusiAlku, double uusiLoppu, double arvo)
		{
			double	kerroin = (uusiLoppu - uusiAlku) / (loppu - alku);
			return (int)(uusiAlku + (arvo - alku) * kerroin);
		}

		/// <summary>
		/// Interpolates each channel separately and rounds it; the result is always opaque because
		/// the alpha channel is not carried over.
		/// </summary>
		static private Color	Interpolate(Color color1, Color color2, double fraction)
		{
			double r = Interpolate(color1.R, color2.R, fraction);
			double g = Interpolate(color1.G, color2.G, fraction);
			double b = Interpolate(color1.B, color2.B, fraction);
			return Color.FromArgb((int)Math.Round(r), (int)Math.Round(g), (int)Math.Round(b));
		}

		static private double Interpolate(double d1, double d2, double fraction)
		{
			return d1 + (d2 - d1) * fraction;
		}

		static public string	HaeHTMLkuvapolku()
		{
			// The prefix is built only once, so later changes to the executable path are not
			// picked up.
			if (HTMLKuvapolku == "")
				HTMLKuvapolku = "file:///" + Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kuvat/";
			return HTMLKuvapolku;
		}

		/// <summary>
		/// Muodosta HTML kuva asetetulla korkeudella
		/// </summary>
		/// <param name="kuva">Kuvan osoite</param>
		/// <param name="vihje">Vihjetekstit</param>
		static public string	HaeHTMLKuva(bool minikuva, string kuva, string vihje, string muutyyli = "")
		{
			if (HTMLKuvapolku == "")
				HTMLKuvapolku = "file:///" + Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kuvat/";

			// A non-empty muutyyli replaces the whole style rather than adding to it; the tag ends
			// with a non-breaking space.
			string	tyyli = "height:36px; margin: -3px 0px -10px 0px";
			if (minikuva)
				tyyli = "height:26px; margin: -20px 0px -10px 0px";
			if (muutyyli != "")
				tyyli = muutyyli;
			return "<img style='" + tyyli + "' src='" + HTMLKuvapolku + kuva + "' title='" + vihje + "'>&nbsp;";
		}

		/// <summary>
		/// määrä doubles as a control value. "oikea" floats the block right with no count, and a
		/// "!E" prefix marks an export image, where the next two characters are a number and the
		/// rest is the count.
		/// </summary>
		static public string	HaeKenraalinHTMLKuva(Pelaajakenraali kenraali, string määrä = "", bool vainNimi = false)
		{
			string	tasaus = "left";
			if (määrä == "oikea")
			{
				tasaus = "right";
				määrä = "";
			}

			bool	eksporttikuva = määrä.StartsWith("!E");
			string	nro = "";
			if (eksporttikuva)
			{
				// For example, "!E0312" gives nro "03" and count "12"; the prefix must be at least
				// four characters long, or Substring throws.
				nro = määrä.Substring(2, 2);
				määrä = määrä.Substring(4);
			}

			if (HTMLKuvapolku == "")
				HTMLKuvapolku = "file:///" + Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kuvat/";

			// Oletus HTML kuva
			string	tunniste = "unit_" + kenraali.yksikkötunniste;
			string	tyyli = "height:30px; margin: 0px 0px -2px 0px";

			// Export mode draws a 98×80 bitmap with the count, a grid of skill values, the
			// general's icon and colour marker. It saves the bitmap as a PNG in the image folder
			// so that the HTML below can reference it.
			if (eksporttikuva)
			{
				// Vakioväri
				SolidBrush brush = new SolidBrush(frmKuvaExport.instanssi.pnlVakioTeksti1.BackColor);

				// Mustaväri
				brush = new SolidBrush(Color.Black);

				// Eksporttikuva
				Bitmap bitmap = new Bitmap(98, 80);
				Graphics graphics = Graphics.FromImage(bitmap);
				Font font = new Font("Tahoma", 12, FontStyle.Regular, GraphicsUnit.Pixel);
				määrä = "x " + määrä;
				// The count text is centred on x = 27 near the bottom of the image.
				graphics.DrawString(määrä, font, brush, 27 - (graphics.MeasureString(määrä, font).Width / 2), 67);

				bool	pohja = false;
				string	osuus = "";
				int		yo = 4;

				font = new Font("Verdana", 10f, pohja ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
				if (pohja)
					graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 212, 87)), 50, 6 + yo, 46, 10);
				// Skill values form four columns at x 56, 66, 76 and 86 and five rows 10 px apart,
				// offset down by yo.
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_GeneralAttacksTwice", ref osuus), font, brush, 56, 5 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseAccuracy", ref osuus), font, brush, 66, 5 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_GetStarCoins", ref osuus), font, brush, 76, 5 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_InstantRecovery", ref osuus), font, brush, 86, 5 + yo);

				if (pohja)
					graphics.FillRectangle(new SolidBrush(Color.FromArgb(242, 212, 87)), 50, 16 + yo, 46, 10);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseEliteSoldierSplashAndAD", ref osuus), font, brush, 56, 15 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseHeavyAD", ref osuus), font, brush, 66, 15 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseCapacity", ref osuus), font, brush, 76, 15 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseCombatSpeed", ref osuus), font, brush, 86, 15 + yo);

				if (pohja)
					graphics.FillRectangle(new SolidBrush(Color.FromArgb(198, 207, 208)), 50, 26 + yo, 46, 10);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseSwiftSplashAndAD", ref osuus), font, brush, 56, 25 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseADEveryRound", ref osuus), font, brush, 66, 25 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseXP", ref osuus), font, brush, 76, 25 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseRecoverySpeed", ref osuus), font, brush, 86, 25 + yo);

				if (pohja)
					graphics.FillRectangle(new SolidBrush(Color.FromArgb(198, 207, 208)), 50, 36 + yo, 46, 10);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseLongbowmanAndMarksmanAD", ref osuus), font, brush, 56, 35 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_DescreaseBossHP", ref osuus), font, brush, 66, 35 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_GetRecruits", ref osuus), font, brush, 76, 35 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseTravelSpeed", ref osuus), font, brush, 86, 35 + yo);

				if (pohja)
					graphics.FillRectangle(new SolidBrush(Color.FromArgb(220, 186, 158)), 50, 46 + yo, 46, 10);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseBowmanMaximumAD", ref osuus), font, brush, 56, 45 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreaseGeneralSplashAndAD", ref osuus), font, brush, 66, 45 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_ResurrectLosses", ref osuus), font, brush, 76, 45 + yo);
				graphics.DrawString(kenraali.TaitoExportArvo("Skill_IncreasePeacefulMovementSpeed", ref osuus), font, brush, 86, 45 + yo);

				if (pohja)
					graphics.DrawRectangle(Pens.Gray, 50, 5 + yo, 46, 51);

				if (pohja)
					graphics.DrawImage(Varasto.Kuvakkeet["icon_gen_frame"], 0, 0);
				// The unit icon image must exist in Varasto.Kuvakkeet under "unit_" plus the
				// general's unit id.
				graphics.DrawImage(Varasto.Kuvakkeet[tunniste], 0, 0);

				if (kenraali.värimerkki != Color.Transparent)
				{
					graphics.FillRectangle(new SolidBrush(kenraali.värimerkki), 38, 45, 10, 10);
					graphics.DrawRectangle(Pens.Gray, 38, 45, 10, 10);
				}

				// The file name includes the general id and nro, so each export slot writes its
				// own image; an existing file with the same name is replaced.
				tunniste = "export-" + kenraali.tunniste + "-" + nro;
				tyyli = "margin: 0px 10px -2px 0px";

				string	polku = Apukomennot.HaeOhjelmapolku() + "/tiedostot/kuvat/" + tunniste + ".png";

				bitmap.Save(polku);
			}

			// Normaalit muuttujat
			string	vihje = kenraali.HaeVihjeteksti(false).Replace("'", "").Replace("\n", "&#013");
			// Apostrophes are removed and newlines become &#013 so that the tooltip stays inside
			// the single-quoted title attribute and still breaks lines.
			if (vainNimi)
				vihje = kenraali.nimi;

			string	tulos = "<div style='float:" + tasaus + "; position:relative;' title='" + vihje + "'>";
			tulos += "<img style='" + tyyli + "' src='" + HTMLKuvapolku + tunniste + ".png' />";

			// In export mode the colour marker and count are already drawn into the bitmap, so the
			// HTML overlay and count div are skipped.
			if (kenraali.värimerkki != Color.Transparent && !eksporttikuva)
			{
				tulos += "<img style='position: absolute; width:6px; height:6px; left: 17px; top: 20px; bottom: 45px; border: solid 1px gray; background-color:" + ColorTranslator.ToHtml(kenraali.värimerkki) + ";' />";
			}
			tulos += "</div>";

			if (määrä != "" && !eksporttikuva)
				tulos += "<div style='float:" + tasaus + "; line-height: 30px; margin: 0 8px 0 4px'>" + määrä.Trim() + "</div>";

			return tulos;
		}

		/// <summary>
		/// Looks up the unit by id and always uses its plain name as the tooltip.
		/// </summary>
		static public string	HaeYksikönHTMLKuva(bool minikuva, string yksikkö, string määrä = "")
		{
			return HaeYksikönHTMLKuva(minikuva, Varasto.Yksiköt[yksikkö], määrä, true);
		}

		static public string	HaeYksikönHTMLKuva(bool minikuva, Yksikkö yksikkö, string määrä = "", bool vainNimi = false, Pelaajakenraali pelaajakenraali = null)
		{
			if (HTMLKuvapolku == "")
				HTMLKuvapolku = "file:///" + Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kuvat/";

			// The style depends on the kind of unit (player unit, general or other), with smaller
			// sizes in minikuva mode.
			string	tyyli = "height:40px; margin: -3px 0px -12px 0px";
			if (yksikkö.pelaajayksikkö)
				tyyli = "height:25px; margin: 0 0 -6px 0";
			else if (yksikkö.luokitus == Yksikkö.Luokitus.Kenraali)
				tyyli = "height:36px; margin: -3px 0px -10px 0px";

			if (minikuva)
			{
				tyyli = "height:30px; margin: -3px 0px -8px 0px";
				if (yksikkö.pelaajayksikkö)
					tyyli = "height:20px; margin: -12px 0 -4px 0";
				else if (yksikkö.luokitus == Yksikkö.Luokitus.Kenraali)
					tyyli = "height:28px; margin: -3px 0px -10px 0px";
			}

			string	vihje = yksikkö.HaeVihjeteksti().Replace("'", "").Replace("\n", "&#013");

			// A general unit uses the given player general's tooltip when one is passed; vainNimi
			// then overrides either tooltip.
			if (yksikkö.luokitus == Yksikkö.Luokitus.Kenraali && pelaajakenraali != null)
				vihje = pelaajakenraali.HaeVihjeteksti(false).Replace("'", "").Replace("\n", "&#013");

			if (vainNimi)
				vihje = yksikkö.nimi;

			string tulos = "<img style='" + tyyli + "' src='" + HTMLKuvapolku + "unit_" + yksikkö.tunniste + ".png' title='" + vihje + "'>&nbsp;";
			if (määrä != "")
				tulos += määrä;

			// When määrä starts with a closing link tag, this moves the non-breaking space after
			// it.
			tulos = tulos.Replace("&nbsp;</a>", "</a>&nbsp;");
			return tulos;
		}

		/// <summary>
		/// Adds just under one half and truncates, so for non-negative values halves round down and
		/// other fractions round to the nearest integer: 4.7 gives 5, 4.5 gives 4.
		/// </summary>
		static public int		PyöristäYlösKokonaislukuun(double arvo)
		{
			return (int)(arvo + 0.49999999999999);
		}

		/// <summary>
		/// Copies the pixels into three byte arrays, one per channel. In Format24bppRgb the bytes
		/// are stored in memory as blue, green, red, and the arrays follow that memory order.
		/// </summary>
		static byte[][]			GetRGB(Bitmap bmp)
		{
			BitmapData dataBMP = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			IntPtr ptrFirstPixel = dataBMP.Scan0;
			int tmpLongueur = bmp.Width * bmp.Height;
			int numBytes = dataBMP.Stride * bmp.Height;

			int pixels = 0;
			int ligne = 1;
			// Each row is padded up to the stride. For example, a 5-pixel row uses 15 bytes with a
			// stride of 16, giving 1 padding byte.
			int padding = dataBMP.Stride - (bmp.Width * 3);

			byte[] r = new byte[tmpLongueur];
			byte[] g = new byte[tmpLongueur];
			byte[] b = new byte[tmpLongueur];
			byte[] pixelsBMP = new byte[numBytes];

			Marshal.Copy(ptrFirstPixel, pixelsBMP, 0, numBytes);

			for (int counter = 0; counter < numBytes - 3; counter += 3)
			{
				// At the end of each row's pixel bytes, the counter skips the padding so that the
				// next read starts at the next row.
				if (counter == (((dataBMP.Stride * ligne) - padding)))
				{
					counter += padding;
					ligne++;
				}

				r[pixels] = pixelsBMP[counter];
				g[pixels] = pixelsBMP[counter + 1];
				b[pixels] = pixelsBMP[counter + 2];

				pixels++;
			}
			bmp.UnlockBits(dataBMP);
			return new byte[3][] { r, g, b };
		}

		/// <summary>
		/// Crops away near-white margins and returns a copy centred on a white canvas. When no
		/// vertical content span is found, the original bitmap instance is returned.
		/// </summary>
		static public Bitmap	AutoCrop(Bitmap bmp)
		{
			byte[][] rgb = GetRGB(bmp);

			//set w limits with current pic
			int topLimit = bmp.Height - 1;
			int rightLimit = bmp.Width;
			int leftLimit = 0;
			int bottomLimit = topLimit;
			int rightBoundary = bmp.Width;
			int leftBoundary = 0;
			int blankPixels = 0;
			// A pixel counts as blank when all three channels are at least 255 × 95 / 100 = 242 in
			// integer math.
			int thresholdValue = 95;
			bool bottomHasEntried = false;
			for (int counter = 0; counter < rgb[0].Length; ++counter)
			{
				//get current position
				int x = counter % rightLimit;
				int y = (int)Math.Floor((decimal)counter / rightLimit);

				//check white
				int thresh = 255 * thresholdValue / 100;
				// blankPixels counts the current run of blank pixels in the row. The start of a
				// run moves leftBoundary right, and the end of a run moves rightBoundary left, so
				// together they bound the content horizontally.
				if (rgb[0][counter] >= thresh && rgb[1][counter] >= thresh && rgb[2][counter] >= thresh)
				{
					blankPixels++;
					//update left border
					leftBoundary = x > leftBoundary && blankPixels == 1 ? x : leftBoundary;
				}
				else
				{
					//reset right side
					rightBoundary = x < rightBoundary && blankPixels >= 1 ? x : rightBoundary;
					leftBoundary = x == rightLimit - 1 && blankPixels == 0 ? rightLimit - 1 : leftBoundary;
					blankPixels = 0;
				}

				// A fully blank row: blank rows close to the top push leftLimit down, and a blank
				// row that follows a row with content sets bottomLimit.
				if (blankPixels == rightLimit)
				{
					leftLimit = (y - leftLimit) < 3 ? y : leftLimit;
					bottomLimit = bottomHasEntried && x == rightLimit - 1 && y > leftLimit + 1 ? y : bottomLimit;
				}

				// A row whose first pixel is content forces the left crop edge to 0.
				rightBoundary = x == 0 && blankPixels == 0 ? 0 : rightBoundary;
				// If the last row still has content, the bottom edge becomes the full image
				// height.
				bottomLimit = y == topLimit && x == rightLimit - 1 && blankPixels != rightLimit && bottomHasEntried ? topLimit + 1 : bottomLimit;

				if (x == rightLimit - 1)
				{
					// Records whether the row just finished had any content, for the bottom-edge
					// test on the next row.
					bottomHasEntried = blankPixels < rightLimit;
					blankPixels = 0;
				}
			}

			// If no blank run started, the full width is used; if no content ended a blank run,
			// the left edge falls back to 0.
			leftBoundary = leftBoundary == 0 ? rightLimit : leftBoundary;
			rightBoundary = rightBoundary == rightLimit ? 0 : rightBoundary;

			if (bottomLimit - leftLimit > 0)
			{
				Bitmap cropImg = bmp.Clone(new Rectangle(rightBoundary, leftLimit, leftBoundary - rightBoundary + 1, bottomLimit - leftLimit), bmp.PixelFormat);
				// The canvas adds 20 px of width and 24 px of height, so the centred crop gets 10
				// px margins at the sides and 12 px at the top and bottom.
				Bitmap finalImg = new Bitmap(cropImg.Width + 20, cropImg.Height + 24);
				using (Graphics g = Graphics.FromImage(finalImg))
				{
					g.Clear(Color.White); //fill background color
										  //calculate draw pos
					int drawX = (finalImg.Width - cropImg.Width) / 2;
					int drawY = (finalImg.Height - cropImg.Height) / 2;

					g.DrawImage(cropImg, drawX, drawY);
				}
				return finalImg;
			}
			return bmp;
		}

		/// <summary>
		/// Negative factors scale each channel toward black, positive ones move it toward white,
		/// and alpha is kept. For example, -0.25 turns (200,100,40) into (150,75,30), and 0.5 turns
		/// it into (227,177,147). Factors outside -1..1 produce channel values that Color.FromArgb
		/// rejects.
		/// </summary>
		static public Color		ChangeColorBrightness(Color color, float correctionFactor)
		{
			float red = (float)color.R;
			float green = (float)color.G;
			float blue = (float)color.B;

			if (correctionFactor < 0)
			{
				correctionFactor = 1 + correctionFactor;
				red *= correctionFactor;
				green *= correctionFactor;
				blue *= correctionFactor;
			}
			else
			{
				red = (255 - red) * correctionFactor + red;
				green = (255 - green) * correctionFactor + green;
				blue = (255 - blue) * correctionFactor + blue;
			}

			return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
		}

		/// <summary>
		/// Yields every combination that takes one element from each input list, like an odometer,
		/// with the first list changing fastest. Empty lists are dropped instead of producing zero
		/// combinations.
		/// </summary>
		static public IEnumerable<IEnumerable<T>> HaePermutaatiot<T>(IEnumerable<IEnumerable<T>> lists)
		{
			// No lists at all yields nothing; lists that are all empty yield one empty
			// combination.
			if (!lists.Any())
				yield break;

			List<IEnumerator<T>> iterators = new List<IEnumerator<T>>();
			List<IEnumerable<T>> lähteet = new List<IEnumerable<T>>();
			// Each source is kept so that it can be enumerated again from the start when its
			// iterator wraps around.
			foreach (IEnumerable<T> list in lists)
			{
				IEnumerator<T> it = list.GetEnumerator();
				if (it.MoveNext())
				{
					iterators.Add(it);
					lähteet.Add(list);
				}
			}

			bool done = false;
			while (!done)
			{
				// The yielded sequence reads the iterators lazily, so callers must materialise
				// each combination before asking for the next one.
				yield return iterators.Select(it => it.Current);

				bool again = false;
				if (iterators.Count == 0)
					break;
				int k = 0;
				do
				{
					again = false;
					IEnumerator<T> a = iterators[k];
					// An exhausted iterator is restarted at its first element and the carry moves
					// to the next list; when the last list wraps, enumeration ends.
					if (!a.MoveNext())
					{
						a.Dispose();
						a = lähteet[k].GetEnumerator();
						a.MoveNext();
						iterators[k] = a;
						k++;
						if (k >= iterators.Count)
							done = true;
						else
							again = true;
					}
				} while (again);
			}
		}
	}
}
