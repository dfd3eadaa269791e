/*
 * Runs the map-summary verification of main attacks, and edits the guide's free-standing markers
 * and the arrows that link them. Verification goes through each camp marking that has a main
 * attack. For each one it builds defender and wave controls, runs a frmEtsiParasHyökkääjä instance
 * that is never shown here, and writes the loss flag, loss percentage or losses back into that
 * attack. Each marker gets a 10 px PictureBox and a label placed over imgSimKartta, and both
 * controls are stored on the marker and in two lists so they can be disposed later. Selecting a
 * marker loads the edit panel under the ohjemerkkiasetus guard, and ohjemerkki_Changed writes
 * edits back. Arrows are stored in the guide as typed source and target ids and drawn onto a fresh
 * copy of the map image.
 */
using System;
using System.Linq;
using System.Drawing;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using static WELVIZO.Leirimerkintä;
using Color = System.Drawing.Color;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using static WELVIZO.Simulaatio;

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        /// <summary>
        /// Verifies each main attack by simulation, one camp at a time, in sequence. The loop reads
        /// aktiivinenOhje.leirimerkinnät, whose keys are camp ids, and only acts on markings of
        /// type Hyökkää, HyökkääKetjussa or Vaihtoehtoinen that have a päähyökkäys. Results are
        /// written straight into that Hyökkäys object. The summary and main attacker views are
        /// refreshed only after every camp is done.
        /// </summary>
        private async void miTarkistaHyökkäykset_ClickAsync(object sender, EventArgs e)
        {
            // When MCC debuffs or ritual buffs are active, any answer other than Yes returns
            // before any control is disabled, so nothing needs restoring.
            if (aktiivinenKartta.MCCDebuffit || aktiivinenKartta.RitualBuffit)
                if (MessageBox.Show(Käännökset.Käännös("warning.MCCDebuffMix"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

            // The top bar and tabs stay disabled for the whole loop, because the loop yields to
            // the message loop through DoEvents and await while it reads the active guide and map.
            pnlYläpalkki.Enabled = false;
            tabit.Enabled = false;
            pbSummaryVerify.Value = 0;
            // The bar steps once for every marking, skipped ones included, so with 12 markings it
            // reaches 12 of 12 when the loop ends.
            pbSummaryVerify.Maximum = aktiivinenOhje.leirimerkinnät.Count;
            pbSummaryVerify.Visible = true;

            // Both panels are created once and cleared at the start of each qualifying camp. The
            // same instances are handed to every simulation form as its wave and defender lists.
            TableLayoutPanel aaltolista = new TableLayoutPanel();
            TableLayoutPanel puolustajalista = new TableLayoutPanel();
            foreach (KeyValuePair<int, Leirimerkintä> lm in aktiivinenOhje.leirimerkinnät)
            {
                pbSummaryVerify.PerformStep();
                // DoEvents lets the progress bar repaint between camps.
                Application.DoEvents();
                if (lm.Value.päähyökkäys != null && (lm.Value.tyyppi == Leirimerkintä.Tyyppi.Hyökkää || lm.Value.tyyppi == Leirimerkintä.Tyyppi.HyökkääKetjussa || lm.Value.tyyppi == Leirimerkintä.Tyyppi.Vaihtoehtoinen))
                {
                    puolustajalista.Controls.Clear();
                    // The camp is matched by the marking's dictionary key against the map camp's
                    // tunniste, and its garrison becomes the defender list.
                    Karttaleiri l = aktiivinenKartta.leirit.Find(x => x.tunniste == lm.Key);
                    foreach (KeyValuePair<string, int> j in l.joukot)
                    {
                        ucYksikkö u = new ucYksikkö(j.Key, false, false);
                        u.AsetaMaxMäärä(2000);
                        u.Määrä = j.Value;
                        puolustajalista.Controls.Add(u);
                    }

                    aaltolista.Controls.Clear();
                    // Wave controls are added only when the marking has waves, so a camp without
                    // waves is simulated with an empty wave list.
                    if (lm.Value.hyökkäysaallot != null && lm.Value.hyökkäysaallot.Count > 0)
                        foreach (Hyökkäysaalto aalto in lm.Value.hyökkäysaallot)
                        {
                            ucHyökkäysaalto ha = new ucHyökkäysaalto(aalto.kenraali, aalto.tyyppi, true);
                            ha.AsetaYksikkötyyppi(aalto.yksikkö);
                            ha.AsetaMäärä(aalto.määrä);
                            aaltolista.Controls.Add(ha);
                        }
                    // The form is set up to simulate only the given general and troops against the
                    // panels built above. The run count comes from settings and the step count
                    // from numSteps.
                    Hyökkäys h = lm.Value.päähyökkäys;
                    frmEtsiParasHyökkääjä simfrm = new frmEtsiParasHyökkääjä(false);
                    simfrm.vainSimulaatio = true;
                    simfrm.yksittäinenkenraali = h.kenraali;
                    simfrm.disabloiUIkontrollit = true;
                    simfrm.vainSimulaatio = true;
                    simfrm.karttasimulointitapa = "S";
                    simfrm.simulointeja = Asetustiedosto.asetukset.karttayhteenvetosimulointeja;
                    simfrm.steppejä = numSteps.Value.ToInt();
                    simfrm.muuhyökkäys = true;
                    simfrm.salliVajaatYhdistelmät = true;
                    simfrm.muuhyökkäysaaltolista = aaltolista;
                    simfrm.muupuolustajalista = puolustajalista;
                    simfrm.muuhyökkäyskenraali = h.kenraali;
                    // Only troop types with a positive count are passed on. A count of 0 is
                    // dropped rather than sent as an empty entry.
                    simfrm.muuhyökkäysJoukot = new Dictionary<string, int>();
                    foreach (KeyValuePair<string, int> j in h.joukot)
                        if (j.Value > 0)
                            simfrm.muuhyökkäysJoukot[j.Key] = j.Value;

                    await simfrm.EtsiParasHyökkääjä(false);
                    List<Simulaatiotulos> s = simfrm.karttaSimtulokset;
                    // Losses are cleared before every result, so a rerun never keeps loss entries
                    // from an earlier verification.
                    h.menetykset.Clear();
                    // No result list, or an empty one, counts as a loss. The percentage is 100
                    // minus the win percentage, rounded to one decimal: a win rate of 62.34 gives
                    // 37.66, stored as 37.7.
                    if (s == null || s.Count == 0)
                    {
                        h.häviö = true;
                        h.häviöprosentti = Math.Round(100f - simfrm.muuhyökkäystulos.Voittoprosentti, 1).ToFloat();
                    }
                    else
                    {
                        // On success the first result's attacker losses are copied, leaving out
                        // any MinMax entry that reports itself empty.
                        h.häviö = false;
                        h.häviöprosentti = 0;
                        foreach (KeyValuePair<string, MinMax> men in s[0].hyökkäysmenetykset)
                            if (!men.Value.OnTyhjä())
                                h.menetykset[men.Key] = men.Value;
                    }
                    simfrm = null;
                }
            }
            pbSummaryVerify.Visible = false;
            pnlYläpalkki.Enabled = true;
            tabit.Enabled = true;
            // Clearing ActiveControl removes focus from whatever control was focused when the menu
            // item was used.
            PäivitäKarttainfo("");
            PäivitäPäähyökkääjä();
            ActiveControl = null;
        }

        private void MenuSummary_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// When the player list has more than one entry, index 0 counts as no player chosen, and
        /// the export is refused.
        /// </summary>
        private void miSummaryKuva_Click(object sender, EventArgs e)
        {
            if (ddlPlayer.Items.Count > 1 && ddlPlayer.SelectedIndex == 0)
            {
                MessageBox.Show(Käännökset.Käännös("error.SelectPlayer"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The export needs a summary that can be built (read from the code, not from the
            // view, which stays empty where the browser control is inert). A page carrying the
            // NOCAMPNAMES marker is refused.
            string yhteenveto = PäivitäKarttainfo("KARTTANIMI;");
            if (yhteenveto == "" || yhteenveto.Contains("id='NOCAMPNAMES'"))
            {
                MessageBox.Show(Käännökset.Käännös("mapsummary.NoCampNames"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The export dialog is modal and gets no parameters here.
            frmKuvaExport frm = new frmKuvaExport();
            frm.ShowDialog();
        }

        private void rbSimuloitavat_CheckedChanged(object sender, EventArgs e)
        {
            // The size toggle calls this handler with itself as sender. That call is deliberately
            // a no-op, and the toggle refreshes the view through tabit_SelectedIndexChanged
            // instead.
            if (sender != imgKenraalilistanKoko) PäivitäKenraalilistanUlkoasu(false);
        }

        private void miKenraaliEdit_Click(object sender, EventArgs e)
        {
            frmKenraali frm = new frmKenraali();
            // The menu's Tag must hold the ucHyökkäys the menu was opened for. Its player general
            // is opened for editing.
            frm.AsetaMuokattava((menuHyökkäys.Tag as ucHyökkäys).pelaajakenraali, false);
            frm.ShowDialog();
        }

        private void LblAaltoasetukset_Click(object sender, EventArgs e)
        {
            pnlAaltosäännöt.Visible = !pnlAaltosäännöt.Visible;
        }

        private void DdlEventXP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ohitaEventXPDDLEvent suppresses this handler while the list is filled in code, and
            // nothing happens without an active guide.
            if (aktiivinenOhje == null || ohitaEventXPDDLEvent) return;
            // After the multiplier is stored, the XP-event checkbox is ticked, defender-dependent
            // values are recomputed, and the summary is rebuilt. Overview camps are repainted only
            // when the overview tab is open.
            aktiivinenOhje.xpEventKerroin = ddlEventXP.SelectedValue.ToFloat();
            chkInfoXPEvent.Checked = true;
            numPuolustajat_ValueChanged(null, null);
            PäivitäKarttainfo("");
            if (tabit.SelectedTab == tabYleiskatsaus)
                for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                    PäivitäYleiskatsausleiri(i);
        }

        private void MiResetoiKetjuleiri_Click(object sender, EventArgs e)
        {
            (menuKetjuleirit.Tag as ucKetjuleiri).Resetoi();
        }

        /// <summary>
        /// Only the visible defenders from lstPuolustajat2 are copied into the dialog. After OK,
        /// each dialog unit's count is written back to the control with the same tunniste in
        /// ucPuolustajat2, and Cancel leaves the counts untouched.
        /// </summary>
        private void ImgVihollispopup_Click(object sender, EventArgs e)
        {
            frmVihollisleiri frm = new frmVihollisleiri();

            // Builds a dialog unit with max 2000, docked left and with selection reference 0, then
            // adds it to the given list.
            void LisääYksikkö(string tunniste, int määrä, TableLayoutPanel lista)
            {
                ucYksikkö uy = new ucYksikkö(tunniste, false, true);
                uy.AsetaMaxMäärä(2000);
                uy.Määrä = määrä;
                uy.Dock = DockStyle.Left;
                uy.valintaviitearvo = 0;
                lista.Controls.Add(uy);
            }

            foreach (ucYksikkö u in lstPuolustajat2.Controls)
                if (u.Visible)
                    LisääYksikkö(u.tunniste, u.Määrä, frm.lstPuolustajat);

            if (frm.ShowDialog() != DialogResult.OK)
                return;

            foreach (ucYksikkö u in frm.lstPuolustajat.Controls)
                ucPuolustajat2[u.tunniste].Määrä = u.Määrä;
        }

        private void miDevKartanYksiköt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same copy-in and copy-out as the other defender popup, but it works on lstPuolustajat
        /// and ucPuolustajat for the custom simulation.
        /// </summary>
        private void ImgVihollispopupCustomSim_Click(object sender, EventArgs e)
        {
            frmVihollisleiri frm = new frmVihollisleiri();

            void LisääYksikkö(string tunniste, int määrä, TableLayoutPanel lista)
            {
                ucYksikkö uy = new ucYksikkö(tunniste, false, true);
                uy.AsetaMaxMäärä(2000);
                uy.Määrä = määrä;
                uy.Dock = DockStyle.Left;
                uy.valintaviitearvo = 0;
                lista.Controls.Add(uy);
            }

            foreach (ucYksikkö u in lstPuolustajat.Controls)
                if (u.Visible)
                    LisääYksikkö(u.tunniste, u.Määrä, frm.lstPuolustajat);

            if (frm.ShowDialog() != DialogResult.OK)
                return;

            foreach (ucYksikkö u in frm.lstPuolustajat.Controls)
                ucPuolustajat[u.tunniste].Määrä = u.Määrä;
        }

        private void ddlPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ohitaPelaajavalintaEvent suppresses this handler when the player list is changed in
            // code.
            if (ohitaPelaajavalintaEvent) return;
            // A selected camp is deselected by simulating a click on the selection marker. Guide
            // comparison and chain camps are then reset, because they belong to the previous
            // player.
            if (leiriValittu) imgLeiri_Click(imgKarttamerkki, null);
            ohjevertausLeirinIndex = -1;
            ketjuleirit.Clear();
            lstKetjuleirit.Controls.Clear(true);
            PäivitäKarttainfo("");
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++)
                VäritäLeiri(i);
            // Tabs are refreshed only when the player list itself raised the event. Calls from
            // other code with a different sender skip this step.
            if (sender == ddlPlayer)
                tabit_SelectedIndexChanged(null, null);
        }

        private void LblAaltoasetukset_Resize(object sender, EventArgs e)
        {
            // Keeps the label right-aligned in its parent. The checkbox may grow up to 10 px short
            // of the label, and a height of 0 leaves its height unbounded.
            lblAaltoasetukset.Left = lblAaltoasetukset.Parent.Right - lblAaltoasetukset.Width;
            chkSimuloiHyökkäysaallot.MaximumSize = new Size(lblAaltoasetukset.Left - 10, 0);
        }

        private void LblKarttaSimMMASim_Click(object sender, EventArgs e)
        {
            SimuloiKarttaAsync("MMA1RSIM", null);
        }

        private void btnLaskeFirstAid_Click(object sender, EventArgs e)
        {
        }

        private void ddlKarttaSimMMA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection sets no tooltip. Otherwise the tooltip text comes from the stored
            // player general with that key.
            if (ddlKarttaSimMMA.Valittu == "") return;
            vihjeteksti.SetToolTip(ddlKarttaSimMMA, Varasto.Pelaajakenraalit[ddlKarttaSimMMA.Valittu].HaeVihjeteksti(false));
        }

        private void chkSummaryJoukkopalautukset_Click(object sender, EventArgs e)
        {
            // Ticking troop returns unticks aid. Unticking it leaves aid alone.
            if (chkSummaryJoukkopalautukset.Checked) chkSummaryAid.Checked = false;
            PäivitäKarttainfo("");
            ActiveControl = null;
        }

        private void imgFullscreen_Click(object sender, EventArgs e)
        {
            // The view gets the HTML of the browser matching the icon that was clicked. An
            // unmatched sender opens the view with no HTML set.
            frmHTMLView frm = new frmHTMLView();
            if (sender == imgFullscreenCustomSim)
                frm.AsetaHTML(webSimloki.DocumentText);
            else if (sender == imgFullscreenOhjevertailu)
                frm.AsetaHTML(webOhjevertailu.DocumentText);
            else if (sender == imgFullscreenSummary)
                frm.AsetaHTML(webKarttainfo.DocumentText);
            else if (sender == imgFullscreenKenraalit)
                frm.AsetaHTML(webTopKenraalit.DocumentText);
            frm.ShowDialog();
        }

        private void lblKarttasimTools_Click(object sender, EventArgs e)
        {
            menuKarttaSimTools.Show(sender as Control, new Point(0, lblKarttasimTools.Height));
        }

        public void imgKenraalilistanKoko_Click(object sender, EventArgs e)
        {
            // The toggle state is read from the panel width. At 456 px it shrinks to 190 px, and
            // the difference of 456 − 190 = 266 is stored in minikenraalilistaKokoero. Going back
            // stores 0.
            if (pnlPelaaja.Width == 456)
            {
                minikenraalilistaKokoero = 266;
                imgKenraalilistanKoko.Image = Properties.Resources.right;
                // The mini-list choice is saved in the settings, and the loops below read it back
                // to size every control.
                Asetustiedosto.asetukset.minikenraalilista = true;
                pnlPelaaja.Width = 190;
                lblHyökkääjäjoukot.Visible = false;
                lblAaltoasetukset.Visible = false;
                pnlAaltosäännöt.Visible = false;
                pnlKenraalijoukot.Visible = false;
                lblHyökkääjät.Text = Käännökset.Käännös("global.Generals");
                chkSimuloiHyökkäysaallot.Text = Käännökset.Käännös("tabsimcamp.AttackWaves");
            }
            else
            {
                minikenraalilistaKokoero = 0;
                imgKenraalilistanKoko.Image = Properties.Resources.left;
                Asetustiedosto.asetukset.minikenraalilista = false;
                pnlPelaaja.Width = 456;
                lblHyökkääjäjoukot.Visible = true;
                lblAaltoasetukset.Visible = true;
                lblHyökkääjät.Text = Käännökset.Käännös("sim.AddSelectAttackers");
                chkSimuloiHyökkäysaallot.Text = Käännökset.Käännös("sim.SimulateAttackWaves");
                // This call passes the toggle as sender, so that handler returns without
                // rebuilding.
                rbSimuloitavat_CheckedChanged(imgKenraalilistanKoko, null);
            }

            // Every wave and attack control in the three lists is switched to the same size, and
            // anything in those lists that is not of the checked type is skipped.
            foreach (object o in lstKenraalinHyökkäysaallot.Controls)
                if (o is ucHyökkäysyhdistelmäaalto)
                    (o as ucHyökkäysyhdistelmäaalto).AsetaMinikoko(Asetustiedosto.asetukset.minikenraalilista);
            foreach (object o in lstHyökkäykset.Controls)
                if (o is ucHyökkäys)
                    (o as ucHyökkäys).AsetaMinikoko(Asetustiedosto.asetukset.minikenraalilista);
            foreach (object o in lstVakiohyökkäykset.Controls)
                if (o is ucHyökkäys)
                    (o as ucHyökkäys).AsetaMinikoko(Asetustiedosto.asetukset.minikenraalilista);
            tabit_SelectedIndexChanged(imgKenraalilistanKoko, null);
        }

        private void menuOhjemerkit_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds every marker control from the active guide. The selection is cleared first, and
        /// the previous icons and labels are disposed, because they are children of imgSimKartta
        /// and would stay on the map otherwise.
        /// </summary>
        private void LuoOhjemerkit()
        {
            aktiivinenOhjemerkki = null;
            ohjemerkkiValittu = false;
            if (ohjemerkkikuvakkeet != null)
                for (int i = 0; i < ohjemerkkikuvakkeet.Count; i++)
                    ohjemerkkikuvakkeet[i].Dispose();
            if (ohjemerkkitekstit != null)
                for (int i = 0; i < ohjemerkkitekstit.Count; i++)
                    ohjemerkkitekstit[i].Dispose();
            ohjemerkkikuvakkeet = new List<PictureBox>();
            ohjemerkkitekstit = new List<Label>();
            for (int i = 0; i < aktiivinenOhje.merkit.Count; i++)
                LuoOhjemerkkikuvake(aktiivinenOhje.merkit[i]);
            PäivitäOhjemerkinnätkuva();
        }

        /// <summary>
        /// The 10×10 icon is centred on the marker's position and its label sits directly to the
        /// right. A marker at (100, 40) gets its icon at left 95, top 35 and its label at left 105,
        /// top 35. The marker keeps references to both controls, which are also added to the form's
        /// lists for later disposal.
        /// </summary>
        public void LuoOhjemerkkikuvake(Ohjemerkki ohjemerkki)
        {
            OmaPictureBox kuvake = new OmaPictureBox();
            kuvake.Parent = imgSimKartta;
            kuvake.Tag = ohjemerkki;
            kuvake.SizeMode = PictureBoxSizeMode.Zoom;
            kuvake.Cursor = Cursors.Hand;
            kuvake.Margin = new Padding(0);
            kuvake.Left = ohjemerkki.sijainti.X - 5;
            kuvake.Top = ohjemerkki.sijainti.Y - 5;
            kuvake.Height = 10;
            kuvake.Width = 10;
            kuvake.Click += imgOhjemerkki_Click;
            kuvake.MouseDown += imgOhjemerkki_MouseDown;
            kuvake.Paint += imgOhjemerkki_Paint;
            // A blank bitmap is assigned and the actual shape is drawn in the Paint handler, so
            // changes to colour or shape show after a repaint.
            kuvake.Image = new Bitmap(10, 10);
            Label otsikko = new Label();
            otsikko.Padding = new Padding(0);
            otsikko.Margin = new Padding(0);
            otsikko.Parent = imgSimKartta;
            otsikko.Left = kuvake.Left + kuvake.Width;
            otsikko.Top = kuvake.Top;
            otsikko.Text = (ohjemerkki.tunniste + " " + ohjemerkki.teksti).Trim();
            otsikko.Font = Asetustiedosto.asetukset.karttafontti;
            otsikko.BackColor = Color.Beige;
            otsikko.AutoSize = true;
            ohjemerkki.kuvake = kuvake;
            ohjemerkki.label = otsikko;
            ohjemerkkikuvakkeet.Add(kuvake);
            ohjemerkkitekstit.Add(otsikko);
        }

        /// <summary>
        /// Draws the marker's shape in its colour with a black outline. For the ball and the
        /// square, the outline uses width and height minus 1 so the right and bottom edges stay
        /// inside the client area.
        /// </summary>
        private void imgOhjemerkki_Paint(object sender, PaintEventArgs e)
        {
            Ohjemerkki m = (Ohjemerkki)(sender as PictureBox).Tag;
            Rectangle alue = (sender as PictureBox).ClientRectangle;
            if (m.muoto == Leirimerkintä.Muoto.Pallo)
            {
                e.Graphics.FillEllipse(new SolidBrush(m.väri), alue);
                e.Graphics.DrawEllipse(Pens.Black, alue.Left, alue.Top, alue.Width - 1, alue.Height - 1);
            }
            else if (m.muoto == Leirimerkintä.Muoto.Neliö)
            {
                e.Graphics.FillRectangle(new SolidBrush(m.väri), alue);
                e.Graphics.DrawRectangle(Pens.Black, alue.Left, alue.Top, alue.Width - 1, alue.Height - 1);
            }
            else if (m.muoto == Leirimerkintä.Muoto.Kolmio)
            {
                PointF[] cPoints = new PointF[3];
                cPoints[0] = new PointF(alue.Left + 5, alue.Top);
                // The triangle's base corners extend one pixel outside the icon. Its apex is
                // at the 10 px icon's horizontal centre.
                cPoints[1] = new PointF(alue.Left - 1, alue.Bottom - 1);
                cPoints[2] = new PointF(alue.Right + 1, alue.Bottom - 1);
                e.Graphics.FillPolygon(new SolidBrush(m.väri), cPoints);
                e.Graphics.DrawPolygon(Pens.Black, cPoints);
            }
            else if (m.muoto == Leirimerkintä.Muoto.Tähti)
            {
                // The star is centred on the icon's middle point at 5, 5.
                PointF[] cPoints = frmKuvaExport.Calculate5StarPoints(new PointF(alue.Left + 5, alue.Top + 5), 9, 3);
                e.Graphics.FillPolygon(new SolidBrush(m.väri), cPoints);
                e.Graphics.DrawPolygon(Pens.Black, cPoints);
            }
        }

        private void imgOhjemerkki_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Every marker's kuvake and label must already exist, which LuoOhjemerkit or
        /// LuoOhjemerkkikuvake provides.
        /// </summary>
        public void NäytäOhjemerkit(bool näytä)
        {
            for (int i = 0; i < aktiivinenOhje.merkit.Count; i++)
            {
                aktiivinenOhje.merkit[i].kuvake.Visible = näytä;
                aktiivinenOhje.merkit[i].label.Visible = näytä;
            }
        }

        /// <summary>
        /// Shared by the marker icons and the selection marker imgSimKarttamerkki. A click on the
        /// selection marker means deselect, so the panels are hidden.
        /// </summary>
        public void imgOhjemerkki_Click(object sender, EventArgs e)
        {
            PictureBox ohjemerkki = (PictureBox)sender;
            ohjemerkkiValittu = sender != imgSimKarttamerkki;

            // While an arrow is being added, a click on a marker makes that marker the arrow's red
            // target instead of selecting it.
            if (ohjenuolenlisäys && ohjemerkkiValittu)
            {
                Ohjemerkki m = (Ohjemerkki)ohjemerkki.Tag;
                OhjenuolenKohdeValittu('M', m.id, Color.Red);
                return;
            }

            // The selection marker is moved onto the clicked icon and shown only for a real
            // marker.
            imgSimKarttamerkki.Location = new Point(ohjemerkki.Left, ohjemerkki.Top);
            imgSimKarttamerkki.Visible = ohjemerkkiValittu;
            imgSimKarttamerkki.BringToFront();

            if (ohjemerkkiValittu)
            {
                // When a camp was the current guide selection, camp mode is closed and the camp
                // icons are repainted before the marker takes over.
                if (ohjemerkkiLeirinIndex != -1)
                {
                    pnlOhjemerkitLeiri.Visible = false;
                    ohjemerkkiLeirinIndex = -1;
                    for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
                        PäivitäOhjemerkkileiri(i);
                }
                if (leiriValittu) imgLeiri_Click(imgKarttamerkki, null);

                aktiivinenOhjemerkki = (Ohjemerkki)ohjemerkki.Tag;
                if (edtOhjemerkkinimi.Text == "") ActiveControl = edtOhjemerkkinimi;
                // While ohjemerkkiasetus is true, ohjemerkki_Changed ignores the change events
                // raised by filling these controls, so the loaded values are not written back
                // half-filled.
                ohjemerkkiasetus = true;
                pnlOhjemerkkiväri.BackColor = aktiivinenOhjemerkki.väri;
                edtOhjemerkkinimi.Text = aktiivinenOhjemerkki.tunniste;
                edtOhjemerkkikuvaus.Text = aktiivinenOhjemerkki.teksti;
                numOhjemerkkiSektori.Value = aktiivinenOhjemerkki.sektori;
                ddlOhjemerkkiankkuri.SelectedIndex = aktiivinenOhjemerkki.ankkuri.ToInt();
                ddlOhjemerkkimuoto.SelectedIndex = aktiivinenOhjemerkki.muoto.ToInt();
                chkOhjemerkkipiilotettu.Checked = aktiivinenOhjemerkki.piilotettu;
                ddlMerkkikenraalit.Valitse(aktiivinenOhjemerkki.kenraali, true, true);
                ohjemerkkiasetus = false;
                pnlNuolenAsetukset.Visible = false;
                pnlOhjemerkki.Visible = true;
                // The arrow panel is placed 5 px below the marker panel, which can change height.
                pnlOhjenuolet.Top = pnlOhjemerkki.Bottom + 5;
                pnlOhjenuolet.Visible = true;
                pnlMerkkitools.Visible = false;
                PäivitäOhjemerkinSijaintiteksti();
                PäivitäOhjenuolilistaValitulle();
            }
            pnlOhjemerkki.Visible = ohjemerkkiValittu;
            pnlOhjenuolet.Visible = ohjemerkkiValittu;
        }

        private void miLisääOhjemerkki_Click(object sender, EventArgs e)
        {
            // New ids are drawn from 10000 to 19999, because Random.Next's upper bound is
            // exclusive. The draw repeats until no marker already has that id.
            Ohjemerkki m = new Ohjemerkki();
            Random rnd = new Random();
            int tunniste = rnd.Next(10000, 20000);
            while (aktiivinenOhje.merkit.Count(x => x.id == tunniste) > 0)
                tunniste = rnd.Next(10000, 20000);
            m.id = tunniste;
            // When called with the active marker as sender, the new marker copies all of its
            // fields and is placed 20 px to the right. Otherwise it goes where the map was last
            // pressed, with the current colour and sector 1.
            if (sender == aktiivinenOhjemerkki)
            {
                m.ankkuri = aktiivinenOhjemerkki.ankkuri;
                m.kenraali = aktiivinenOhjemerkki.kenraali;
                m.muoto = aktiivinenOhjemerkki.muoto;
                m.piilotettu = aktiivinenOhjemerkki.piilotettu;
                m.sektori = aktiivinenOhjemerkki.sektori;
                m.teksti = aktiivinenOhjemerkki.teksti;
                m.väri = aktiivinenOhjemerkki.väri;
                m.tunniste = aktiivinenOhjemerkki.tunniste;
                m.sijainti = new Point(aktiivinenOhjemerkki.sijainti.X + 20, aktiivinenOhjemerkki.sijainti.Y);
            }
            else
            {
                m.sektori = 1;
                m.sijainti = new Point(simKarttaMouseDownPos.X, simKarttaMouseDownPos.Y);
                m.väri = värivalinta.Color;
            }
            // The controls are created before the marker is added, and the new marker is then
            // selected through its own icon.
            LuoOhjemerkkikuvake(m);
            aktiivinenOhje.merkit.Add(m);
            imgOhjemerkki_Click(m.kuvake, null);
        }

        private void pnlOhjemerkkiväri_Click(object sender, EventArgs e)
        {
            // The dialog opens on the marker's colour. OK stores the new colour on both the marker
            // and the preview panel.
            värivalinta.Color = aktiivinenOhjemerkki.väri;
            if (värivalinta.ShowDialog() == DialogResult.OK)
                pnlOhjemerkkiväri.BackColor = aktiivinenOhjemerkki.väri = värivalinta.Color;
        }

        private void ohjemerkki_Changed(object sender, EventArgs e)
        {
            // Edits are ignored while the panel is being filled or is hidden.
            if (ohjemerkkiasetus || !pnlOhjemerkki.Visible) return;

            if (aktiivinenOhjemerkki != null)
            {
                aktiivinenOhjemerkki.tunniste = edtOhjemerkkinimi.Text;
                aktiivinenOhjemerkki.teksti = edtOhjemerkkikuvaus.Text;
                aktiivinenOhjemerkki.kenraali = ddlMerkkikenraalit.Valittu;
                aktiivinenOhjemerkki.sektori = numOhjemerkkiSektori.Value.ToInt();
                // The dropdown indices are cast straight to the enums, so each list's order must
                // match the order of the enum values.
                aktiivinenOhjemerkki.ankkuri = ((Leirimerkintä.Ankkuri)ddlOhjemerkkiankkuri.SelectedIndex);
                aktiivinenOhjemerkki.muoto = ((Leirimerkintä.Muoto)ddlOhjemerkkimuoto.SelectedIndex);
                aktiivinenOhjemerkki.piilotettu = chkOhjemerkkipiilotettu.Checked;
                aktiivinenOhjemerkki.label.Text = (edtOhjemerkkinimi.Text + " " + edtOhjemerkkikuvaus.Text).Trim();
            }
        }

        private void imgSimKartta_MouseDown(object sender, MouseEventArgs e)
        {
            // The press position is always stored, and adding a marker later uses it as the new
            // marker's location.
            simKarttaMouseDownPos = e.Location;

            // The marker menu opens only on a right-click while the guide marker tab is selected.
            if (e.Button == MouseButtons.Right)
                if (tabit.SelectedTab == tabOhjemerkit)
                    menuOhjemerkit.Show(imgSimKartta, e.Location);
        }

        private void btnPoistaOhjemerkki_Click(object sender, EventArgs e)
        {
            // Arrows that start or end at this marker with type 'M' are removed first, so no arrow
            // refers to a deleted marker. The marker's controls are then disposed, and the click
            // on the selection marker clears the selection.
            if (aktiivinenOhjemerkki != null)
            {
                aktiivinenOhje.nuolet.RemoveAll(n => n.lahde_id == aktiivinenOhjemerkki.id && n.lahde_tyyppi == 'M');
                aktiivinenOhje.nuolet.RemoveAll(n => n.kohde_id == aktiivinenOhjemerkki.id && n.kohde_tyyppi == 'M');
                aktiivinenOhje.merkit.Remove(aktiivinenOhjemerkki);
                aktiivinenOhjemerkki.kuvake.Dispose();
                aktiivinenOhjemerkki.label.Dispose();
                PäivitäOhjemerkinnätkuva();
                imgOhjemerkki_Click(imgSimKarttamerkki, null);
            }
        }

        /// <summary>
        /// The arrow source is the selected camp when ohjemerkkiLeirinIndex is not -1, and
        /// otherwise the active marker. The list shows the arrows that start at that source.
        /// </summary>
        public void PäivitäOhjenuolilistaValitulle()
        {
            char tyyppi = ohjemerkkiLeirinIndex == -1 ? 'M' : 'L';
            int id = ohjemerkkiLeirinIndex == -1 ? aktiivinenOhjemerkki.id : ohjemerkkiLeirinIndexTunniste;
            pnlNuolenAsetukset.Visible = false;
            lstOhjemerkkinuolet.Items.Clear();
            foreach (Ohjenuoli ohjenuoli in aktiivinenOhje.nuolet.FindAll(x => x.lahde_tyyppi == tyyppi && x.lahde_id == id))
                lstOhjemerkkinuolet.Items.Add(new ListBoxNuoli(ohjenuoli.id, "Arrow"));

            PäivitäOhjemerkinnätkuva();
        }

        /// <summary>
        /// The panels stay disabled until OhjenuolenKohdeValittu receives a target, and that method
        /// enables them again.
        /// </summary>
        private void btnLisääMerkkinuoli_Click(object sender, EventArgs e)
        {
            pnlOhjemerkitLeiri.Enabled = false;
            pnlOhjemerkki.Enabled = false;
            pnlOhjenuolet.Enabled = false;
            ohjenuolenlisäys = true;
        }

        /// <summary>
        /// Creates an arrow from the current source, camp or marker, to the given target. It then
        /// refreshes the list and the image and leaves arrow-adding mode.
        /// </summary>
        public void OhjenuolenKohdeValittu(char tyyppi, int tunniste, Color väri)
        {
            Ohjenuoli n = new Ohjenuoli();
            Random rnd = new Random();
            int nuolitunniste = rnd.Next(10000, 20000);
            // The arrow id is drawn from the same 10000–19999 range, and the retry loop checks it
            // against the marker ids.
            while (aktiivinenOhje.merkit.Count(m => m.id == nuolitunniste) > 0)
                nuolitunniste = rnd.Next(10000, 20000);
            n.id = nuolitunniste;
            n.lahde_tyyppi = ohjemerkkiLeirinIndex == -1 ? 'M' : 'L';
            n.lahde_id = ohjemerkkiLeirinIndex == -1 ? aktiivinenOhjemerkki.id : ohjemerkkiLeirinIndexTunniste;
            n.kohde_tyyppi = tyyppi;
            n.kohde_id = tunniste;
            n.väri = väri;
            aktiivinenOhje.nuolet.Add(n);
            PäivitäOhjenuolilistaValitulle();
            PäivitäOhjemerkinnätkuva();
            pnlOhjemerkitLeiri.Enabled = true;
            pnlOhjemerkki.Enabled = true;
            pnlOhjenuolet.Enabled = true;
            ohjenuolenlisäys = false;
        }

        public void PäivitäOhjemerkinnätkuva()
        {
            // Starts from a fresh copy of the base map image on every call, so removed arrows
            // disappear. The camp icons on top are invalidated so they repaint over the new image.
            ohjemerkinnätkuva = imgKartta.Image.Clone() as Bitmap;
            Graphics g = Graphics.FromImage(ohjemerkinnätkuva);
            frmKuvaExport.PiirräNuolet(false, 0, g, 2, 4, 8, 8, 1);
            imgSimKartta.Image = ohjemerkinnätkuva;
            foreach (PictureBox pb in simKarttaKuvakkeet) pb.Invalidate();
        }
    }
}
