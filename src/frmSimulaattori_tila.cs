/*
 * Holds the simulator form's shared state as public fields, split into this part of the partial
 * class. The fields are grouped as currently active objects, arrays and lists of picture boxes and
 * labels, string- and int-keyed dictionaries, six MinMax holders, and boolean and integer flags.
 * Collections, and the MinMax holders, are created at construction, so they are never null when
 * the form starts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        /// <summary>
        /// Static, so one slot is shared by every instance and reached without a form reference; it
        /// holds null until something assigns it, so early readers must expect null.
        /// </summary>
        public static frmSimulaattori instanssi;

        public Ohje aktiivinenOhje;
        public Kartta aktiivinenKartta;
        public Karttamääritykset aktiivinenKarttamääritys;
        public Kenraaliryhmä aktiivinenKenraaliryhmä;
        public Karttaleiri aktiivinenLeiri;
        public Leirimerkintä aktiivinenLeirimerkintä;
        public Ohjemerkki aktiivinenOhjemerkki;
        /// <summary>
        /// Starts at 0, unlike the index fields further down, which start at -1.
        /// </summary>
        public int aktiivinenSektori = 0;
        public ucHyökkäys valittuHyökkäys;
        public frmEtsiParasHyökkääjä karttaSimfrm;
        public bool läpipeluutila = false;

        /// <summary>
        /// Empty arrays rather than null, so Length checks and loops over these arrays work at
        /// once; arrays cannot grow, so new content means assigning a new array.
        /// </summary>
        public PictureBox[] leirikuvakkeet = new PictureBox[0];
        public PictureBox[] simKarttaKuvakkeet = new PictureBox[0];
        public PictureBox[] customleirikuvakkeet = new PictureBox[0];
        public Label[] leiritekstit = new Label[0];
        public Label[] simKarttaLeiritekstit = new Label[0];
        public bool[] leirinäkyvyys = new bool[0];
        public Color[] leirivärit = new Color[0];
        /// <summary>
        /// Lists, unlike the arrays above, let items be added or removed one at a time.
        /// </summary>
        public List<PictureBox> ohjemerkkikuvakkeet = new List<PictureBox>();
        public List<Label> ohjemerkkitekstit = new List<Label>();
        public Bitmap ohjemerkinnätkuva;
        /// <summary>
        /// Reading a missing key through the indexer throws KeyNotFoundException, and Add with an
        /// existing key throws, so TryGetValue or ContainsKey avoid both.
        /// </summary>
        public Dictionary<string, int> yksiköidenEsiintyminen = new Dictionary<string, int>();

        public Dictionary<string, ucYksikkö> ucHyökkääjät = new Dictionary<string, ucYksikkö>();
        public Dictionary<string, ucYksikkö> ucPuolustajat = new Dictionary<string, ucYksikkö>();
        public Dictionary<string, ucYksikkö> ucPuolustajat2 = new Dictionary<string, ucYksikkö>();
        public Dictionary<string, ucHyökkäysjoukko> ucHyökkäysjoukot = new Dictionary<string, ucHyökkäysjoukko>();
        public List<int> ketjuleirit = new List<int>();
        public List<int> valitutTopGenLeirit = new List<int>();
        public List<Sijoitusleirit> sijoitusleirit = new List<Sijoitusleirit>();
        /// <summary>
        /// Same key rules as the string dictionaries, here with int keys.
        /// </summary>
        public Dictionary<int, Leiritilasto> leiritilastot = new Dictionary<int, Leiritilasto>();
        public MinMax leiritilastotMinMaxXP = new MinMax();
        public MinMax leiritilastotMinMaxBarracks = new MinMax();
        public MinMax leiritilastotMinMaxBarracksWave = new MinMax();
        public MinMax leiritilastotMinMaxPisteet = new MinMax();
        public MinMax leiritilastotMinMaxPisteetWave = new MinMax();
        public MinMax leiritilastotMinMaxEff = new MinMax();

        public bool karttaSimKeskeytä = false;
        public DateTime karttasimAloitus;
        public string simaikalisätieto = "";
        public string simaikalisätietoOhitus = "";
        public string karttainfoyksikko = "";

        public bool leiriValittu = false;
        public bool leiriVainValinta = false;
        public bool leiriasetus = false;
        public bool ohjemerkkiasetus = false;
        public bool ohjemerkkiValittu = false;
        public bool ohjenuolenlisäys = false;
        /// <summary>
        /// These four start at -1, outside any array or list index range, so indexing with them
        /// before they change would throw.
        /// </summary>
        public int ohjemerkkiLeirinIndex = -1;
        public int ohjemerkkiLeirinIndexTunniste = -1;
        public int ohjevertausLeirinIndex = -1;
        public int yleiskatsausLeirinIndex = -1;
        public bool ohitachkInfoXPEvent = false;
        public bool ohitaEventXPDDLEvent = false;
        public bool ohitaOhjevertailu = false;
        public bool ohitachkDebuffBuffEvent = false;
        public bool ohitaPelaajavalintaEvent = false;
        public bool ohitaNumStepEvent = false;
        public bool webTopKenraalitzoomattu = false;
        public bool webSimlokiwebzoomattu = false;
        public bool webOhjevertailuzoomattu = false;
        public bool webKarttainfozoomattu = false;
        public bool eliteJoukotAktiivisena = false;
        public bool yhdistelmävaroitusAnnettu = false;
        public bool käynnistetty = false;
        public bool suljetaan = false;
        public bool vilkutaTaskbar = false;
        public int vilkutaLkm = 0;
        public int karttayhteenvetoSijainti = 0;
        public int minikenraalilistaKokoero = 0;
        /// <summary>
        /// Point is a struct, so these start at (0, 0), never null.
        /// </summary>
        public Point imgSimKarttamerkkiHiiriPainokohta;
        public Point simKarttaMouseDownPos;
        /// <summary>
        /// No initializer, so both start as null.
        /// </summary>
        public TabPage tabitEdellinenValinta;
        public Form splash;
    }
}
