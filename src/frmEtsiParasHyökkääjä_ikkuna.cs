using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static WELVIZO.Simulaatio;

namespace WELVIZO
{
    /// <summary>
    /// The window half of the search form. The callers set it up and open it in one of four ways
    /// and read nothing back: camp results (no mode flag), play-through (päähyökkäys), mass wave
    /// simulation (aaltomassasimulointi) and camp comparison (leirivertailu).
    /// </summary>
    public partial class frmEtsiParasHyökkääjä : Form
    {
        /// <summary>
        /// Size and layout of the play-through window, kept per map in
        /// Asetustiedosto.läpipeluuLomakekoot and saved with the settings as JSON.
        /// </summary>
        public class Lomakekoko
        {
            public Point sijainti;
            public Size koko;
            public int jakaja;
            // 0 top, 1 bottom, 2 left, 3 right, as the Tag values of the minimap location items.
            public int karttasijainti = 1;
        }

        // Ikkunan käyttötavat; ilman näitä ikkuna näyttää leirin parhaat hyökkääjät
        public bool päähyökkäys;            // Läpipeluu: leirit yksi kerrallaan, päähyökkäys varmistetaan
        public bool leirivertailu;          // Aktiivisen leirin hyökkäys muissa ohjeissa
        public bool aaltomassasimulointi;   // Paras hyökkäys jokaisen täyteaallon jälkeen

        private PictureBox[] leirikuvakkeet = new PictureBox[0];
        private Label[] leiritekstit = new Label[0];
        private Font leirifontti;
        // The headless search that this window is running, so that cancel and close reach it.
        private frmEtsiParasHyökkääjä ajossa;
        // Each camp click in the play-through starts a new check; an older check that ends later
        // does not show its result.
        private int varmistusnro = 0;
        private bool tuloksetHaettu = false;
        private bool leiriasetus = false;
        private int karttasijainti = 1;
        private Size oletuskoko;
        private int oletusjakaja;
        // Mass wave results and the filler wave each was won after.
        private readonly Dictionary<ucSimulaatiotulos, ucHyökkäysaalto> täyteaallot = new Dictionary<ucSimulaatiotulos, ucHyökkäysaalto>();
        private WebBrowser webVertailu;

        /// <summary>
        /// Called from the constructor: callers touch the controls right after construction.
        /// Texts are translated only when the window is loaded, so headless searches stay cheap.
        /// </summary>
        private void AlustaIkkuna()
        {
            InitializeComponent();
            oletuskoko = Size;
            oletusjakaja = splitContainer1.SplitterDistance;
        }

        private void frmEtsiParasHyökkääjä_Load(object sender, EventArgs e)
        {
            Käännökset.KäännäLomake(this);
            // The items follow the column numbers kept in simtulosSarakenro.
            ddlSarake.Items.Add(Käännökset.Käännös("attackinfo.UnitLossesValue"));
            ddlSarake.Items.Add(Käännökset.Käännös("attackinfo.BarracksTime"));
            ddlSarake.Items.Add(Käännökset.Käännös("mapsummary.XP"));
            ddlSarake.SelectedIndex = Asetustiedosto.asetukset.simtulosSarakenro;
            chkPäällimmäisenä.Checked = Asetustiedosto.asetukset.tuloslomakePäällimmäisenä;
        }

        private async void frmEtsiParasHyökkääjä_Shown(object sender, EventArgs e)
        {
            if (päähyökkäys)
            {
                // The main window stays hidden for the whole play-through (its OnVisibleChanged
                // keeps it so while läpipeluutila is set); FormClosing shows it again.
                frmSimulaattori.instanssi.Hide();
                PalautaLomakekoko();
                await NäytäLäpipeluuleiri();
                return;
            }

            if (Asetustiedosto.asetukset.tuloslomakeKoko != Size.Empty) Size = Asetustiedosto.asetukset.tuloslomakeKoko;
            if (Asetustiedosto.asetukset.tuloslomakeSijainti != Point.Empty)
            {
                Location = Asetustiedosto.asetukset.tuloslomakeSijainti;
                if (!this.OnkoLomakeNäkyvissä()) Location = new Point(15, 15);
            }

            if (leirivertailu)
                NäytäOhjevertailu();
            else if (aaltomassasimulointi)
                await SimuloiTäyteaallot();
            else
                await HaeParhaatHyökkääjät();
        }

        private void frmEtsiParasHyökkääjä_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A search still running is stopped with the window.
            keskeytä = true;
            if (ajossa != null) ajossa.keskeytä = true;

            if (päähyökkäys)
            {
                frmSimulaattori s = frmSimulaattori.instanssi;
                Asetustiedosto.asetukset.läpipeluuLomakekoot[s.aktiivinenKartta.tunniste] = new Lomakekoko()
                {
                    sijainti = Location,
                    koko = Size,
                    jakaja = splitContainer1.SplitterDistance,
                    karttasijainti = karttasijainti
                };
                s.läpipeluutila = false;
                s.Show();
                // The camp is selected again now that the main window is back, so its done box
                // and the map summary, both skipped during the play-through, are up to date.
                if (s.leiriValittu) s.imgLeiri_Click(s.leirikuvakkeet[s.aktiivinenLeiri.uiNro], null);
                return;
            }

            Asetustiedosto.asetukset.tuloslomakeSijainti = Location;
            Asetustiedosto.asetukset.tuloslomakeKoko = Size;
        }

        #region Leirin parhaat hyökkääjät

        private async Task HaeParhaatHyökkääjät()
        {
            ListaaPuolustajat();
            simpalkki = pbSimulointi;
            karttasimuloinKenraalikuva = imgKenraali;
            karttasimuloinKenraaliVärimerkki = pnlVärimerkki;

            await EtsiParasHyökkääjä(false);

            tuloksetHaettu = true;
            btnKeskeyta.Visible = false;
            UseWaitCursor = false;
            ListaaTulokset();
        }

        /// <summary>
        /// Lists the search results in the order of the chosen column. The engine hands them best
        /// first, and the other columns keep that order between equal values.
        /// </summary>
        private void ListaaTulokset()
        {
            lstTulokset.SuspendLayout();
            lstTulokset.Controls.Clear(true);

            IEnumerable<Simulaatiotulos> tulokset = karttaSimtulokset;
            if (ddlSarake.SelectedIndex == 1) tulokset = tulokset.OrderBy(t => t.BarracksAika);
            else if (ddlSarake.SelectedIndex == 2) tulokset = tulokset.OrderByDescending(t => t.XP(true, true));

            foreach (Simulaatiotulos tulos in tulokset.Take(Asetustiedosto.asetukset.simtulosKaikkiTopLkm))
                LisääTulosrivi(tulos, lstTulokset);
            if (karttaSimtulokset.Count == 0)
                LisääTulosrivi(null, lstTulokset);

            lstTulokset.ResumeLayout();
        }

        /// <summary>
        /// Adds a result card below the cards already in the list; a null result adds a card
        /// telling that no attack wins.
        /// </summary>
        private ucSimulaatiotulos LisääTulosrivi(Simulaatiotulos tulos, Control lista)
        {
            ucSimulaatiotulos rivi;
            if (tulos == null)
            {
                rivi = new ucSimulaatiotulos(null, null, false);
                rivi.EiVoittoa(Käännökset.Käännös("attackinfo.UnableToWin"));
            }
            else
            {
                rivi = new ucSimulaatiotulos(tulos.simulaatio.pelaajakenraali, tulos, false);
                foreach (Joukko joukko in tulos.simulaatio.mallihyökkääjä.joukot)
                    if (joukko.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
                        rivi.LisääYksikkö(joukko.yksikkö.tunniste, joukko.määrä.ToString());
                foreach (KeyValuePair<string, MinMax> menetys in tulos.hyökkäysmenetykset)
                    if (!menetys.Value.OnTyhjä())
                        rivi.LisääMenetys(menetys.Key, menetys.Value.ToString(), menetys.Value);
                rivi.TarkistaMenetykset();
                rivi.AsetaAika(tulos.BarracksMuotoilutapa, tulos.BarracksAika);
                rivi.AsetaPisteet(tulos.Pisteet, tulos.simulaatio.pelaajakenraali);
                // A re-checked main attack may lose now and then; its card shows the win chance.
                if (!tulos.VoittaaAina) rivi.lblPisteet.Text = tulos.Voittoprosentti + "%";
                rivi.imgValinnat.Click -= rivi.imgValinnat_Click;
                rivi.imgValinnat.Click += (s, e) =>
                {
                    menuTulos.Tag = rivi;
                    menuTulos.Show(rivi.imgValinnat, new Point(0, rivi.imgValinnat.Height));
                };
            }
            rivi.Dock = DockStyle.Top;
            rivi.BackColor = lista.Controls.Count % 2 == 0 ? Color.White : BackColor;
            lista.Controls.Add(rivi);
            // Top-docked controls stack from the last index up, so index 0 puts the new card at
            // the bottom.
            lista.Controls.SetChildIndex(rivi, 0);
            return rivi;
        }

        /// <summary>
        /// Shows the defenders that the search runs against.
        /// </summary>
        private void ListaaPuolustajat()
        {
            TableLayoutPanel puolustajat = muupuolustajalista ?? frmSimulaattori.instanssi.lstPuolustajat2;
            lstPuolustaja.SuspendLayout();
            lstPuolustaja.Controls.Clear(true);
            foreach (ucYksikkö yksikkö in puolustajat.Controls)
                if (yksikkö.Määrä > 0)
                    lstPuolustaja.Controls.Add(new ucYksikkömäärä(yksikkö.tunniste, yksikkö.Määrä.ToString()));
            lstPuolustaja.ResumeLayout();
        }

        private void ddlSarake_SelectedIndexChanged(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.simtulosSarakenro = ddlSarake.SelectedIndex;
            if (tuloksetHaettu) ListaaTulokset();
        }

        private void chkPäällimmäisenä_CheckedChanged(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.tuloslomakePäällimmäisenä = chkPäällimmäisenä.Checked;
            TopMost = chkPäällimmäisenä.Checked;
        }

        private void btnKeskeyta_Click(object sender, EventArgs e)
        {
            keskeytä = true;
            if (ajossa != null) ajossa.keskeytä = true;
        }

        #endregion

        #region Tulosvalikko

        private void miAsetaPäähyökkäys_Click(object sender, EventArgs e)
        {
            ucSimulaatiotulos rivi = (ucSimulaatiotulos)menuTulos.Tag;
            frmSimulaattori s = frmSimulaattori.instanssi;

            // A mass wave result was won after its filler wave, so the filler joins the camp's
            // waves together with the attack.
            if (täyteaallot.TryGetValue(rivi, out ucHyökkäysaalto täyte))
            {
                ucHyökkäysaalto aalto = new ucHyökkäysaalto(täyte.pelaajakenraali.tunniste, Hyökkäysaalto.Tyyppi.Joukko, false);
                s.lstHyökkäysaallot.Controls.Add(aalto);
                aalto.AsetaYksikkötyyppi(täyte.Yksikkötyyppi);
                aalto.AsetaMäärä(täyte.Määrä);
                s.lstHyökkäysaallot.Visible = true;
                s.TallennaHyökkäysaallot(false, true);
            }

            s.AsetaPäähyökkäys(rivi.simulaatiotulos);

            if (päähyökkäys && s.leiriValittu)
            {
                PäivitäLeirikuvake(s.aktiivinenLeiri.uiNro);
                lblLeiri.Text = s.vihjeteksti.GetToolTip(s.leirikuvakkeet[s.aktiivinenLeiri.uiNro]);
            }
        }

        /// <summary>
        /// Copies the attack to the custom simulation tab the way the main attack's own copy item
        /// does, and with the run item also runs it there. The window closes so the tab is seen.
        /// </summary>
        private void miKopioiHyökkäys_Click(object sender, EventArgs e)
        {
            ucSimulaatiotulos rivi = (ucSimulaatiotulos)menuTulos.Tag;
            Simulaatiotulos tulos = rivi.simulaatiotulos;
            frmSimulaattori s = frmSimulaattori.instanssi;

            if (s.aktiivinenLeiri != null) s.imgCustomLeiri_Click(s.customleirikuvakkeet[s.aktiivinenLeiri.uiNro], null);
            s.ddlKenraalit.Valitse(tulos.simulaatio.pelaajakenraali.tunniste, false, false);

            s.lstCustomSimAallot.Controls.Clear(true);
            List<ucHyökkäysaalto> aallot = s.lstHyökkäysaallot.Controls.OfType<ucHyökkäysaalto>().Where(a => a.chkValittu.Checked).ToList();
            if (täyteaallot.TryGetValue(rivi, out ucHyökkäysaalto täyte)) aallot.Add(täyte);
            foreach (ucHyökkäysaalto aalto in aallot)
            {
                ucHyökkäysaalto kopio = new ucHyökkäysaalto(aalto.pelaajakenraali?.tunniste, aalto.tyyppi, false);
                kopio.AsetaYksikkötyyppi(aalto.Yksikkötyyppi);
                kopio.AsetaMäärä(aalto.Määrä);
                s.lstCustomSimAallot.Controls.Add(kopio);
            }

            foreach (KeyValuePair<string, ucYksikkö> joukko in s.ucPuolustajat2)
                s.ucPuolustajat[joukko.Key].Määrä = joukko.Value.Määrä;

            foreach (ucYksikkö yksikkö in s.ucHyökkääjät.Values) yksikkö.Tyhjennä();
            foreach (Joukko joukko in tulos.simulaatio.mallihyökkääjä.joukot)
                if (joukko.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
                    s.ucHyökkääjät[joukko.yksikkö.tunniste].Määrä = joukko.määrä;

            s.tabit.SelectedTab = s.tabit.TabPages["tabYksittäissimulaatio"];
            Close();
            if (sender == miSuoritaHyökkäys) s.SimuloiYksittäinenAsync();
        }

        private void miHyökkäysLeikepöydälle_Click(object sender, EventArgs e)
        {
            Simulaatiotulos tulos = ((ucSimulaatiotulos)menuTulos.Tag).simulaatiotulos;
            Hyökkäys hyökkäys = new Hyökkäys();
            hyökkäys.kenraali = tulos.simulaatio.pelaajakenraali.tunniste;
            foreach (Joukko joukko in tulos.simulaatio.mallihyökkääjä.joukot)
                if (joukko.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
                    hyökkäys.joukot[joukko.yksikkö.tunniste] = joukko.määrä;
            foreach (KeyValuePair<string, MinMax> menetys in tulos.hyökkäysmenetykset)
                if (!menetys.Value.OnTyhjä())
                    hyökkäys.menetykset[menetys.Key] = menetys.Value;
            Apukomennot.KopioiLeikepöydälle("P", hyökkäys, frmSimulaattori.instanssi.aktiivinenLeirimerkintä?.hyökkäysaallot, false);
        }

        #endregion

        #region Aaltomassasimulointi

        /// <summary>
        /// The caller's hidden wave list holds the checked waves followed by the filler waves. The
        /// best attack is searched once per filler, with the checked waves and that one filler,
        /// and the best result of each is listed under the filler, best first.
        /// </summary>
        private async Task SimuloiTäyteaallot()
        {
            ListaaPuolustajat();
            List<ucHyökkäysaalto> täytteet = muuhyökkäysaaltolista.Controls.OfType<ucHyökkäysaalto>().Where(a => a.massasimulointiaalto).ToList();
            foreach (ucHyökkäysaalto täyte in täytteet) muuhyökkäysaaltolista.Controls.Remove(täyte);

            foreach (ucHyökkäysaalto täyte in täytteet)
            {
                if (keskeytä) break;
                muuhyökkäysaaltolista.Controls.Add(täyte);
                frmEtsiParasHyökkääjä haku = new frmEtsiParasHyökkääjä(false)
                {
                    yksittäinenkenraali = yksittäinenkenraali,
                    disabloiUIkontrollit = true,
                    simulointeja = simulointeja,
                    steppejä = steppejä,
                    salliVajaatYhdistelmät = salliVajaatYhdistelmät,
                    muuhyökkäysaaltolista = muuhyökkäysaaltolista,
                    muupuolustajalista = muupuolustajalista,
                    simpalkki = pbSimulointi,
                    karttasimuloinKenraalikuva = imgKenraali,
                    karttasimuloinKenraaliVärimerkki = pnlVärimerkki
                };
                ajossa = haku;
                await haku.EtsiParasHyökkääjä(false);
                ajossa = null;
                muuhyökkäysaaltolista.Controls.Remove(täyte);

                Panel säiliö = new Panel();
                säiliö.AutoSize = true;
                säiliö.Margin = säiliö.Padding = new Padding(0);
                säiliö.Dock = DockStyle.Top;
                Simulaatiotulos paras = haku.karttaSimtulokset.FirstOrDefault();
                ucSimulaatiotulos rivi = LisääTulosrivi(paras, säiliö);
                if (paras != null) täyteaallot[rivi] = täyte;
                Label otsikko = new Label();
                otsikko.AutoSize = true;
                otsikko.Dock = DockStyle.Top;
                otsikko.Padding = new Padding(3, 6, 0, 2);
                otsikko.Font = new Font(Font, FontStyle.Bold);
                otsikko.Text = täyte.pelaajakenraali.nimi + ": " + täyte.Määrä + " " + Varasto.Yksiköt[täyte.Yksikkötyyppi].nimi;
                säiliö.Controls.Add(otsikko);
                säiliö.Tag = paras;
                lstTulokset.Controls.Add(säiliö);
                lstTulokset.Controls.SetChildIndex(säiliö, 0);
            }

            // Fillers with no winning attack go last.
            foreach (Panel säiliö in lstTulokset.Controls.OfType<Panel>().OrderBy(p => p.Tag is Simulaatiotulos t ? t.Järjestysarvo : decimal.MaxValue).ToList())
                lstTulokset.Controls.SetChildIndex(säiliö, 0);

            btnKeskeyta.Visible = false;
            UseWaitCursor = false;
        }

        #endregion

        #region Leirivertailu

        /// <summary>
        /// Shows the active camp's waves and main attack in the guides chosen for comparison, as
        /// the main window's guide comparison builds it.
        /// </summary>
        private void NäytäOhjevertailu()
        {
            frmSimulaattori s = frmSimulaattori.instanssi;
            // The browser is made only here, so that the headless searches never create one.
            webVertailu = new WebBrowser();
            webVertailu.Dock = DockStyle.Fill;
            webVertailu.ScriptErrorsSuppressed = true;
            lstTulokset.Visible = false;
            pnlSisältö.Controls.Add(webVertailu);
            pnlSisältö.Controls.SetChildIndex(webVertailu, 0);
            webVertailu.DocumentText = s.VertaaOhjeita(s.aktiivinenLeiri);
            UseWaitCursor = false;
        }

        #endregion

        #region Läpipeluu

        /// <summary>
        /// Puts the camp icons on the copied map picture, as LuoLeirivalinnat does on the main
        /// window. Colours, labels and tooltips are copied from the main window's icons, which
        /// keep them up to date.
        /// </summary>
        public void LuoLeirikuvakkeet()
        {
            frmSimulaattori s = frmSimulaattori.instanssi;
            leirikuvakkeet = new PictureBox[s.aktiivinenKartta.leirit.Count];
            leiritekstit = new Label[s.aktiivinenKartta.leirit.Count];

            for (int i = 0; i < s.aktiivinenKartta.leirit.Count; i++)
            {
                PictureBox kuv = leirikuvakkeet[i] = new PictureBox();
                kuv.Parent = imgKartta;
                kuv.Tag = s.aktiivinenKartta.leirit[i];
                kuv.SizeMode = PictureBoxSizeMode.Zoom;
                kuv.Cursor = Cursors.Hand;
                kuv.Margin = new Padding(0);
                kuv.Click += imgLeiri_Click;
                kuv.Paint += imgLeiri_Paint;

                Label tt = leiritekstit[i] = new Label();
                tt.Padding = new Padding(0);
                tt.Margin = new Padding(0);
                tt.Parent = imgKartta;
                tt.AutoSize = true;

                PäivitäLeirikuvake(i);
            }
            // Icons above every label, so a later camp's label cannot hide an earlier icon.
            foreach (PictureBox kuv in leirikuvakkeet) kuv.BringToFront();
            SkaalaaKartta();
        }

        private void PäivitäLeirikuvake(int i)
        {
            frmSimulaattori s = frmSimulaattori.instanssi;
            leirikuvakkeet[i].BackColor = s.leirikuvakkeet[i].BackColor;
            leirikuvakkeet[i].Visible = s.OnValittuPelaajatunniste(s.aktiivinenKartta.leirit[i].apunimi);
            vihjeteksti.SetToolTip(leirikuvakkeet[i], s.vihjeteksti.GetToolTip(s.leirikuvakkeet[i]));
            leiritekstit[i].Text = s.leiritekstit[i].Text;
            leiritekstit[i].BackColor = s.leiritekstit[i].BackColor;
            leiritekstit[i].ForeColor = s.leiritekstit[i].ForeColor;
            // leirinäkyvyys and the player test, not the Visible of a label or icon, since a control
            // on a window not yet shown (or the hidden main window) reads back as not visible.
            leiritekstit[i].Visible = s.leirinäkyvyys[i] && s.OnValittuPelaajatunniste(s.aktiivinenKartta.leirit[i].apunimi);
        }

        /// <summary>
        /// Fits the map to its panel, keeping its shape, and places the icons on it. With icon
        /// scaling on, icons and labels grow with the map from the main window's 450-pixel map.
        /// </summary>
        private void SkaalaaKartta()
        {
            if (imgKartta.Image == null) return;
            double kerroin = Math.Min((double)pnlKartta.ClientSize.Width / imgKartta.Image.Width, (double)pnlKartta.ClientSize.Height / imgKartta.Image.Height);
            // A collapsed or minimized panel has no room for the map.
            if (kerroin <= 0) return;
            imgKartta.Size = new Size((imgKartta.Image.Width * kerroin).ToInt(), (imgKartta.Image.Height * kerroin).ToInt());

            double skaala = Asetustiedosto.asetukset.läpipeluukarttaIkoniskaalaus ? imgKartta.Width / 450.0 : 1;
            int koko = Math.Max(4, (8 * skaala).ToInt());
            Font fontti = Asetustiedosto.asetukset.läpipeluukarttaFontti;
            if (skaala != 1) fontti = new Font(fontti.FontFamily, (float)(fontti.Size * skaala), fontti.Style);

            for (int i = 0; i < leirikuvakkeet.Length; i++)
            {
                Karttaleiri leiri = (Karttaleiri)leirikuvakkeet[i].Tag;
                leirikuvakkeet[i].Size = new Size(koko, koko);
                // Centred on the camp coordinate, as on the main window.
                leirikuvakkeet[i].Left = (leiri.sijainti.X * kerroin).ToInt() - koko / 2;
                leirikuvakkeet[i].Top = (leiri.sijainti.Y * kerroin).ToInt() - koko / 2;
                leiritekstit[i].Font = fontti;
                leiritekstit[i].Left = leirikuvakkeet[i].Right;
                leiritekstit[i].Top = leirikuvakkeet[i].Top;
            }
            // The previous scaled font is let go once no label uses it.
            if (leirifontti != null && leirifontti != fontti) leirifontti.Dispose();
            leirifontti = skaala != 1 ? fontti : null;

            SiirräKarttamerkki();
        }

        private void SiirräKarttamerkki()
        {
            frmSimulaattori s = frmSimulaattori.instanssi;
            if (leirikuvakkeet.Length == 0 || !s.leiriValittu) return;
            PictureBox kuv = leirikuvakkeet[s.aktiivinenLeiri.uiNro];
            imgKarttamerkki.Bounds = new Rectangle(kuv.Left - 1, kuv.Top - 1, kuv.Width + 2, kuv.Height + 2);
            imgKarttamerkki.Visible = true;
            imgKarttamerkki.BringToFront();
        }

        private void pnlKartta_Resize(object sender, EventArgs e)
        {
            SkaalaaKartta();
        }

        private void imgLeiri_Paint(object sender, PaintEventArgs e)
        {
            PictureBox kuv = (PictureBox)sender;
            e.Graphics.FillRectangle(new SolidBrush(kuv.BackColor), kuv.ClientRectangle);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, kuv.Width - 1, kuv.Height - 1);
        }

        /// <summary>
        /// A click on a camp selects it on the hidden main window, which loads its defenders and
        /// waves, and then re-checks its main attack.
        /// </summary>
        private async void imgLeiri_Click(object sender, EventArgs e)
        {
            Karttaleiri leiri = (Karttaleiri)((PictureBox)sender).Tag;
            frmSimulaattori s = frmSimulaattori.instanssi;
            s.imgLeiri_Click(s.leirikuvakkeet[leiri.uiNro], null);
            await NäytäLäpipeluuleiri();
        }

        /// <summary>
        /// Shows the main window's selected camp and re-checks its main attack with the camp's
        /// waves and defenders, läpipeluusimulointeja times.
        /// </summary>
        private async Task NäytäLäpipeluuleiri()
        {
            frmSimulaattori s = frmSimulaattori.instanssi;
            int nro = ++varmistusnro;
            if (ajossa != null) ajossa.keskeytä = true;

            lstTulokset.Controls.Clear(true);
            lblVarmistettu.Text = "";
            ListaaPuolustajat();
            if (!s.leiriValittu)
            {
                lblLeiri.Text = "";
                imgKarttamerkki.Visible = false;
                UseWaitCursor = false;
                return;
            }

            int i = s.aktiivinenLeiri.uiNro;
            PäivitäLeirikuvake(i);
            SiirräKarttamerkki();
            lblLeiri.Text = s.vihjeteksti.GetToolTip(s.leirikuvakkeet[i]);
            leiriasetus = true;
            chkLeiriTehty.Checked = s.aktiivinenLeirimerkintä.tehty;
            leiriasetus = false;

            Hyökkäys hyökkäys = s.aktiivinenLeirimerkintä.päähyökkäys;
            // A main attack of a general no longer owned cannot be simulated.
            if (hyökkäys == null || !Varasto.Pelaajakenraalit.ContainsKey(hyökkäys.kenraali))
            {
                UseWaitCursor = false;
                return;
            }

            UseWaitCursor = true;
            frmEtsiParasHyökkääjä varmistus = new frmEtsiParasHyökkääjä(false)
            {
                vainSimulaatio = true,
                yksittäinenkenraali = hyökkäys.kenraali,
                disabloiUIkontrollit = true,
                karttasimulointitapa = "S",
                simulointeja = Asetustiedosto.asetukset.läpipeluusimulointeja,
                steppejä = steppejä,
                muuhyökkäys = true,
                salliVajaatYhdistelmät = true,
                muuhyökkäysaaltolista = s.lstHyökkäysaallot,
                muupuolustajalista = s.lstPuolustajat2,
                muuhyökkäyskenraali = hyökkäys.kenraali,
                muuhyökkäysJoukot = new Dictionary<string, int>(hyökkäys.joukot),
                simpalkki = pbSimulointi
            };
            ajossa = varmistus;
            await varmistus.EtsiParasHyökkääjä(false);
            // A click on another camp meanwhile started a newer check, which shows its own result.
            if (nro != varmistusnro) return;
            ajossa = null;
            UseWaitCursor = false;
            // No result when the check was cancelled.
            if (varmistus.muuhyökkäystulos == null) return;

            LisääTulosrivi(varmistus.muuhyökkäystulos, lstTulokset);
            lblVarmistettu.Text = Käännökset.Käännös("playthrough.MainAttackVerified").Replace("{NUMBER}", Asetustiedosto.asetukset.läpipeluusimulointeja.ToString());
        }

        private void chkLeiriTehty_CheckedChanged(object sender, EventArgs e)
        {
            frmSimulaattori s = frmSimulaattori.instanssi;
            if (leiriasetus || !s.leiriValittu) return;
            s.aktiivinenLeirimerkintä.tehty = chkLeiriTehty.Checked;
            s.VäritäLeiri(s.aktiivinenLeiri.uiNro);
            PäivitäLeirikuvake(s.aktiivinenLeiri.uiNro);
        }

        /// <summary>
        /// The label choice is the main window's setting; the main window relabels its camps and
        /// the labels are copied from there.
        /// </summary>
        private void miKarttateksti_Click(object sender, EventArgs e)
        {
            frmSimulaattori.instanssi.miKarttateksti_Click(sender, e);
            int tyyppi = ((ToolStripMenuItem)sender).Tag.ToInt();
            foreach (ToolStripMenuItem mi in miKarttatekstit.DropDownItems)
                mi.Checked = mi.Tag.ToInt() == tyyppi;
            for (int i = 0; i < leirikuvakkeet.Length; i++) PäivitäLeirikuvake(i);
        }

        private void miKarttasijainti_Click(object sender, EventArgs e)
        {
            AsetaKarttasijainti(((ToolStripMenuItem)sender).Tag.ToInt());
        }

        /// <summary>
        /// Moves the minimap to one side of the split: top and left put it in the first panel,
        /// bottom and right in the second.
        /// </summary>
        private void AsetaKarttasijainti(int sijainti)
        {
            karttasijainti = sijainti;
            splitContainer1.Orientation = sijainti < 2 ? Orientation.Horizontal : Orientation.Vertical;
            bool karttaEnsin = sijainti == 0 || sijainti == 2;
            pnlKartta.Parent = karttaEnsin ? splitContainer1.Panel1 : splitContainer1.Panel2;
            pnlSisältö.Parent = karttaEnsin ? splitContainer1.Panel2 : splitContainer1.Panel1;
            foreach (ToolStripMenuItem mi in miKarttasijainti.DropDownItems)
                mi.Checked = mi.Tag.ToInt() == sijainti;
        }

        private void PalautaLomakekoko()
        {
            if (Asetustiedosto.asetukset.läpipeluuLomakekoot.TryGetValue(frmSimulaattori.instanssi.aktiivinenKartta.tunniste, out Lomakekoko lomakekoko))
            {
                Size = lomakekoko.koko;
                Location = lomakekoko.sijainti;
                if (!this.OnkoLomakeNäkyvissä()) Location = new Point(15, 15);
                AsetaKarttasijainti(lomakekoko.karttasijainti);
                splitContainer1.SplitterDistance = lomakekoko.jakaja;
            }
            SkaalaaKartta();
        }

        private void miPalautaKoko_Click(object sender, EventArgs e)
        {
            Size = oletuskoko;
            AsetaKarttasijainti(1);
            splitContainer1.SplitterDistance = oletusjakaja;
        }

        #endregion
    }
}
