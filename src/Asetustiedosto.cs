/*
 * Holds the program's settings in one object, kept in a static field so any code can reach it, and
 * moves that object to and from an asetukset.json file under the program folder. Lataa builds the
 * object from the file, or makes a fresh one when the read yields null, then fills the unit values
 * and quick simulation presets if they are still null. Tallenna writes the current object back to
 * the same path. Lataa must run before any code reads the static field, since it is null until
 * then.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO {
    /// <summary>
    /// Each setting is a public field, not a property, and fields with an initializer start at that
    /// value in any new instance.
    /// </summary>
    public class Asetustiedosto {
        /// <summary>
        /// Shared instance set only by Lataa; Tallenna writes whatever object this holds.
        /// </summary>
        public static Asetustiedosto asetukset; // Ohjelman asetukset globaalisti saatavilla

        // Muut apumuuttujat, joilla ei ole erillistä asetusnäkymää

        // MCC ohjelmakielessä
        public bool mccDebuffHP;
        public bool mccDebuffVahinko;
        public bool mccDebuffTarkkuus;
        public bool mccBuffArmory;
        public bool mccBuffHQ;

        // Karttayhteenvedon värivalinnat
        public int[] värivalinnatExport;
        public int[] värivalinnatKenraalit;
        public int[] värivalinnatOhjemerkit;

        // Leirin tehtävien simulaattoriin valitut käytetyt Ritualit
        public bool ritualWater;
        public bool ritualNature;
        public bool ritualMetal;
        public bool ritualStone;
        public bool ritualFire;
        public bool ritualWind;

        public bool simulaatioSalliVajaatHyökkäykset;
        public bool suorituskykytila;
        public int simtulosSarakenro;

        public bool sektoriväritysKäytössä;
        public bool sektoritekstitAktiivisessa;

        public int barracksBuffKerroin;
        public int barracksBuffKerroinElite;

        // Webbi työkalujen asetuksia
        public int edlähetyslkm;
        public bool minikenraalilista;
        public bool simYksittäinenOhitaJoukkotarkistus;

        // Tämän verran ennen edln lähetyspäivää läpipeluumuistutus aikataulussa
        public int läpipeluuMuistutusminuutit;

        // Läpipeluuaikataulusimulointia varten parhaat hyökkäykset tallennetaan
        public bool läpipeluuParhaatHyokkaykset;

        // Simulaattorin yksikkömääristä löytyvä muokattu puolustusjoukko (esim. rank X Siege/Elite)
        public Dictionary<string, int> customSimJoukot;

        // Karttayhteenvedon asetuksia
        public bool karttayhteenvetoViholliset;
        public bool karttayhteenvetoEnsiapu;
        public bool karttaPiilotaBlockTeksti;

        // Pikasimuloinnin perusparametrit
        public Dictionary<string, decimal> yksikköarvot;

        // Käytössä olevat pikasimuloinnit
        public List<Pikasimulointi> pikasimuloinnit;

        // Lataa asetukset
        public static void Lataa() {
            // The path is the program folder plus a fixed relative path with backslash separators,
            // and the result is cast to this type.
            asetukset = (Asetustiedosto)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\asetukset.json", typeof(Asetustiedosto));

            // A null result is replaced by a new instance, so after Lataa the field is never null
            // and every initialized field has its default.
            if(asetukset == null) {
                asetukset = new Asetustiedosto();
            }

            // Mahdolliset epätäydelliset tietuet arvotetaan
            if(asetukset.yksikköarvot == null) {
                // This dictionary and the preset list have no initializer, so they stay null on a
                // new instance or when the read leaves them unset; filling them here means later
                // code can use both without null checks.
                asetukset.OletusYksikköarvot();
            }
            if(asetukset.pikasimuloinnit == null) {
                asetukset.OletusPikasimuloinnit();
            }
        }

        // Tallenna asetukset
        public static void Tallenna() {
            // Include makes the serializer write members even when they equal their type default
            // (false, 0, null), so the file lists every field and not only the changed ones.
            Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\asetukset.json", asetukset, new JsonSerializerSettings() {
                DefaultValueHandling = DefaultValueHandling.Include
            });
        }

        // Oletukset pikasimulointien arvoille
        public void OletusPikasimuloinnit() {
            // A new list replaces any existing one, so calling this drops user presets rather than
            // adding to them.
            pikasimuloinnit = new List<Pikasimulointi>();
            // The four presets differ only in name, simulation count and step count: A 200/5, B
            // 1000/5, C 5000/10, D 10000/5; all are preselected and enabled on all four tabs.
            pikasimuloinnit.Add(new Pikasimulointi() { nimi = "A", simulointeja = 200, askelia = 5, esivalinta = true, tabLeiri = true, tabKartta = true, tabKetju = true, tabCustom = true });
            pikasimuloinnit.Add(new Pikasimulointi() { nimi = "B", simulointeja = 1000, askelia = 5, esivalinta = true, tabLeiri = true, tabKartta = true, tabKetju = true, tabCustom = true });
            pikasimuloinnit.Add(new Pikasimulointi() { nimi = "C", simulointeja = 5000, askelia = 10, esivalinta = true, tabLeiri = true, tabKartta = true, tabKetju = true, tabCustom = true });
            pikasimuloinnit.Add(new Pikasimulointi() { nimi = "D", simulointeja = 10000, askelia = 5, esivalinta = true, tabLeiri = true, tabKartta = true, tabKetju = true, tabCustom = true });
        }

        // Oletukset pikalaskennan arvoille
        public void OletusYksikköarvot() {
            // Sixteen unit type names, each mapped to a decimal weight; the whole dictionary is
            // replaced, not merged.
            yksikköarvot = new Dictionary<string, decimal>() {
                { "Recruit", 0.1m },
                { "Militia", 0.5m },
                { "Soldier", 1m },
                { "EliteSoldier", 2m },
                { "Cavalry", 0.3m },
                { "Bowman", 0.15m },
                { "Longbowman", 0.5m },
                { "Crossbowman", 2m },
                { "Cannoneer", 2m },
                { "Swordsman", 1m },
                { "MountedSwordsman", 2m },
                { "Knight", 1.5m },
                { "Marksman", 4m },
                { "ArmoredMarksman", 6m },
                { "MountedMarksman", 8m },
                { "Besieger", 10m }
            };
        }

        /// <summary>
        /// The values work as bit flags: Both is 3, which is Name (1) combined with General (2).
        /// </summary>
        public enum Karttatekstityyppi { Name = 1, General = 2, Both = 3 }
        public string kieli = "";
        public string ohjelmakieli = "";
        public string valittuKartta = "";
        /// <summary>
        /// The list starts and ends with a semicolon, so every entry, the first and last included,
        /// sits between two separators.
        /// </summary>
        public string karttasuosikit = ";bk;mcc1;mcc2;mcc3;mcc4;mcc5;";
        public string karttainhokit = "";
        public FormWindowState ikkunanTila = FormWindowState.Maximized;
        /// <summary>
        /// Used together with the window state above, which starts maximized, so this size and the
        /// position below apply only once the window is not maximized.
        /// </summary>
        public Size ikkunanKoko = new Size(1024, 800);
        public Point ikkunanSijainti = new Point(0, 0);
        public float simulaatioSwordsmanMenetykskerroin = 2;
        public bool simulaatioAutoHyökkäysaallot = true;
        public bool lokitaYksittäisetTaistelut = true;
        public bool ohitaYhdenYksikönMenetykset = true;
        public int simtulosKenraaliTopLkm = 3;
        public int simtulosKaikkiTopLkm = 10;
        public int simulaatiotLeiri = 200;
        public int stepitLeiri = 5;
        public int webzoomInfo = 100;
        public int webzoomTopGenut = 100;
        public int webzoomSimloki = 100;
        public int webzoomOhjevertailu = 100;
        public string aktiivinenRyhmäLeiri = "Default";
        public string aktiivinenRyhmäKartta = "Default";
        public string aktiivinenRyhmäKetju = "Default";
        public string käännöstiedosto = "";
        /// <summary>
        /// Eight colors in a fixed order; the array is a new instance for each settings object, not
        /// shared.
        /// </summary>
        public Color[] sektorivarit = new Color[] { Color.Beige, Color.LightSkyBlue, Color.Yellow, Color.LawnGreen, Color.Orange, Color.Lavender, Color.LightPink, Color.LightGreen };
        public int barracksLevel = 7;
        public int barracksLevelElite = 7;
        public int edlähetyspvm = -1;
        public string exportText = "";
        public string yhteenvetoExportpolku = "";
        public bool yhteenvetoNäytäYksikkotehokkuus = true;
        public int yhteenvetoNäytäYksikkotehokkuusVaroitusNormal = 20;
        public int yhteenvetoNäytäYksikkotehokkuusVaroitusElite = 100;
        public bool tuloslomakePäällimmäisenä = true;
        public Point tuloslomakeSijainti = Point.Empty;
        public Size tuloslomakeKoko = Size.Empty;
        public bool minikarttalomakePäällimmäisenä = true;
        public Point minikarttalomakeSijainti = Point.Empty;
        public Size minikarttalomakeKoko = Size.Empty;
        public Point vihupopupSijainti = new Point(15, 15);
        public Point lomakeviite = Point.Empty;
        public Karttatekstityyppi karttatekstityyppi = Karttatekstityyppi.Name;
        public Font karttafontti = new Font("Tahoma", 6, FontStyle.Bold);
        public int läpipeluusimulointeja = 1000;
        public Font läpipeluukarttaFontti = new Font("Tahoma", 6, FontStyle.Bold);
        public bool läpipeluukarttaIkoniskaalaus = true;
        public bool tallennaTehdytleirit = true;
        public string customSimGen = "";
        public int karttayhteenvetosimulointeja = 10000;
        public bool karttayhteenvetoSkrollaus = true;
        public bool karttayhteenvetoPalautuksilla = true;
        public bool karttaPiilotaOhitaTeksti = true;
        public bool karttaPiilotaMäärittämättäTeksti = true;
        public Color väriLeiri = Color.Blue;
        public int leiriläpinäkyvyysAsetetut = 255;
        public int leiriläpinäkyvyys = 128;
        public Color väriLeiripomo = Color.Red;
        public Color väriLeiriblock = Color.Yellow;
        public Color väriLeiritehty = Color.Green;
        public Color väriLeiriohita = Color.Purple;
        public Color väriLeiriKetju = Color.Cyan;
        public Color väriLeiriVaihtoehtoinen = Color.Fuchsia;
        /// <summary>
        /// These collections start empty instead of null, so a new settings object can be read and
        /// added to at once.
        /// </summary>
        public Dictionary<string, int> combosimMäärät = new Dictionary<string, int>();
        public Dictionary<string, string> imgurKuvat = new Dictionary<string, string>();
        public Dictionary<string, frmEtsiParasHyökkääjä.Lomakekoko> läpipeluuLomakekoot = new Dictionary<string, frmEtsiParasHyökkääjä.Lomakekoko>();
    }
}
