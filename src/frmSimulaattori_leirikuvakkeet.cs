/*
 * Builds the clickable camp markers for the active map and handles clicks, hovers and painting on
 * them. LuoLeirivalinnat loads the map image once and shares it between the game, simulator and
 * guide-marker maps. It then creates, for every camp, a scaled icon and label on the game map, a
 * native-size icon and label on the simulator map, and a scaled icon on the guide-marker map. Each
 * camp's uiNro is set to its index, and the handlers use that index to find the matching controls
 * in the parallel arrays. Simulator-map clicks are routed by the selected tab, and several routes
 * end in imgLeiri_Click. That method loads the camp's guide marking into the editor panels and can
 * start a simulation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
      
        /// <summary>
        /// Rebuilds every camp control for aktiivinenKartta and must run again whenever the active
        /// map changes. The controls from the previous map are disposed first so they do not stay
        /// on the shared picture boxes.
        /// </summary>
        private void LuoLeirivalinnat()
        {
            // Luodaan peli- ja simulointikartalle leirivalinnat
            if (leirikuvakkeet != null)
            {
                for (int i = 0; i < leirikuvakkeet.Length; i++)
                {
                    // Each PictureBox is parented to imgKartta, so disposing it also removes it
                    // from the map.
                    leirikuvakkeet[i].Dispose();
                }
            }
            if (leiritekstit != null)
            {
                for (int i = 0; i < leiritekstit.Length; i++)
                {
                    leiritekstit[i].Dispose();
                }
            }
            if (simKarttaKuvakkeet != null)
            {
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    simKarttaKuvakkeet[i].Dispose();
                }
            }
            if (simKarttaLeiritekstit != null)
            {
                for (int i = 0; i < simKarttaLeiritekstit.Length; i++)
                {
                    simKarttaLeiritekstit[i].Dispose();
                }
            }
            // Clears any previous selection, because the marker and the flag could refer to a camp
            // of the old map.
            imgKarttamerkki.Visible = false;
            leiriValittu = false;
            // One bitmap is shared by the game, simulator and guide-marker maps, and
            // ohjemerkinnätkuva is that same bitmap object, not a copy. The JPEG is copied into a
            // 32-bit bitmap: Mono's picture boxes in AutoSize mode draw nothing of a 24-bit one.
            using (Bitmap jpeg = new Bitmap(Apukomennot.HaeOhjelmapolku(true) + "/tiedostot/kartat/" + aktiivinenKartta.tiedostonimi + ".jpg"))
                imgKartta.Image = new Bitmap(jpeg);
            // The three maps hold the same Image object, so any change to the bitmap shows on all
            // of them.
            imgSimKartta.Image = imgKartta.Image;
            imgCustomKartta.Image = imgKartta.Image;

            // The cast gives the guide-marker code direct access to the same bitmap the maps
            // display.
            ohjemerkinnätkuva = (Bitmap)imgKartta.Image;

            if (aktiivinenKartta.leirit != null)
            {
                // Camp coordinates are in the map image's pixels, and the game map is shown 450 px
                // wide. For example, a 900 px wide image gives 0.5, so a camp at (300, 200) is
                // drawn around (150, 100).
                double mittakaavakerroin = 450.0 / imgKartta.Image.Width;

                // The panel fits the scaled image height plus 4 px. A 900×600 image gives 4 +
                // round(600 × 0.5) = 304.
                pnlKartta.Height = 4 + Math.Round(imgKartta.Image.Height * mittakaavakerroin).ToInt();
                // All six arrays have one slot per camp, and the index i in them matches the
                // camp's uiNro set below.
                leirikuvakkeet = new PictureBox[aktiivinenKartta.leirit.Count];
                leiritekstit = new Label[aktiivinenKartta.leirit.Count];
                leirinäkyvyys = new bool[aktiivinenKartta.leirit.Count];
                leirivärit = new Color[aktiivinenKartta.leirit.Count];
                simKarttaKuvakkeet = new PictureBox[aktiivinenKartta.leirit.Count];
                simKarttaLeiritekstit = new Label[aktiivinenKartta.leirit.Count];

                PictureBox kuv;
                Label tt;

                for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
                {
                    // The handlers read uiNro to reach this camp's entries in leirikuvakkeet,
                    // simKarttaKuvakkeet and the other arrays.
                    aktiivinenKartta.leirit[i].uiNro = i;

                    leirikuvakkeet[i] = kuv = new PictureBox();
                    kuv.Parent = imgKartta;
                    // The Tag carries the Karttaleiri, and every handler in this class reads the
                    // camp back from it.
                    kuv.Tag = aktiivinenKartta.leirit[i];
                    kuv.SizeMode = PictureBoxSizeMode.Zoom;
                    kuv.Cursor = Cursors.Hand;
                    kuv.Margin =  new Padding(0);
                    // Subtracting half the 8 px size centres the icon on the scaled camp position.
                    kuv.Left = (aktiivinenKartta.leirit[i].sijainti.X * mittakaavakerroin).ToInt() - 4;
                    kuv.Top = (aktiivinenKartta.leirit[i].sijainti.Y * mittakaavakerroin).ToInt() - 4;
                    kuv.Height = 8;
                    kuv.Width = 8;
                    kuv.Click += imgLeiri_Click;
                    kuv.Paint += imgLeiri_Paint;
                    kuv.BringToFront();

                    leiritekstit[i] = tt = new Label();
                    tt.Padding = new Padding(0);
                    tt.Margin = new Padding(0);
                    tt.Parent = imgKartta;
                    // The label sits immediately right of the icon, level with its top edge.
                    tt.Left = kuv.Left + kuv.Width;
                    tt.Top = kuv.Top;
                    tt.Font = Asetustiedosto.asetukset.karttafontti;
                    tt.BackColor = Color.Beige;
                    tt.AutoSize = true;

                    // Applies this camp's colour to the game-map icon, so it must run after both
                    // the icon and its label exist.
                    VäritäLeiri(i);

                    // The simulator map shows the image at native size, so its positions below are
                    // not scaled. Its 10 px icons are offset by 5 to centre them.
                    simKarttaKuvakkeet[i] = kuv = new OmaPictureBox();
                    kuv.Parent = imgSimKartta;
                    kuv.Tag = aktiivinenKartta.leirit[i];
                    kuv.SizeMode = PictureBoxSizeMode.Zoom;
                    kuv.Cursor = Cursors.Hand;
                    kuv.Margin = new Padding(0);
                    kuv.Left = (aktiivinenKartta.leirit[i].sijainti.X).ToInt() - 5;
                    kuv.Top = (aktiivinenKartta.leirit[i].sijainti.Y).ToInt() - 5;
                    kuv.Height = 10;
                    kuv.Width = 10;
                    kuv.Click += imgSimLeiri_Click;
                    kuv.MouseEnter += imgSimLeiri_MouseEnter;
                    kuv.MouseLeave += imgSimLeiri_MouseLeave;
                    kuv.Paint += imgLeiri_Paint;
                    // Boss camps use a separate colour setting, and imgLeiri_Paint fills the icon
                    // with this BackColor.
                    kuv.BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;

                    simKarttaLeiritekstit[i] = tt = new Label();
                    tt.Padding = new Padding(0);
                    tt.Margin = new Padding(0);
                    tt.Parent = imgSimKartta;
                    tt.Left = kuv.Left + kuv.Width;
                    tt.Top = kuv.Top;
                    tt.Font = Asetustiedosto.asetukset.karttafontti;
                    tt.ForeColor = Color.Black;
                    tt.BackColor = Color.Beige;
                    tt.AutoSize = true;

                    // Each simulator icon is raised above its label, which was added after it.
                    kuv.BringToFront();
                }
                // Nostetaan leirimerkit muiden päälle
                for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
                {
                    // A separate pass runs after every label exists, so that no later label can
                    // cover an earlier camp's icon on the game map.
                    leirikuvakkeet[i].BringToFront();
                }

                // Luodaan ohjemerkintäkartta
                mittakaavakerroin = 305.0 / imgCustomKartta.Image.Width;
                // The guide-marker map is shown 305 px wide. The same 900×600 image gives a factor
                // of about 0.339 and a height of 4 + 203 = 207.
                pnlCustomKartta.Height = 4 + Math.Round(imgCustomKartta.Image.Height * mittakaavakerroin).ToInt();

                if (customleirikuvakkeet != null)
                {
                    for (int i = 0; i < customleirikuvakkeet.Length; i++)
                    {
                        customleirikuvakkeet[i].Dispose();
                    }
                }

                // The guide-marker map gets icons only and no labels, in the same camp order as
                // the other arrays.
                customleirikuvakkeet = new PictureBox[aktiivinenKartta.leirit.Count];

                for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
                {
                    customleirikuvakkeet[i] = kuv = new PictureBox();
                    kuv.Parent = imgCustomKartta;
                    kuv.Tag = aktiivinenKartta.leirit[i];
                    kuv.SizeMode = PictureBoxSizeMode.Zoom;
                    kuv.Cursor = Cursors.Hand;
                    kuv.Margin = new Padding(0);
                    // Like the game map, the position is scaled and offset by half the 8 px size.
                    kuv.Left = (aktiivinenKartta.leirit[i].sijainti.X * mittakaavakerroin).ToInt() - 4;
                    kuv.Top = (aktiivinenKartta.leirit[i].sijainti.Y * mittakaavakerroin).ToInt() - 4;
                    kuv.Height = 8;
                    kuv.Width = 8;
                    
                    kuv.Click += imgCustomLeiri_Click;
                    kuv.Paint += imgLeiri_Paint;
                    kuv.BackColor = aktiivinenKartta.leirit[i].tyyppi == Karttaleiri.Tyyppi.Pomo ? Asetustiedosto.asetukset.väriLeiripomo : Asetustiedosto.asetukset.väriLeiri;
                }
            }
        }

        /// <summary>
        /// Selects a camp on the guide-marker map by moving imgCustomKarttamerkki over the clicked
        /// icon. It then fills the defender list with that camp's troop counts.
        /// </summary>
        public void imgCustomLeiri_Click(object sender, EventArgs e)
        {
            PictureBox kuv = sender as PictureBox;
            Karttaleiri leiri = (Karttaleiri)((sender as PictureBox).Tag);

            // When the marker itself is the sender, its Tag keeps the icon that was clicked
            // earlier.
            if (sender != imgCustomKarttamerkki)
            {
                imgCustomKarttamerkki.Tag = kuv;
            }
            // The marker takes the clicked control's own position, which is relative to
            // imgCustomKartta.
            imgCustomKarttamerkki.Location = new Point(kuv.Left, kuv.Top);
            imgCustomKarttamerkki.Visible = true;
            imgCustomKarttamerkki.BringToFront();
            btnCustomPäähyökkäykseksi.Visible = true;

            // Näytetään puolustajat
            lstPuolustajat.SuspendLayout();
            foreach (ucYksikkö yks in ucPuolustajat.Values)
            {
                if (leiri.joukot.ContainsKey(yks.tunniste))
                {
                    // Units that the camp lists get its count, and all others are set to 0, so no
                    // value from a previous camp remains.
                    yks.Määrä = leiri.joukot[yks.tunniste];
                }
                else
                {
                    yks.Määrä = 0;
                }
            }
            lstPuolustajat.ResumeLayout();
        }

        /// <summary>
        /// Shared Paint handler for camp icons on all three maps. It draws a square filled with the
        /// icon's BackColor and a one-pixel black border.
        /// </summary>
        private void imgLeiri_Paint(object sender, PaintEventArgs e)
        {
            PictureBox kuv = (sender as PictureBox);
            e.Graphics.FillRectangle(new SolidBrush(kuv.BackColor), kuv.ClientRectangle);
            // DrawRectangle covers width + 1 pixels, so the size is reduced by 1 to keep the
            // border inside. For an 8 px icon, the border runs from 0 to 7.
            e.Graphics.DrawRectangle(Pens.Black, kuv.ClientRectangle.Left, kuv.ClientRectangle.Top, kuv.ClientRectangle.Width - 1, kuv.ClientRectangle.Height - 1);
        }

        // Simulaattorin karttakuvakkeen painallus
        public void imgSimLeiri_Click(object sender, EventArgs e)
        {
            // The cast assumes the click came from the mouse, because the chain tab reads the
            // button below.
            MouseEventArgs mouseE = (MouseEventArgs)e;

            Karttaleiri leiri = (Karttaleiri)((sender as PictureBox).Tag);

            // Ignores icons with no camp in the Tag, and also the case where the simulator labels
            // were not created for this index.
            if (leiri == null || simKarttaLeiritekstit[leiri.uiNro] == null)
            {
                return;
            }

            if (tabit.SelectedTab == tabEtsiParasHyökkääjäKartta)
            {
                // The context menu reads the camp from its Tag, so the Tag is set before the menu
                // opens 10 px below the icon's top-left corner.
                menuSimKartta.Tag = leiri;
                pnlSimLeiritulokset.Visible = false;
                menuSimKartta.Show(sender as Control, new Point(0, 10));
            }
            else if (tabit.SelectedTab == tabOhjevertailu)
            {
                webOhjevertailu.Tag = leiri;
                pnlSimLeiritulokset.Visible = false;

                // The index is stored before the refresh loop, so each PäivitäOhjevertailuleiri(i)
                // call can compare its camp against it.
                ohjevertausLeirinIndex = leiri.uiNro;
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäOhjevertailuleiri(i);
                }
                
                VertaaOhjeita(leiri);
            }
            else if (tabit.SelectedTab == tabOhjemerkit)
            {
                // While an arrow is being added, the click only picks this camp as the arrow's
                // target, using 'L' and the camp's arrow colour. No other selection takes place.
                if (ohjenuolenlisäys)
                {
                    Color uusiväri = aktiivinenOhje.leirimerkinnät[leiri.tunniste].HaeNuoliväri();
                    OhjenuolenKohdeValittu('L', leiri.tunniste, uusiväri);
                    return;
                }
                if (ohjemerkkiValittu)
                {
                    // Any selected guide marker is deselected first, so that only the camp is
                    // selected.
                    imgOhjemerkki_Click(imgSimKarttamerkki, null); // Poistetaan ohjemerkinnän valinta
                }
                // Runs the game-map selection for the same camp, found through uiNro. The null
                // event args mean it can never start a simulation.
                imgLeiri_Click(leirikuvakkeet[leiri.uiNro], null);

                pnlSimLeiritulokset.Visible = false;
                // Both the index and the camp id are kept for the guide-marker code.
                ohjemerkkiLeirinIndex = leiri.uiNro;
                ohjemerkkiLeirinIndexTunniste = leiri.tunniste;

                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäOhjemerkkileiri(i);
                }

                lblOhjemerkkileiri.Text = "-";
                ddlLeirikylttisuunta.Enabled = false;
                // The editor is blanked and disabled, then refilled at once from the camp's
                // marking. The anchor value becomes the dropdown index.
                ddlLeirikylttisuunta.SelectedIndex = 0;
                
                lblOhjemerkkileiri.Text = aktiivinenOhje.leirimerkinnät[leiri.tunniste].tunniste;
                ddlLeirikylttisuunta.SelectedIndex = aktiivinenOhje.leirimerkinnät[leiri.tunniste].ankkuri.ToInt();
                ddlLeirikylttisuunta.Enabled = true;

                pnlNuolenAsetukset.Visible = false;
                pnlOhjemerkitLeiri.Enabled = true;
                pnlOhjenuolet.Enabled = true;
                pnlOhjemerkitLeiri.Visible = true;
                // The arrow panel is placed 5 px under the camp panel, so it moves with that
                // panel's height.
                pnlOhjenuolet.Top = pnlOhjemerkitLeiri.Bottom + 5;
                pnlOhjenuolet.Visible = true;
                pnlMerkkitools.Visible = false;
                // Refreshes the arrow list for the camp that was just selected.
                PäivitäOhjenuolilistaValitulle();
            }
            else if (tabit.SelectedTab == tabYleiskatsaus)
            {
                // As on the other tabs, the index is set before the refresh loop and before the
                // game-map selection.
                yleiskatsausLeirinIndex = leiri.uiNro;

                for (int i =  0; i < simKarttaKuvakkeet.Length; i++)
                {
                    PäivitäYleiskatsausleiri(i);
                }

                imgLeiri_Click(leirikuvakkeet[leiri.uiNro], null);
            }
            else if (tabit.SelectedTab == tabKetju)
            {
                lstKetjutulokset.SuspendLayout();
                // Clears the chain results on every click on this tab, because the chain has
                // changed.
                lstKetjutulokset.Controls.Clear(true);
                lstKetjutulokset.ResumeLayout();
                // A right-click clears the whole chain. A left-click toggles this camp in it,
                // keeping ketjuleirit and the list controls in step.
                if (mouseE.Button == MouseButtons.Right)
                {
                    ketjuleirit.Clear();
                    lstKetjuleirit.Controls.Clear(true);

                }
                else if (ketjuleirit.Contains(leiri.tunniste))
                {
                    ketjuleirit.Remove(leiri.tunniste);
                    // Removes the list entry whose Name is "KJL" followed by the camp id.
                    lstKetjuleirit.Controls.RemoveByKey("KJL" + leiri.tunniste.ToString());
                }
                else
                {
                    ketjuleirit.Add(leiri.tunniste);
                    lstKetjuleirit.Controls.Add(new ucKetjuleiri(leiri));
                }
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                {
                    // Recolours every simulator icon to show the new chain.
                    PäivitäKetjuleiri(i);
                }
            }
        }

        /// <summary>
        /// Hover handler for simulator icons, active only on the map best-attacker tab. It renders
        /// the camp's stored best attacks as an HTML table in a panel placed at the icon.
        /// </summary>
        public void imgSimLeiri_MouseEnter(object sender, EventArgs e)
        {
            Karttaleiri leiri = (Karttaleiri)((sender as PictureBox).Tag);

            if (leiri == null || simKarttaLeiritekstit[leiri.uiNro] == null)
            {
                return;
            }

            if (tabit.SelectedTab == tabEtsiParasHyökkääjäKartta)
            {
                string sis = "";
                int rivinro = 0;

                // Muodostetaan leirin parhaat hyökkäykset sisältävä html, html näytetään hyökkäystuloksissa
                if (aktiivinenOhje.parhaatHyökkäykset.ContainsKey(leiri.tunniste) && aktiivinenOhje.parhaatHyökkäykset[leiri.tunniste] != null && aktiivinenOhje.parhaatHyökkäykset[leiri.tunniste].Count > 0)
                {
                    // Attacks are sorted in ascending order of their ranking value, or of the
                    // value without the score multiplier when chkEiPistekerrointa is checked. Ties
                    // are broken by Pistekerroin.
                    foreach (Hyökkäys hyökkäys in aktiivinenOhje.parhaatHyökkäykset[leiri.tunniste].OrderBy(h => (chkEiPistekerrointa.Checked ? h.JärjestysarvoIlmanKerrointa : h.Järjestysarvo)).ThenBy(h => h.Pistekerroin))
                    {
                        // Attacks whose general is not in the player's collection are left out of
                        // the table.
                        if (Varasto.Pelaajakenraalikokoelma.ContainsKey(hyökkäys.kenraali))
                        {
                            // Aloitetaan rivi
                            rivinro += 1;
                            // rivinro counts only the rows that are written, so the stripes stay
                            // in turn even when attacks are skipped. Row 1 is lavender, row 2 is
                            // white, and so on.
                            string riviHTML = "<tr style='background-color: " + (rivinro % 2 == 0 ? "white" : "lavender") + "'>";

                            // Lisätään kenraalin kuva ja nimi
                            riviHTML += "<td style='width: 30px'>" + Apukomennot.HaeKenraalinHTMLKuva(Varasto.Pelaajakenraalit[hyökkäys.kenraali], "", false) + "</td>";

                            // Lisätään hyökkääjäjoukot
                            riviHTML += "<td>";
                            Dictionary<string, int> js = hyökkäys.joukot;
                            // Units are written in the order of Varasto.Kaikkijoukot, not in the
                            // attack's own order, so every row lists units the same way.
                            foreach (string yksikkö in Varasto.Kaikkijoukot)
                            {
                                if (js.ContainsKey(yksikkö))
                                {
                                    riviHTML += Apukomennot.HaeYksikönHTMLKuva(true, yksikkö, js[yksikkö].ToString()) + " ";
                                }
                            }
                            riviHTML += "</td>";


                            // Lisätään hyökkääjien arvioidut menetykset
                            string menetyksetHTML = "";
                            Dictionary<string, MinMax> ms = hyökkäys.menetykset;
                            foreach (string yksikkö in Varasto.Kaikkijoukot)
                            {
                                if (ms.ContainsKey(yksikkö))
                                {
                                    menetyksetHTML += Apukomennot.HaeYksikönHTMLKuva(true, yksikkö, ms[yksikkö].ToString() + " ");
                                }
                            }
                            // When no unit has an estimated loss, a green "no losses" text is
                            // shown instead of an empty cell.
                            if (menetyksetHTML == "")
                            {
                                riviHTML += "<td><span style='color:green'>" + Käännökset.Käännös("attackinfo.NoLosses") + "</span></td>";
                            }
                            else
                            {
                                riviHTML += "<td style='color: maroon'>" + menetyksetHTML + "</td>";
                            }

                            // Lisätään yksikkökasarmin tarvittava aika
                            string barracksHTML = "";
                            Apukomennot.BarracksMuotoilutapa muotoilutapa = Apukomennot.BarracksMuotoilutapa.Normal;
                            if (hyökkäys.elite) muotoilutapa = Apukomennot.BarracksMuotoilutapa.Elite;
                            int barracksaika = 0;
                            foreach (string yksikkö in Varasto.Kaikkijoukot)
                            {
                                if (ms.ContainsKey(yksikkö))
                                {
                                    // The recovery time in seconds is the sum of each lost unit's
                                    // average loss times its barracks time per unit. For example,
                                    // 10 average losses × 60 s gives 600 s, shown as 10 minutes.
                                    barracksaika += ms[yksikkö].Keskiarvo * Varasto.Yksiköt[yksikkö].barracksAika;
                                }
                            }
                            // The time cell stays empty when there are no losses or the total is
                            // 0.
                            if (barracksaika > 0)
                            {
                                barracksHTML += Apukomennot.HaeHTMLKuva(true, "ui_time.png", Käännökset.Käännös("mapsummary.AverageBarracksRecoveryTime"), "height:26px; margin: -16px 0px -7px 0px") + Apukomennot.MuotoileBarracksAika(muotoilutapa, TimeSpan.FromSeconds(barracksaika), true, "");
                            }

                            riviHTML += "<td style='white-space: nowrap'>" + barracksHTML + "</td>";

                            // Lopetetaan rivi
                            riviHTML += "</tr>";
                            sis += riviHTML;
                        }
                    }
                }
                // The table is wrapped in a full document only when at least one row exists. An
                // empty string hides the panel below.
                if (sis != "")
                {
                    sis = @"<html xmlns=""http://www.w3.org/1999/xhtml""><body style='margin: 0px; font-family: Tahoma;'><table cellspacing='0' cellpadding='5' style='border-collapse: collapse;width:100%'>" + sis + "</table></body></html>";
                }
                webHyökkäykset.DocumentText = sis;
                // The panel's location is the icon's point 5 px above its top-left corner,
                // converted to screen coordinates.
                pnlSimLeiritulokset.Location = (sender as PictureBox).PointToScreen(new Point(0, -5));
                pnlSimLeiritulokset.Visible = sis != "";
                pnlSimLeiritulokset.BringToFront();
            }
        }

        /// <summary>
        /// On the map best-attacker tab, leaving an icon sends the results panel to the back. The
        /// panel is not hidden.
        /// </summary>
        public void imgSimLeiri_MouseLeave(object sender, EventArgs e)
        {
            Karttaleiri leiri = (Karttaleiri)((sender as PictureBox).Tag);

            if (leiri == null || simKarttaLeiritekstit[leiri.uiNro] == null)
            {
                return;
            }

            if (tabit.SelectedTab == tabEtsiParasHyökkääjäKartta)
            {
                pnlSimLeiritulokset.SendToBack();
            }
        }

        /// <summary>
        /// Selects or deselects a game-map camp and loads its guide marking into the attack editor.
        /// The sender is either a camp icon or the marker imgKarttamerkki. A left-click on the
        /// marker deselects, and a right-click selects and then simulates. Callers from code pass
        /// null event args, which never start a simulation.
        /// </summary>
        public void imgLeiri_Click(object sender, EventArgs e)
        {
            // In selection-only mode, a camp that is already selected cannot be changed by
            // clicking again.
            if (leiriVainValinta && leiriValittu) return;   // Ei sallita leirin hyökkäysten muokkausta

            bool käynnistäsim = false;
            if(e != null)
            {
                // The cast assumes mouse event args. Only the right button sets käynnistäsim.
                MouseEventArgs mouseE = (MouseEventArgs)e;
                if (mouseE != null && mouseE.Button == MouseButtons.Right)
                {
                    käynnistäsim = true;
                }
            }

            // A right-click on the marker of an already selected camp only starts the simulation
            // and changes nothing else.
            if (leiriValittu && käynnistäsim && sender == imgKarttamerkki)
            {
                btnSimuloi.PerformClick();
                return;
            }

            PictureBox kuv = (PictureBox)sender;
            Karttaleiri leiri = (Karttaleiri)kuv.Tag;

            pnlHyökkäyskohteet.SuspendLayout();

            // The waves of the previous camp are saved before the list is cleared below. If the
            // order were reversed, unsaved edits would be lost.
            TallennaHyökkäysaallot(false, true);
            pnlLeirivihjeet.Visible = false;
            lblLeirivihjeet.Text = "";
            // State is reset first, so a deselect leaves no camp, marking or sector active.
            aktiivinenSektori = 0;
            aktiivinenLeiri = null;
            aktiivinenLeirimerkintä = null;
            yleiskatsausLeirinIndex = -1;
            lstHyökkäysaallot.Controls.Clear(true);
            imgKarttamerkki.Location = new Point(kuv.Left - 1, kuv.Top - 1);
            // A left-click on the marker gives false here and deselects. Any click on a camp icon,
            // or a right-click, selects.
            imgKarttamerkki.Visible = käynnistäsim || sender != imgKarttamerkki;
            leiriValittu = käynnistäsim || sender != imgKarttamerkki;
            imgKarttamerkki.BringToFront();
            pnlHyökkäysaallot.Visible = leiriValittu;

            // Päähyökkääjän päivittäminen tehdään leirin asettamisen jälkeen

            // Jos leiri valittu ja sitä ei enää valitaankaan, niin ei kosketa aktiiviseen leiriin ja asettetaan jäljempänä tyhjät määrät yksiköille
            if (leiriValittu)
            {
                aktiivinenLeiri = leiri;
                aktiivinenSektori = leiri.sektori;
                yleiskatsausLeirinIndex = leiri.uiNro;
                // Reading leirimerkinnät by camp id requires the active guide to have a marking
                // for every camp. The marking's sector overwrites the camp's own sector.
                aktiivinenLeirimerkintä = aktiivinenOhje.leirimerkinnät[leiri.tunniste];
                aktiivinenSektori = aktiivinenOhje.leirimerkinnät[leiri.tunniste].sektori;

                // Shift is tested first, so Shift with Ctrl or Alt only marks the camp done.
                if (ModifierKeys.HasFlag(Keys.Shift)) // Shift + Click
                {
                    aktiivinenLeirimerkintä.tehty = true;
                    VäritäLeiri(leiri.uiNro);
                }
                else if (ModifierKeys.HasFlag(Keys.Control))    // Ctrl + Click
                {
                    // Ctrl marks the camp to be skipped and drops its waves and main attack. Alt
                    // below resets the type to unspecified in the same way.
                    aktiivinenLeirimerkintä.tyyppi = Leirimerkintä.Tyyppi.Ohita;
                    aktiivinenLeirimerkintä.hyökkäysaallot.Clear();
                    aktiivinenLeirimerkintä.päähyökkäys = null;
                    VäritäLeiri(leiri.uiNro);
                }
                else if (ModifierKeys.HasFlag(Keys.Alt))     // Alt + Click
                {
                    aktiivinenLeirimerkintä.tyyppi = Leirimerkintä.Tyyppi.Määrittelemättä;
                    aktiivinenLeirimerkintä.hyökkäysaallot.Clear();
                    aktiivinenLeirimerkintä.päähyökkäys = null;
                    VäritäLeiri(leiri.uiNro);
                }

                // leiriasetus stays true while the editors are filled from the marking and is
                // reset to false afterwards.
                leiriasetus = true;
                chkLeiriTehty.Checked = aktiivinenLeirimerkintä.tehty;
                edtLeiritunnus.Text = aktiivinenLeirimerkintä.tunniste;
                // The sector is clamped to 0–100 before it goes into the numeric box.
                numLeirisektori.Value = aktiivinenLeirimerkintä.sektori.Clamp(0, 100);
                ddlLeirityyppi.SelectedIndex = aktiivinenLeirimerkintä.tyyppi.ToInt();
                edtLeirilisätiedot.Text = aktiivinenLeirimerkintä.lisätiedot;
                ddlLeirinotessijainti.SelectedIndex = aktiivinenLeirimerkintä.lisätiedotSijainti;
                
                // Hyökkäysten päivittäminen
                foreach (Hyökkäysaalto aalto in aktiivinenLeirimerkintä.hyökkäysaallot)
                {
                    ucHyökkäysaalto hk = new ucHyökkäysaalto(aalto.kenraali, aalto.tyyppi, false);

                    // Each wave control is added to the list before its unit type and amount are
                    // set.
                    lstHyökkäysaallot.Controls.Add(hk);
                    hk.AsetaYksikkötyyppi(aalto.yksikkö);
                    hk.AsetaMäärä(aalto.määrä);
                }
                lstHyökkäysaallot.Visible = lstHyökkäysaallot.Controls.Count > 0;
                leiriasetus = false;
            }

            // Päähyökkääjän päivittäminen
            PäivitäPäähyökkääjä();
            pnlPäähyökkäys.Visible = leiriValittu;
            pnlLeiri.Visible = leiriValittu;

            // Puolustajien määrien asettaminen
            int väri = 0;
            lstPuolustajat2.SuspendLayout();
            foreach (ucYksikkö yks in ucPuolustajat2.Values)
            {
                // On deselect every defender unit is shown with 0. Otherwise only the camp's own
                // units are shown, with their counts.
                if (sender == imgKarttamerkki || leiri.joukot.ContainsKey(yks.tunniste))
                {
                    yks.Visible = true;
                    yks.Määrä = sender == imgKarttamerkki ? 0 : leiri.joukot[yks.tunniste];
                    // Unit ids that start with this prefix are always shown with a count of 0.
                    if (yks.tunniste.StartsWith("TMC_BossFrostGiantKing_"))
                    {
                        yks.Määrä = 0;
                    }
                    // Stripes alternate among the visible rows only, using the counter väri.
                    yks.BackColor = väri % 2 == 0 ? Color.White : this.BackColor;
                    yks.NäytäLeirimäärä(!leiriValittu);
                    väri += 1;
                }
                else
                {
                    yks.Visible = false;
                    yks.Määrä = 0;
                }
            }
            lstPuolustajat2.ResumeLayout();

            // Marks the weakest target in the defender list.
            MerkitseHeikoinKohde(2);

            foreach(ucHyökkäysaalto hkal in lstHyökkäysaallot.Controls)
            {
                hkal.TarkistaBuffisimulointi();
            }

            if (leiriValittu)
            {
                // The camp's cached hint text is shown, and an empty hint hides the panel.
                lblLeirivihjeet.Text = aktiivinenLeiri.cacheLeirivihje;
                pnlLeirivihjeet.Visible = lblLeirivihjeet.Text != "";
            }
            if(leiriValittu && edtLeiritunnus.Text == "")
            {
                // When the marking has no id yet, focus moves to the id box, and its text is
                // selected further down.
                this.ActiveControl = edtLeiritunnus;
            }

            // Päivitetään kaikki leirit, mahdollinen sektori näytetään kaikissa tai ei missään
            if (Asetustiedosto.asetukset.sektoritekstitAktiivisessa)
            {
                // Every camp is recoloured, because the sector text is shown either on all camps
                // or on none of them.
                for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
                {
                    VäritäLeiri(i);
                }
            }

            PäivitäHyökkäyskontrollienJärjestys();
            pnlHyökkäyskohteet.ResumeLayout();
            PäivitäKarttainfo("");
            if (this.ActiveControl == edtLeiritunnus)
            {
                edtLeiritunnus.SelectAll();
            }
            lblLeiriDebug.Visible = false;
            // Called with nulls to refresh whatever depends on the radio-button choice.
            rbSimuloitavat_CheckedChanged(null, null);
            if (käynnistäsim)
            {
                // The simulation starts last, after all selection state and editors are updated
                // for the new camp.
                btnSimuloi.PerformClick();
            }
        }
        /// <summary>
        /// Loads the active marking's main attack into ucPäähyökkääjä, or clears that control when
        /// there is none. After a load it reorders the panels and recolours the selected camp.
        /// </summary>
        public void PäivitäPäähyökkääjä()
        {
            if (aktiivinenLeirimerkintä != null && aktiivinenLeirimerkintä.päähyökkäys != null)
            {
                // A general missing from the player's list is flagged pink with placeholder
                // images. Its units and losses are still listed below.
                if (!Varasto.Pelaajakenraalit.ContainsKey(aktiivinenLeirimerkintä.päähyökkäys.kenraali))
                {
                    ucPäähyökkääjä.BackColor = Color.LightPink;
                    ucPäähyökkääjä.imgKuva.Image = global::WELVIZO.Properties.Resources.puuttuu;
                    ucPäähyökkääjä.imgValinnat.Image = global::WELVIZO.Properties.Resources.del;
                }
                else
                {
                    ucPäähyökkääjä.BackColor = SystemColors.ButtonFace;
                    ucPäähyökkääjä.AsetaKenraali(Varasto.Pelaajakenraalit[aktiivinenLeirimerkintä.päähyökkäys.kenraali]);
                    ucPäähyökkääjä.hyökkäys = aktiivinenLeirimerkintä.päähyökkäys;
                }

                // The pool is emptied before the units and losses are added back from the stored
                // attack.
                ucPäähyökkääjä.ResetoiPool();
                foreach (KeyValuePair<string, int> pr in aktiivinenLeirimerkintä.päähyökkäys.joukot)
                {
                    ucPäähyökkääjä.LisääYksikkö(pr.Key, pr.Value.ToString());
                }
                foreach (KeyValuePair<string, MinMax> pr in aktiivinenLeirimerkintä.päähyökkäys.menetykset)
                {
                    ucPäähyökkääjä.LisääMenetys(pr.Key, pr.Value.ToString(), null);
                }

                leiriasetus = true;
                // The type dropdown is refreshed under leiriasetus.
                ddlLeirityyppi.SelectedIndex = aktiivinenLeirimerkintä.tyyppi.ToInt();
                leiriasetus = false;
            }
            else
            {
                ucPäähyökkääjä.pelaajakenraali = null;
                ucPäähyökkääjä.hyökkäys = null;
                ucPäähyökkääjä.imgKuva.Image = null;
                ucPäähyökkääjä.pnlVärimerkki.Visible = false;
                ucPäähyökkääjä.ResetoiPool();
                // The early return skips the reorder and recolour steps below.
                return;
            }
            PäivitäHyökkäyskontrollienJärjestys();
            // The selected camp's colour can depend on its main attack, so it is recoloured after
            // the update.
            if (leiriValittu) VäritäLeiri(aktiivinenLeiri.uiNro);
        }
        /// <summary>
        /// Gives the top-bar panels a fixed z-order. Index 0 is the topmost, so the warning panel
        /// is at the top and the main buttons are at the bottom.
        /// </summary>
        public void PäivitäYläpalkinJärjestys()
        {
            pnlYläpalkki.Controls.SetChildIndex(pnlPäänapit, 7);
            pnlYläpalkki.Controls.SetChildIndex(pnlYläKarttaJaOhje, 6);
            pnlYläpalkki.Controls.SetChildIndex(pnlYläPelaaja, 5);
            pnlYläpalkki.Controls.SetChildIndex(pnlSimuloi, 4);
            pnlYläpalkki.Controls.SetChildIndex(pnlRitual, 3);
            pnlYläpalkki.Controls.SetChildIndex(pnlDebuffit, 2);
            pnlYläpalkki.Controls.SetChildIndex(pnlBuffit, 1);
            pnlYläpalkki.Controls.SetChildIndex(pnlMCCVaroitus, 0);
        }

        // Hyökkäyskontrollien järjestys Z-suunnassa
        public void PäivitäHyökkäyskontrollienJärjestys()
        {
            // Fixes the z-order of the attack-area panels, from pnlSkrolli at the top to the map
            // panel at the bottom. Both click handlers call this after changing visibility.
            pnlHyökkäyskohteet.Controls.SetChildIndex(pnlSkrolli, 0);
            pnlHyökkäyskohteet.Controls.SetChildIndex(pnlHyökkäysaallot, 1);
            pnlHyökkäyskohteet.Controls.SetChildIndex(pnlPäähyökkäys, 2);
            pnlHyökkäyskohteet.Controls.SetChildIndex(pnlLeiri, 3);
            pnlHyökkäyskohteet.Controls.SetChildIndex(pnlKartanNäyttö, 4);
            pnlHyökkäyskohteet.Controls.SetChildIndex(pnlKartta, 5);
        }
        /// <summary>
        /// Starts the simulation that matches the selected tab, after checking the number of
        /// selected generals. The Async methods are started and not awaited, so the handler returns
        /// right away. Tabs not listed here do nothing.
        /// </summary>
        private void btnSimuloi_Click(object sender, EventArgs e)
        {
            // Tarkistetaan kenraalivalintojen määrä
            if (!TarkistaKenraalimäärä())
            {
                // Stops here when the general check fails, and no simulation starts.
                return;
            }
            
            if (tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri)
            {
                SimuloiParasHyökkääjä(null, "");
            }
            else if (tabit.SelectedTab == tabEtsiParasHyökkääjäKartta)
            {
                SimuloiKarttaAsync("", null);
            }
            else if (tabit.SelectedTab == tabComboSim)
            {
                SimuloiComboSimAsync();
            }
            else if (tabit.SelectedTab == tabYksittäissimulaatio)
            {
                SimuloiYksittäinenAsync();
            }
            else if (tabit.SelectedTab == tabKetju)
            {
                // The chain simulator runs on the camps collected in ketjuleirit from
                // simulator-map clicks.
                KaynnistaKetjusimulaattori("");
            }
        }
    }
}
