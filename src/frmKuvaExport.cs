using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WELVIZO
{
    /*
    ==========================================================================================
                  Karttayhteenvedon vienti kuvaksi: teema, sisältövalinnat ja karttakuvat.
    ==========================================================================================
    */
    public partial class frmKuvaExport : Form
    {
        /// <summary>
        /// The summary reads the export colours, text and camp shape from the open dialog while it
        /// builds the export HTML, so the constructor sets this before anything else.
        /// </summary>
        public static frmKuvaExport instanssi;

        public frmKuvaExport()
        {
            instanssi = this;
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            // Both XP boxes carry the same text key, so this suffix, added after the form is
            // translated, tells the extra XP box apart.
            chkExtraXP.Text += " +";

            Karttamääritykset km = frmSimulaattori.instanssi.aktiivinenKarttamääritys;
            pnlVakioVäri1.BackColor = km.exportVäri1;
            pnlVakioVäri2.BackColor = km.exportVäri2;
            pnlVakioVäri3.BackColor = km.exportVäri3;
            pnlVakioTeksti1.BackColor = km.exportTeksti1;
            pnlVakioTeksti2.BackColor = km.exportTeksti2;
            pnlVakioTeksti3.BackColor = km.exportTeksti3;
            ddlSuunta.SelectedIndex = km.exportSuunta;
            ddlLeirimuoto.SelectedIndex = km.exportLeirimuoto;
            chkOhjenimi.Checked = km.exportOhjenimi;
            chkViholliset.Checked = km.exportViholliset;
            chkLeirityypit.Checked = km.exportLeirityypit;
            chkPiilotaLoss.Checked = km.exportPiilotaLoss;
            chkPiilotaHyökkäysmäärät.Checked = km.exportPiilotaHyökkäysmäärät;
            chkXP.Checked = km.exportXP;
            chkExtraXP.Checked = km.exportExtraXP;
            chkBarracksaika.Checked = km.exportBarracksaika;
            chkPalautukset.Checked = km.exportPalautukset;
            chkHyökkääjätKuvassa.Checked = km.exportHyökkääjätKuvassa;
            edtTeksti.Text = km.exportText;
        }

        /// <summary>
        /// Copies the choices into the map's settings, which are saved with the map.
        /// </summary>
        private void TallennaAsetukset()
        {
            Karttamääritykset km = frmSimulaattori.instanssi.aktiivinenKarttamääritys;
            km.exportVäri1 = pnlVakioVäri1.BackColor;
            km.exportVäri2 = pnlVakioVäri2.BackColor;
            km.exportVäri3 = pnlVakioVäri3.BackColor;
            km.exportTeksti1 = pnlVakioTeksti1.BackColor;
            km.exportTeksti2 = pnlVakioTeksti2.BackColor;
            km.exportTeksti3 = pnlVakioTeksti3.BackColor;
            km.exportSuunta = ddlSuunta.SelectedIndex;
            km.exportLeirimuoto = ddlLeirimuoto.SelectedIndex;
            km.exportOhjenimi = chkOhjenimi.Checked;
            km.exportViholliset = chkViholliset.Checked;
            km.exportLeirityypit = chkLeirityypit.Checked;
            km.exportPiilotaLoss = chkPiilotaLoss.Checked;
            km.exportPiilotaHyökkäysmäärät = chkPiilotaHyökkäysmäärät.Checked;
            km.exportXP = chkXP.Checked;
            km.exportExtraXP = chkExtraXP.Checked;
            km.exportBarracksaika = chkBarracksaika.Checked;
            km.exportPalautukset = chkPalautukset.Checked;
            km.exportHyökkääjätKuvassa = chkHyökkääjätKuvassa.Checked;
            km.exportText = edtTeksti.Text;
        }

        private void pnlVäri_Click(object sender, EventArgs e)
        {
            // All six colour panels share this handler; the panel's own colour is the value.
            Panel pnl = (Panel)sender;
            if (Asetustiedosto.asetukset.värivalinnatExport != null) värivalinta.CustomColors = Asetustiedosto.asetukset.värivalinnatExport;
            värivalinta.Color = pnl.BackColor;
            if (värivalinta.ShowDialog() == DialogResult.OK) pnl.BackColor = värivalinta.Color;
            Asetustiedosto.asetukset.värivalinnatExport = värivalinta.CustomColors;
            ddlSuunta.Invalidate();
        }

        private void btnSatunnainen_Click(object sender, EventArgs e)
        {
            // Light backgrounds and a darker border, so the text colours stay readable.
            Random rnd = new Random();
            pnlVakioVäri1.BackColor = Color.FromArgb(rnd.Next(60, 200), rnd.Next(60, 200), rnd.Next(60, 200));
            pnlVakioVäri2.BackColor = Color.FromArgb(rnd.Next(200, 256), rnd.Next(200, 256), rnd.Next(200, 256));
            pnlVakioVäri3.BackColor = Color.FromArgb(rnd.Next(170, 256), rnd.Next(170, 256), rnd.Next(170, 256));
            ddlSuunta.SelectedIndex = rnd.Next(ddlSuunta.Items.Count);
            ddlSuunta.Invalidate();
        }

        private void ddlSuunta_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            e.DrawBackground();
            Rectangle r = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, e.Bounds.Width - 5, e.Bounds.Height - 5);
            using (Brush b = Taustasivellin(e.Index, pnlVakioVäri2.BackColor, pnlVakioVäri3.BackColor, r))
                e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(Pens.Gray, r);
            e.DrawFocusRectangle();
        }

        private void ddlLeirimuoto_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            e.DrawBackground();
            // Index 0 is a circle and 1 a square, the same as the summary's camp type list.
            PiirräMuoto(e.Graphics, e.Index == 0 ? Leirimerkintä.Muoto.Pallo : Leirimerkintä.Muoto.Neliö, Asetustiedosto.asetukset.väriLeiri, new PointF(e.Bounds.Left + 10, e.Bounds.Top + e.Bounds.Height / 2f));
            e.DrawFocusRectangle();
        }

        private void btnKuvalista_Click(object sender, EventArgs e)
        {
            new frmImgurTools().ShowDialog(this);
        }

        private void btnVie_Click(object sender, EventArgs e)
        {
            string tiedosto;
            using (SaveFileDialog tallennus = new SaveFileDialog())
            {
                tallennus.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg";
                tallennus.FileName = frmSimulaattori.instanssi.aktiivinenKartta.tiedostonimi + ".png";
                tallennus.InitialDirectory = Asetustiedosto.asetukset.yhteenvetoExportpolku;
                if (tallennus.ShowDialog(this) != DialogResult.OK) return;
                tiedosto = tallennus.FileName;
            }
            Asetustiedosto.asetukset.yhteenvetoExportpolku = Path.GetDirectoryName(tiedosto);

            using (new WaitCursor(this))
                VieKuva(tiedosto);

            if (MessageBox.Show(Käännökset.Käännös("message.ImageExportedOpenNow"), Käännökset.Käännös("mapsummary.ExportImage"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Process.Start(tiedosto);
        }

        /// <summary>
        /// Builds the export summary, writes the map pictures that it names into the image folder
        /// and writes the rendered summary page to tiedosto. Where the browser control gives no
        /// document (Mono's is inert), the image holds the title, the user's text and the map
        /// pictures on the theme's background instead.
        /// </summary>
        public void VieKuva(string tiedosto)
        {
            TallennaAsetukset();
            frmSimulaattori sim = frmSimulaattori.instanssi;

            string liput = "EXPORT;KARTTANIMI;";
            if (chkOhjenimi.Checked) liput += "OHJENIMI;";
            if (chkViholliset.Checked) liput += "VIHOLLISET;";
            if (chkLeirityypit.Checked) liput += "LEIRITYYPIT;";
            if (chkPiilotaLoss.Checked) liput += "EITOTALLOSS;";
            if (chkPiilotaHyökkäysmäärät.Checked) liput += "EIATTACKCOUNT;";
            if (chkXP.Checked) liput += "XP;";
            if (chkExtraXP.Checked) liput += "XPEXTRA;";
            if (chkBarracksaika.Checked) liput += "BARRACKSAIKA;";
            if (chkPalautukset.Checked) liput += "PALAUTUKSET;";
            if (chkYksiKuva.Checked) liput += "1KUVA;";
            string html = sim.PäivitäKarttainfo(liput);

            // The summary names picture 0 for the whole map, or one picture per section by its
            // sector number. Each is drawn 798 pixels wide, the width the summary shows it at.
            string kuvakansio = Path.Combine(Apukomennot.HaeOhjelmapolku(), "tiedostot", "kuvat");
            List<Bitmap> karttakuvat = new List<Bitmap>();
            using (Bitmap pohja = new Bitmap(Path.Combine(Apukomennot.HaeOhjelmapolku(), "tiedostot", "kartat", sim.aktiivinenKartta.tiedostonimi + ".jpg")))
            {
                foreach (string nro in Regex.Matches(html, @"exportminimap-(\d+)\.png").Cast<Match>().Select(m => m.Groups[1].Value).Distinct())
                {
                    Bitmap karttakuva = PiirräKarttakuva(pohja, nro.ToInt(), chkHyökkääjätKuvassa.Checked, 798f / pohja.Width);
                    karttakuva.Save(Path.Combine(kuvakansio, "exportminimap-" + nro + ".png"), ImageFormat.Png);
                    karttakuvat.Add(karttakuva);
                }
            }

            if (TallennaSivu(html, tiedosto))
            {
                foreach (Bitmap karttakuva in karttakuvat) karttakuva.Dispose();
                return;
            }

            string otsikko = sim.aktiivinenKartta.nimi + (chkOhjenimi.Checked ? " (" + sim.aktiivinenOhje.nimi + ")" : "");
            string teksti = edtTeksti.Text.Trim();
            using (Font otsikkofontti = new Font("Tahoma", 12, FontStyle.Bold))
            using (Font tekstifontti = new Font("Tahoma", 9))
            {
                float otsikkokorkeus, tekstikorkeus = 0;
                using (Bitmap mitta = new Bitmap(1, 1))
                using (Graphics gm = Graphics.FromImage(mitta))
                {
                    otsikkokorkeus = gm.MeasureString(otsikko, otsikkofontti, 800).Height + 15;
                    if (teksti != "") tekstikorkeus = gm.MeasureString(teksti, tekstifontti, 800).Height + 15;
                }

                // 20 pixels of padding around 800 pixels of content, as in the summary page.
                int korkeus = 20 + (int)Math.Ceiling(otsikkokorkeus + tekstikorkeus) + karttakuvat.Sum(k => k.Height + 12) + 20;
                using (Bitmap kuva = new Bitmap(840, korkeus))
                using (Graphics g = Graphics.FromImage(kuva))
                using (Brush tekstiväri = new SolidBrush(pnlVakioTeksti1.BackColor))
                using (Pen reunaväri = new Pen(pnlVakioVäri1.BackColor))
                {
                    Rectangle koko = new Rectangle(0, 0, kuva.Width, kuva.Height);
                    using (Brush tausta = Taustasivellin(ddlSuunta.SelectedIndex, pnlVakioVäri2.BackColor, pnlVakioVäri3.BackColor, koko))
                        g.FillRectangle(tausta, koko);
                    using (Pen reuna = new Pen(pnlVakioVäri1.BackColor, 2))
                        g.DrawRectangle(reuna, 1, 1, kuva.Width - 2, kuva.Height - 2);

                    float y = 20;
                    g.DrawString(otsikko, otsikkofontti, tekstiväri, new RectangleF(20, y, 800, otsikkokorkeus));
                    y += otsikkokorkeus;
                    if (teksti != "")
                    {
                        g.DrawString(teksti, tekstifontti, tekstiväri, new RectangleF(20, y, 800, tekstikorkeus));
                        y += tekstikorkeus;
                    }
                    foreach (Bitmap karttakuva in karttakuvat)
                    {
                        g.DrawImage(karttakuva, 21, y + 1, karttakuva.Width, karttakuva.Height);
                        g.DrawRectangle(reunaväri, 20, y, karttakuva.Width + 1, karttakuva.Height + 1);
                        y += karttakuva.Height + 12;
                    }

                    kuva.Save(tiedosto, Kuvamuoto(tiedosto));
                }
            }

            foreach (Bitmap karttakuva in karttakuvat) karttakuva.Dispose();
        }

        /// <summary>
        /// Renders the page as the program shows every summary, in a browser control, here off
        /// screen 840 pixels wide and sized to the page once it has loaded, and saves its bitmap.
        /// False where the control gives no document.
        /// </summary>
        private static bool TallennaSivu(string html, string tiedosto)
        {
            using (WebBrowser selain = new WebBrowser() { ScrollBarsEnabled = false, ScriptErrorsSuppressed = true, Width = 840 })
            {
                selain.DocumentText = html;
                // Only Windows' control loads the page; elsewhere it stays uninitialized for good.
                while (Environment.OSVersion.Platform == PlatformID.Win32NT && selain.ReadyState != WebBrowserReadyState.Complete) Application.DoEvents();
                if (selain.Document?.Body == null) return false;
                selain.Height = selain.Document.Body.ScrollRectangle.Height;
                using (Bitmap sivu = new Bitmap(selain.Width, selain.Height))
                {
                    selain.DrawToBitmap(sivu, new Rectangle(Point.Empty, sivu.Size));
                    sivu.Save(tiedosto, Kuvamuoto(tiedosto));
                }
            }
            return true;
        }

        private static ImageFormat Kuvamuoto(string tiedosto)
        {
            string pääte = Path.GetExtension(tiedosto).ToLower();
            return pääte == ".jpg" || pääte == ".jpeg" ? ImageFormat.Jpeg : ImageFormat.Png;
        }

        private void frmKuvaExport_FormClosed(object sender, FormClosedEventArgs e)
        {
            TallennaAsetukset();
        }

        /// <summary>
        /// The background of the export: 0 is the start colour alone, 1–6 are the gradients of the
        /// summary page (right, left, right and back, up, down, up and back).
        /// </summary>
        private static Brush Taustasivellin(int suunta, Color alku, Color loppu, Rectangle alue)
        {
            if (suunta <= 0) return new SolidBrush(alku);
            // "to left" and "to top" start from the far edge.
            bool käänteinen = suunta == 2 || suunta == 4;
            LinearGradientBrush b = new LinearGradientBrush(alue, käänteinen ? loppu : alku, käänteinen ? alku : loppu, suunta >= 4 ? 90f : 0f);
            if (suunta == 3 || suunta == 6)
                b.InterpolationColors = new ColorBlend() { Colors = new[] { alku, loppu, alku }, Positions = new[] { 0f, 0.5f, 1f } };
            return b;
        }

        /// <summary>
        /// Sector 0 takes everything. The summary shows the rows of sector 0 under the picture of
        /// sector 1, so that picture also takes sector 0.
        /// </summary>
        private static bool OnSektorissa(int merkinnänSektori, int sektori)
        {
            return sektori == 0 || merkinnänSektori == sektori || (sektori == 1 && merkinnänSektori == 0);
        }

        /// <summary>
        /// The map picture scaled by mittakaava with the guide's arrows, camps and markers and their
        /// labels. Camps take the export shape and their type colour, markers their own shape and
        /// colour; invisible markers are left out. With hyökkääjät the labels also name the main
        /// attacker or the marker's general.
        /// </summary>
        public static Bitmap PiirräKarttakuva(Image pohja, int sektori, bool hyökkääjät, float mittakaava)
        {
            frmSimulaattori sim = frmSimulaattori.instanssi;
            Bitmap kuva = new Bitmap((int)Math.Round(pohja.Width * mittakaava), (int)Math.Round(pohja.Height * mittakaava));
            using (Graphics g = Graphics.FromImage(kuva))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawImage(pohja, 0, 0, kuva.Width, kuva.Height);
                PiirräNuolet(true, sektori, g, 2, 4, 8, 8, mittakaava);

                Font fontti = Asetustiedosto.asetukset.karttafontti;
                Leirimerkintä.Muoto leirimuoto = sim.aktiivinenKarttamääritys.exportLeirimuoto == 0 ? Leirimerkintä.Muoto.Pallo : Leirimerkintä.Muoto.Neliö;
                foreach (Karttaleiri k in sim.aktiivinenKartta.leirit)
                {
                    Leirimerkintä m = sim.aktiivinenOhje.leirimerkinnät[k.tunniste];
                    if (!OnSektorissa(m.sektori, sektori) || !sim.OnValittuPelaajatunniste(k.apunimi)) continue;
                    PointF p = new PointF(k.sijainti.X * mittakaava, k.sijainti.Y * mittakaava);
                    PiirräMuoto(g, leirimuoto, m.HaeLeiriväri(k.tunniste), p);
                    string teksti = m.tunniste;
                    if (hyökkääjät && m.päähyökkäys != null) teksti += " " + Varasto.Pelaajakenraalit[m.päähyökkäys.kenraali].NimiLyhenteellä;
                    PiirräTeksti(g, teksti, fontti, Apukomennot.HaeSektoriVari(m.sektori), p, m.ankkuri);
                }
                foreach (Ohjemerkki om in sim.aktiivinenOhje.merkit)
                {
                    if (om.piilotettu || !OnSektorissa(om.sektori, sektori)) continue;
                    PointF p = new PointF(om.sijainti.X * mittakaava, om.sijainti.Y * mittakaava);
                    PiirräMuoto(g, om.muoto, om.väri, p);
                    string teksti = om.tunniste + " " + om.teksti;
                    if (hyökkääjät && om.kenraali != "") teksti += " " + Varasto.Pelaajakenraalit[om.kenraali].NimiLyhenteellä;
                    // Markers have a beige label, as on the marker tab.
                    PiirräTeksti(g, teksti, fontti, Color.Beige, p, om.ankkuri);
                }
            }
            return kuva;
        }

        /// <summary>
        /// A 10-pixel shape centred on p with a black outline, as the map icons are drawn.
        /// </summary>
        private static void PiirräMuoto(Graphics g, Leirimerkintä.Muoto muoto, Color väri, PointF p)
        {
            RectangleF r = new RectangleF(p.X - 5, p.Y - 5, 10, 10);
            using (Brush b = new SolidBrush(väri))
            {
                if (muoto == Leirimerkintä.Muoto.Pallo)
                {
                    g.FillEllipse(b, r);
                    g.DrawEllipse(Pens.Black, r);
                }
                else if (muoto == Leirimerkintä.Muoto.Neliö)
                {
                    g.FillRectangle(b, r);
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                }
                else
                {
                    PointF[] pisteet = muoto == Leirimerkintä.Muoto.Kolmio
                        ? new[] { new PointF(p.X, r.Top), new PointF(r.Left, r.Bottom), new PointF(r.Right, r.Bottom) }
                        : Calculate5StarPoints(p, 7, 3);
                    g.FillPolygon(b, pisteet);
                    g.DrawPolygon(Pens.Black, pisteet);
                }
            }
        }

        /// <summary>
        /// The label on the anchor's side of the icon at p. Right is where the map views put it.
        /// </summary>
        private static void PiirräTeksti(Graphics g, string teksti, Font fontti, Color tausta, PointF p, Leirimerkintä.Ankkuri ankkuri)
        {
            teksti = (teksti ?? "").Trim();
            if (teksti == "") return;
            SizeF koko = g.MeasureString(teksti, fontti);
            PointF paikka = new PointF(p.X + 5, p.Y - 5);
            if (ankkuri == Leirimerkintä.Ankkuri.Ylä) paikka = new PointF(p.X - koko.Width / 2, p.Y - 5 - koko.Height);
            else if (ankkuri == Leirimerkintä.Ankkuri.Ala) paikka = new PointF(p.X - koko.Width / 2, p.Y + 5);
            else if (ankkuri == Leirimerkintä.Ankkuri.Vasen) paikka = new PointF(p.X - 5 - koko.Width, p.Y - 5);
            using (Brush b = new SolidBrush(tausta))
                g.FillRectangle(b, paikka.X, paikka.Y, koko.Width, koko.Height);
            g.DrawString(teksti, fontti, Brushes.Black, paikka);
        }

        /// <summary>
        /// The ten corner points of a five-pointed star around keskipiste, from the top point on,
        /// alternating between the outer and the inner radius.
        /// </summary>
        public static PointF[] Calculate5StarPoints(PointF keskipiste, float ulko, float sisä)
        {
            PointF[] pisteet = new PointF[10];
            for (int i = 0; i < 10; i++)
            {
                double kulma = -Math.PI / 2 + i * Math.PI / 5;
                float säde = i % 2 == 0 ? ulko : sisä;
                pisteet[i] = new PointF(keskipiste.X + (float)(säde * Math.Cos(kulma)), keskipiste.Y + (float)(säde * Math.Sin(kulma)));
            }
            return pisteet;
        }

        /// <summary>
        /// Draws the guide's arrows between camps ('L', camp number) and markers ('M', marker id) at
        /// map coordinates times mittakaava: lines leveys wide with heads of kärki, pulled back by
        /// alkuväli and loppuväli pixels at the ends so the icons stay visible, with the arrow's
        /// colour, transparency (0–4, each step 50 of alpha) and line style. In export only the
        /// arrows that start in the sector are drawn.
        /// </summary>
        public static void PiirräNuolet(bool export, int sektori, Graphics g, float leveys, float kärki, float alkuväli, float loppuväli, float mittakaava)
        {
            frmSimulaattori sim = frmSimulaattori.instanssi;

            PointF Sijainti(char tyyppi, int tunniste)
            {
                Point p = tyyppi == 'L' ? sim.aktiivinenKartta.leirit.Find(l => l.tunniste == tunniste).sijainti : sim.aktiivinenOhje.merkit.Find(m => m.id == tunniste).sijainti;
                return new PointF(p.X * mittakaava, p.Y * mittakaava);
            }

            foreach (Ohjenuoli n in sim.aktiivinenOhje.nuolet)
            {
                if (export)
                {
                    int lähdesektori = n.lahde_tyyppi == 'L' ? sim.aktiivinenOhje.leirimerkinnät[n.lahde_id].sektori : sim.aktiivinenOhje.merkit.Find(m => m.id == n.lahde_id).sektori;
                    if (!OnSektorissa(lähdesektori, sektori)) continue;
                }

                PointF alku = Sijainti(n.lahde_tyyppi, n.lahde_id);
                PointF loppu = Sijainti(n.kohde_tyyppi, n.kohde_id);
                float dx = loppu.X - alku.X, dy = loppu.Y - alku.Y;
                float pituus = (float)Math.Sqrt(dx * dx + dy * dy);
                // Too short to show between the two icons.
                if (pituus <= alkuväli + loppuväli) continue;

                using (Pen kynä = new Pen(Color.FromArgb(255 - n.läpinäkyvyys.Clamp(0, 4) * 50, n.väri), leveys))
                {
                    kynä.CustomEndCap = new AdjustableArrowCap(kärki, kärki);
                    if (n.viivatyyppi == Ohjenuoli.Viivatyyppi.Katkoviiva) kynä.DashStyle = DashStyle.Dash;
                    else if (n.viivatyyppi == Ohjenuoli.Viivatyyppi.Pisteet) kynä.DashStyle = DashStyle.Dot;
                    g.DrawLine(kynä, alku.X + dx / pituus * alkuväli, alku.Y + dy / pituus * alkuväli, loppu.X - dx / pituus * loppuväli, loppu.Y - dy / pituus * loppuväli);
                }
            }
        }
    }
}
