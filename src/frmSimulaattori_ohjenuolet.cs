/*
 * Event handlers for the simulator form's guide-editing and tool controls. They edit the guide
 * arrows (colour, line type, transparency, removal), drag a guide marker on the map, bulk-replace
 * marker colour and shape, launch wave mass simulations and quick-simulation menus, copy defenders
 * between tabs, back up settings, and store a custom simulation as a camp's main attack. Most
 * handlers read or change shared form state: aktiivinenOhje (its nuolet, merkit and
 * leirimerkinnät), aktiivinenOhjemerkki and the arrow listbox, whose items carry an arrow id in
 * Value. After an edit, most of them call PäivitäOhjemerkinnätkuva so the guide picture is
 * redrawn. Marker dragging needs its calls in order: MouseDown stores the grab point, MouseMove
 * uses it, and MouseUp commits the position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Media;
using System.IO.Compression;   

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        private void lstOhjemerkkinuolet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The panel is hidden first, so it stays hidden when the selection is cleared to -1.
            pnlNuolenAsetukset.Visible = false;
            if (lstOhjemerkkinuolet.SelectedIndex == -1) return;

            // The arrow is matched by the id stored in the list item, not by position, so the
            // listbox order and the nuolet order are never compared.
            Ohjenuoli nuoli = aktiivinenOhje.nuolet.Find(delegate(Ohjenuoli n) { return n.id == (lstOhjemerkkinuolet.Items[lstOhjemerkkinuolet.SelectedIndex] as ListBoxNuoli).Value; });
            pnlNuoliväri.BackColor = nuoli.väri;
            // The enum value becomes the dropdown index directly, so the enum order must follow
            // the item order drawn in ddlNuoliviiva_DrawItem: 0 solid, 1 dash, 2 dot.
            ddlNuoliviiva.SelectedIndex = nuoli.viivatyyppi.ToInt();
            // The stored transparency is limited to 0..4 before it reaches the control; a stored 7
            // would show as 4.
            numNuoliläpinäkyvyys.Value = nuoli.läpinäkyvyys.Clamp(0, 4);
            pnlNuolenAsetukset.Visible = true;
            PäivitäOhjemerkinnätkuva();
        }

        private void btnPoistaMerkkinuoli_Click(object sender, EventArgs e)
        {
            if (lstOhjemerkkinuolet.SelectedIndex == -1) return;
            // The id is read before RemoveAt, because removing the row changes what SelectedIndex
            // points to.
            int valittunuoli = (lstOhjemerkkinuolet.Items[lstOhjemerkkinuolet.SelectedIndex] as ListBoxNuoli).Value;
            // RemoveAll drops every arrow carrying this id, so duplicates with the same id are
            // removed together.
            aktiivinenOhje.nuolet.RemoveAll(delegate(Ohjenuoli n) { return n.id == valittunuoli; });
            lstOhjemerkkinuolet.Items.RemoveAt(lstOhjemerkkinuolet.SelectedIndex);
            lstOhjemerkkinuolet.SelectedIndex = -1;
            PäivitäOhjemerkinnätkuva();
        }

        private void imgSimKarttamerkki_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores where inside the marker the left button was pressed; MouseMove uses this as
            // the grab offset so the marker does not jump to the cursor.
            if (e.Button == MouseButtons.Left) imgSimKarttamerkkiHiiriPainokohta = e.Location;
        }

        public void PäivitäOhjemerkinSijaintiteksti()
        {
            // The Replace calls strip braces and space out the equals signs; a text such as
            // {X=10,Y=20} becomes X = 10,Y = 20.
            lblOhjemerkkiSijainti.Text = aktiivinenOhjemerkki.sijainti.ToString().Replace("{", "").Replace("}", "").Replace("=", " = ");
        }

        private void imgSimKarttamerkki_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && tabit.SelectedTab == tabOhjemerkit && pnlOhjemerkki.Visible)
            {
                // New position = old position plus the cursor's movement from the grab point.
                // Example: Left 100, grab X 4, e.X 10 gives 106. The value is then limited to
                // 5..image width - 15 so the marker stays on the map.
                imgSimKarttamerkki.Left = (e.X + imgSimKarttamerkki.Left - imgSimKarttamerkkiHiiriPainokohta.X).Clamp(5, imgSimKartta.Image.Width - 15);
                imgSimKarttamerkki.Top = (e.Y + imgSimKarttamerkki.Top - imgSimKarttamerkkiHiiriPainokohta.Y).Clamp(5, imgSimKartta.Image.Height - 15);
            }
        }

        private void imgSimKarttamerkki_MouseUp(object sender, MouseEventArgs e)
        {
            // A null sender is accepted whatever e holds, since the || stops before e is read, so
            // other code can commit the marker position by calling this with (null, null).
            if (sender == null || e.Button == MouseButtons.Left)
            {
                if (tabit.SelectedTab == tabOhjemerkit && pnlOhjemerkki.Visible)
                {
                    aktiivinenOhjemerkki.kuvake.Location = imgSimKarttamerkki.Location;
                    aktiivinenOhjemerkki.label.Location = imgSimKarttamerkki.Location;
                    // The label is moved to sit right of the icon, at the icon's left edge plus
                    // its width.
                    aktiivinenOhjemerkki.label.Left = aktiivinenOhjemerkki.kuvake.Left + aktiivinenOhjemerkki.kuvake.Width;
                    // The stored position is the icon's top-left plus 5 on each axis; an icon at
                    // (120, 80) gives (125, 85).
                    aktiivinenOhjemerkki.sijainti.X = aktiivinenOhjemerkki.kuvake.Left + 5;
                    aktiivinenOhjemerkki.sijainti.Y = aktiivinenOhjemerkki.kuvake.Top + 5;
                    PäivitäOhjemerkinSijaintiteksti();
                    PäivitäOhjemerkinnätkuva();
                }
            }
        }

        private void lstOhjemerkkinuolet_DoubleClick(object sender, EventArgs e)
        {
            if (lstOhjemerkkinuolet.SelectedIndex == -1) return;
            Ohjenuoli nuoli = aktiivinenOhje.nuolet.Find(delegate(Ohjenuoli n) { return n.id == (lstOhjemerkkinuolet.Items[lstOhjemerkkinuolet.SelectedIndex] as ListBoxNuoli).Value; });
            // The colour dialog starts on the arrow's current colour; only OK writes the new
            // colour to the preview panel and the arrow.
            värivalinta.Color = nuoli.väri;
            if (värivalinta.ShowDialog() == DialogResult.OK)
            {
                pnlNuoliväri.BackColor = värivalinta.Color;
                nuoli.väri = värivalinta.Color;
                PäivitäOhjemerkinnätkuva();
            }
        }

        /// <summary>
        /// Owner-drawn arrow row: a 3 px arrow in the arrow's colour and dash style runs from
        /// Left+2 to Left+70, then an 11x11 swatch at Left+75 and the target's label at Left+87.
        /// Target type 'L' reads the camp marking keyed by kohde_id in leirimerkinnät; 'M' looks up
        /// the guide marker with that id in merkit. Any other type draws only the line.
        /// </summary>
        private void lstOhjemerkkinuolet_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            ListBox lst = sender as ListBox;
            Ohjenuoli nuoli = aktiivinenOhje.nuolet.Find(delegate(Ohjenuoli n) { return n.id == (lst.Items[e.Index] as ListBoxNuoli).Value; });
            // Rows whose arrow is no longer in nuolet are skipped entirely, background included.
            if (nuoli == null) return;

            e.DrawBackground();
            Pen p = new Pen(nuoli.väri, 3);
            p.CustomEndCap = new AdjustableArrowCap(3, 3);
            // A line type outside the three handled cases keeps the pen's default solid style.
            if (nuoli.viivatyyppi == Ohjenuoli.Viivatyyppi.Normaali) p.DashStyle = DashStyle.Solid;
            else if (nuoli.viivatyyppi == Ohjenuoli.Viivatyyppi.Katkoviiva) p.DashStyle = DashStyle.Dash;
            else if (nuoli.viivatyyppi == Ohjenuoli.Viivatyyppi.Pisteet) p.DashStyle = DashStyle.Dot;
            e.Graphics.DrawLine(p, e.Bounds.Left + 2, e.Bounds.Top + 6, e.Bounds.Left + 70, e.Bounds.Top + 6);
            
            if (nuoli.kohde_tyyppi == 'L')
            {
                // leirimerkinnät is indexed directly by kohde_id, and HaeLeiriväri is given the
                // same id to pick the swatch colour.
                e.Graphics.FillRectangle(
                    new SolidBrush(aktiivinenOhje.leirimerkinnät[nuoli.kohde_id].HaeLeiriväri(nuoli.kohde_id)),
                    e.Bounds.Left + 75,
                    e.Bounds.Top + 1,
                    11,
                    11);
                e.Graphics.DrawString(
                    aktiivinenOhje.leirimerkinnät[nuoli.kohde_id].tunniste,
                    lst.Font,
                    Brushes.Black,
                    (float)e.Bounds.Left + 87,
                    (float)e.Bounds.Top);                
            }
            else if (nuoli.kohde_tyyppi == 'M')
            {
                // Guide markers live in a list, so the target is found by comparing ids.
                Ohjemerkki kohde = aktiivinenOhje.merkit.Find(delegate(Ohjemerkki m) { return m.id == nuoli.kohde_id; });
                e.Graphics.FillRectangle(
                    new SolidBrush(kohde.väri),
                    e.Bounds.Left + 75,
                    e.Bounds.Top + 1,
                    11,
                    11);
                e.Graphics.DrawString(
                    kohde.tunniste,
                    lst.Font,
                    Brushes.Black,
                    (float)e.Bounds.Left + 87,
                    (float)e.Bounds.Top);
            }

            e.DrawFocusRectangle();
        }

        private void ddlLeirikylttisuunta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Enabled flag acts as a guard: while the dropdown is disabled, index changes are
            // not written back.
            if (ddlLeirikylttisuunta.Enabled == false) return;
            // The index is cast straight to Ankkuri, so the dropdown items must keep the enum's
            // order. The target is the camp marking keyed by ohjemerkkiLeirinIndexTunniste.
            aktiivinenOhje.leirimerkinnät[ohjemerkkiLeirinIndexTunniste].ankkuri = (Leirimerkintä.Ankkuri)ddlLeirikylttisuunta.SelectedIndex;
        }

        private void ddlNuoliviiva_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstOhjemerkkinuolet.SelectedIndex == -1) return;
            Ohjenuoli nuoli = aktiivinenOhje.nuolet.Find(delegate(Ohjenuoli n) { return n.id == (lstOhjemerkkinuolet.Items[lstOhjemerkkinuolet.SelectedIndex] as ListBoxNuoli).Value; });
            // The index is cast to Viivatyyppi, relying on the same 0 solid, 1 dash, 2 dot order.
            nuoli.viivatyyppi = (Ohjenuoli.Viivatyyppi)ddlNuoliviiva.SelectedIndex;
            // Invalidate repaints the listbox so the row's sample line shows the new style.
            lstOhjemerkkinuolet.Invalidate();
            PäivitäOhjemerkinnätkuva();
        }

        /// <summary>
        /// Draws each line-type choice as a black 43 px arrow sample; indexes 0, 1 and 2 give
        /// solid, dash and dot, and any other index stays solid.
        /// </summary>
        private void ddlNuoliviiva_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            e.DrawBackground();
            Pen p = new Pen(Color.Black, 3);
            p.CustomEndCap = new AdjustableArrowCap(3, 3);
            if (e.Index == 0) p.DashStyle = DashStyle.Solid;
            else if (e.Index == 1) p.DashStyle = DashStyle.Dash;
            else if (e.Index == 2) p.DashStyle = DashStyle.Dot;
            e.Graphics.DrawLine(p, e.Bounds.Left + 2, e.Bounds.Top + 7, e.Bounds.Left + 45, e.Bounds.Top + 7);
            e.DrawFocusRectangle();
        }

        private void imgPiilotaPikkukartta_Click(object sender, EventArgs e)
        {
            // One handler serves two controls: a click on imgPiilotaPikkukartta hides pnlKartta
            // and shows pnlKartanNäyttö, and a click from any other sender does the reverse.
            pnlKartta.Visible = !(sender == imgPiilotaPikkukartta);
            pnlKartanNäyttö.Visible = sender == imgPiilotaPikkukartta;
        }

        private void chkNäytäTallennetutHyökkäykset_Click(object sender, EventArgs e)
        {
        }

        private void ddlMerkkikorvaus_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            e.DrawBackground();
            // Each item carries a colour and shape pair built in btnMerkkiTools_Click.
            ItemMerkkikorvaus data = (ItemMerkkikorvaus)ddlMerkkikorvaus.Items[e.Index];
            SolidBrush b = new SolidBrush(data.väri);
            // The sample area is a square whose side is the row height minus 4; a 16 px row gives
            // 12x12 at (Left+2, Top+1).
            Rectangle exampleRect = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 1, e.Bounds.Height - 4, e.Bounds.Height - 4);
            if (data.muoto == Leirimerkintä.Muoto.Pallo)
            {
                e.Graphics.FillEllipse(b, exampleRect);
                e.Graphics.DrawEllipse(Pens.Black, exampleRect);
            }
            else if (data.muoto == Leirimerkintä.Muoto.Neliö)
            {
                e.Graphics.FillRectangle(b, exampleRect);
                e.Graphics.DrawRectangle(Pens.Black, exampleRect);
            }
            else if (data.muoto == Leirimerkintä.Muoto.Kolmio)
            {
                PointF[] points =
                {
                    new PointF(exampleRect.Left + (exampleRect.Width / 2), exampleRect.Top),
                    new PointF(exampleRect.Left - 2, exampleRect.Top + exampleRect.Height),
                    new PointF(exampleRect.Width + 2, exampleRect.Top + exampleRect.Height)
                };
                e.Graphics.FillPolygon(b, points);
                e.Graphics.DrawPolygon(Pens.Black, points);
            }
            else if (data.muoto == Leirimerkintä.Muoto.Tähti)
            {
                // The star is centred in the sample area and shifted 2 px down; 8 and 3 are passed
                // as its size arguments.
                PointF[] points = frmKuvaExport.Calculate5StarPoints(new PointF(exampleRect.Left + (exampleRect.Width / 2), exampleRect.Top + (exampleRect.Height / 2) + 2), 8, 3);
                e.Graphics.FillPolygon(b, points);
                e.Graphics.DrawPolygon(Pens.Black, points);
            }
            e.DrawFocusRectangle();
        }

        private void btnMerkkiTools_Click(object sender, EventArgs e)
        {
            // Open marker and camp selections are closed first by calling their click handlers,
            // before the tool panel is shown.
            if (ohjemerkkiValittu) imgOhjemerkki_Click(imgSimKarttamerkki, null);
            if (leiriValittu) imgLeiri_Click(imgKarttamerkki, null);
            pnlOhjemerkitLeiri.Visible = false;
            pnlOhjenuolet.Visible = false;
            PäivitäOhjemerkinnätkuva();

            // A default shape is set so btnMerkkikorvausVärimuoto_Click never casts index -1.
            if (ddlMerkkikorvausmuoto.SelectedIndex == -1) ddlMerkkikorvausmuoto.SelectedIndex = 0;

            ddlMerkkikorvaus.Items.Clear();
            List<string> uudetMerkit = new List<string>();
            foreach (Ohjemerkki merkki in aktiivinenOhje.merkit)
            {
                // The key joins colour and shape text, so each distinct combination is listed
                // once; two red balls and one red square give two entries.
                if (uudetMerkit.Contains(merkki.väri.ToString() + "-" + merkki.muoto.ToString()) == false)
                {
                    ddlMerkkikorvaus.Items.Add(new ItemMerkkikorvaus(merkki.väri, merkki.muoto));
                    uudetMerkit.Add(merkki.väri.ToString() + "-" + merkki.muoto.ToString());
                }
            }
            // With no markers, the list stays empty and nothing is selected, so the replace button
            // returns at once.
            if (ddlMerkkikorvaus.Items.Count > 0) ddlMerkkikorvaus.SelectedIndex = 0;
            pnlMerkkitools.Visible = true;
        }

        private void btnMerkkikorvausVärimuoto_Click(object sender, EventArgs e)
        {
            if (ddlMerkkikorvaus.SelectedIndex == -1) return;
            ItemMerkkikorvaus merkkikorvaus = (ItemMerkkikorvaus)ddlMerkkikorvaus.Items[ddlMerkkikorvaus.SelectedIndex];
            foreach (Ohjemerkki merkki in aktiivinenOhje.merkit)
            {
                // Every marker matching both the listed colour and shape takes the panel colour
                // and the chosen shape; markers matching only one of them are left unchanged.
                if (merkkikorvaus.väri == merkki.väri && merkkikorvaus.muoto == merkki.muoto)
                {
                    merkki.väri = pnlMerkkikorvausväri.BackColor;
                    // The shape index is cast to Muoto, so the shape dropdown must keep the enum's
                    // order.
                    merkki.muoto = (Leirimerkintä.Muoto)ddlMerkkikorvausmuoto.SelectedIndex;
                }
            }
            PäivitäOhjemerkinnätkuva();
            pnlMerkkitools.Visible = false;
        }

        private void pnlMerkkikorvausväri_Click(object sender, EventArgs e)
        {
            // The dialog starts on the panel's colour; only OK replaces it. Markers change only
            // when the replace button is pressed.
            värivalinta.Color = pnlMerkkikorvausväri.BackColor;
            if (värivalinta.ShowDialog() == DialogResult.OK)
            {
                pnlMerkkikorvausväri.BackColor = värivalinta.Color;
            }
        }

        private void numNuoliläpinäkyvyys_Scroll(object sender, EventArgs e)
        {
            if (lstOhjemerkkinuolet.SelectedIndex == -1) return;
            Ohjenuoli nuoli = aktiivinenOhje.nuolet.Find(delegate(Ohjenuoli n) { return n.id == (lstOhjemerkkinuolet.Items[lstOhjemerkkinuolet.SelectedIndex] as ListBoxNuoli).Value; });
            // Each scroll step writes the value to the arrow at once and redraws the picture.
            nuoli.läpinäkyvyys = numNuoliläpinäkyvyys.Value;
            PäivitäOhjemerkinnätkuva();
        }

        private void tabit_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Records the tab being left, before the tab control switches to the new one.
            tabitEdellinenValinta = tabit.SelectedTab;
        }

        private void menuHyökkäysaallot_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (ToolStripItem tool in menuHyökkäysaallot.Items)
            {
                // Items whose Tag does not start with "Buff." are always shown; items whose Tag
                // does are shown only while the menu's own Tag holds lnkLisääHyökkäysaalto.
                if (tool.Tag == null || tool.Tag.ToString().StartsWith("Buff.") == false) tool.Visible = true;
                else tool.Visible = menuHyökkäysaallot.Tag == lnkLisääHyökkäysaalto;
            }
        }

        private void lnkAaltoTools_Resize(object sender, EventArgs e)
        {
            // Keeps the link flush with its parent's right edge whenever its width changes.
            lnkAaltoTools.Left = lnkAaltoTools.Parent.Right - lnkAaltoTools.Width;
        }

        private void lnkAaltoTools_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            menuAaltoTools.Show(sender as Control, new Point(3, 18));
        }

        /// <summary>
        /// One handler serves several menu items. The sender picks the unit type (Recruit by
        /// default, or Bowman or Cavalry) and the count (1 only for miAaltosim1R, 999 otherwise).
        /// The custom item asks a dialog for both, and cancelling ends the handler. A temporary
        /// TableLayoutPanel of wave controls is then handed to the search form as its wave list.
        /// </summary>
        private void miAaltosim1R_Click(object sender, EventArgs e)
        {
            string pelaajakenraaliTunniste = "Recruit";
            if (sender == miAaltosimMaxBow) pelaajakenraaliTunniste = "Bowman";
            else if (sender == miAaltosimMaxCav) pelaajakenraaliTunniste = "Cavalry";

            int määrä = 1;
            if (sender != miAaltosim1R) määrä = 999;

            frmAaltosimJoukko frmA = null;
            if (sender == miAaltosimCustom)
            {
                frmA = new frmAaltosimJoukko();
                if (frmA.ShowDialog() != DialogResult.OK) return;
                pelaajakenraaliTunniste = frmA.ddlYksikkö.Valittu;
                määrä = frmA.numMäärä.Value.ToInt();
            }

            TableLayoutPanel feikkilista = new TableLayoutPanel();
            foreach (ucHyökkäysaalto l in lstHyökkäysaallot.Controls)
            {
                // Only checked waves are copied. Each copy keeps the general id (null passes
                // through), type, unit type and count.
                if (l.chkValittu.Checked == false) continue;
                ucHyökkäysaalto c = new ucHyökkäysaalto(l.pelaajakenraali?.tunniste, l.tyyppi, true);
                c.AsetaYksikkötyyppi(l.Yksikkötyyppi);
                c.AsetaMäärä(l.Määrä);
                feikkilista.Controls.Add(c);
            }
            foreach (KeyValuePair<string, Pelaajakenraali> g in Varasto.Pelaajakenraalikokoelma)
            {
                // A wave is added for each general flagged onPehmittäjä, with the count limited to
                // that general's capacity; 999 with capacity 200 gives 200.
                if (!g.Value.onPehmittäjä) continue;
                ucHyökkäysaalto feikki = new ucHyökkäysaalto(g.Value.tunniste, Hyökkäysaalto.Tyyppi.Joukko, true);
                // These waves skip the enemy loss calculation and are flagged as mass-simulation
                // waves.
                feikki.ohitaVihollistenMenetyslaskenta = true;
                feikki.massasimulointiaalto = true;
                feikki.AsetaYksikkötyyppi(pelaajakenraaliTunniste);
                feikki.AsetaMäärä(määrä.Clamp(0, g.Value.kapasiteetti));
                feikkilista.Controls.Add(feikki);
            }

            frmEtsiParasHyökkääjä etsintälomake = new frmEtsiParasHyökkääjä(false)
            {
                muuhyökkäysaaltolista = feikkilista,
                aaltomassasimulointi = true,
                simulointeja = numSimulointeja.Value.ToInt(),
                steppejä = numSteps.Value.ToInt(),
                Text = aktiivinenKartta.NimiTyypillä()
            };
            // The form opens modally with no owner, its second split pane collapsed and the abort
            // button visible.
            etsintälomake.splitContainer1.Panel2Collapsed = true;
            etsintälomake.btnKeskeyta.Visible = true;
            etsintälomake.Owner = null;
            etsintälomake.ShowDialog(null);
        }

        private void miDevYksikkoselain_Click(object sender, EventArgs e)
        {
            new frmYksikkövalinta().ShowDialog();
        }

        private void miOhjelmanKieli_Click(object sender, EventArgs e)
        {
            frmKielivalinta frmKV = new frmKielivalinta(false, "");
            if (frmKV.ShowDialog() != DialogResult.OK) return;
            // After the language is chosen, a new instance is started and this form closes.
            Process.Start(Application.ExecutablePath);
            Close();
        }

        private void btnKeskeytäSimulaatio_VisibleChanged(object sender, EventArgs e)
        {
            // Places the abort button exactly over btnSimuloi: adding pnlSimuloi's offset turns
            // the button's panel-relative location into coordinates in the panel's parent, and the
            // size is copied.
            btnKeskeytäSimulaatio.Location = new Point(pnlSimuloi.Left + btnSimuloi.Left, pnlSimuloi.Top + btnSimuloi.Top);
            btnKeskeytäSimulaatio.Size = btnSimuloi.Size;
        }

        private void miPikasimulointimuokkaus_Click(object sender, EventArgs e)
        {
            new frmPikasimuloinnit().ShowDialog();
        }

        private void menuPikasimuloinnit_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            for (int i = menuPikasimuloinnit.Items.Count - 1; i >= 0; i--)
            {
                // Only items tagged with a Pikasimulointi are changed; other items keep their
                // visibility.
                if (!(menuPikasimuloinnit.Items[i].Tag is Pikasimulointi)) continue;
                bool näytä = false;
                Pikasimulointi ps = menuPikasimuloinnit.Items[i].Tag as Pikasimulointi;
                // An item is shown when one of its tab flags matches the current tab; if none
                // matches, it is hidden.
                if (ps.tabLeiri && tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri) näytä = true;
                else if (ps.tabKartta && tabit.SelectedTab == tabEtsiParasHyökkääjäKartta) näytä = true;
                else if (ps.tabCombo && tabit.SelectedTab == tabComboSim) näytä = true;
                else if (ps.tabKetju && tabit.SelectedTab == tabKetju) näytä = true;
                else if (ps.tabCustom && tabit.SelectedTab == tabYksittäissimulaatio) näytä = true;
                menuPikasimuloinnit.Items[i].Visible = näytä;
            }
        }

        private void imgPäähyökkäysOhjeissa_Click(object sender, EventArgs e)
        {
            // Opens the search form in camp comparison mode with the defender list, map panel and
            // second pane hidden, titled with the image's tooltip text.
            new frmEtsiParasHyökkääjä(false)
            {
                Text = vihjeteksti.GetToolTip(imgPäähyökkäysOhjeissa),
                leirivertailu = true,
                lstPuolustaja = { Visible = false },
                pnlKartta = { Visible = false },
                UseWaitCursor = false,
                splitContainer1 = { Panel2Collapsed = true }
            }.ShowDialog();
        }

        private void btnMerkkikopiointi_Click(object sender, EventArgs e)
        {
            if (aktiivinenOhjemerkki == null) return;
            // The selected marker is passed as sender, so the add handler can use it as the source
            // to copy.
            miLisääOhjemerkki_Click(aktiivinenOhjemerkki, null);
        }

        private void pnlYläpalkki_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void lblSektori_Click(object sender, EventArgs e)
        {
            // An open camp selection is closed first; after the sector dialog's OK, the map info
            // is refreshed and each camp is recoloured by index.
            if (leiriValittu) imgLeiri_Click(imgKarttamerkki, null);
            if (new frmSektorit().ShowDialog() != DialogResult.OK) return;
            PäivitäKarttainfo("");
            for (int i = 0; i < aktiivinenKartta.leirit.Count; i++) VäritäLeiri(i);
        }

        private void chkCustomEiJoukkorajaa_CheckedChanged(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.simYksittäinenOhitaJoukkotarkistus = chkCustomEiJoukkorajaa.Checked;
        }

        private void imgKopioiViholliset_Click(object sender, EventArgs e)
        {
            // Copies defender counts between the two tabs' defender controls, matched by key, then
            // switches to the other tab. Both dictionaries must hold the same keys, because
            // indexing by a missing key throws.
            if (tabit.SelectedTab == tabYksittäissimulaatio)
            {
                foreach (KeyValuePair<string, ucYksikkö> ucY in ucPuolustajat)
                {
                    ucPuolustajat2[ucY.Key].Määrä = ucY.Value.Määrä;
                }
                tabit.SelectedTab = tabEtsiParasHyökkääjäLeiri;
            }
            else if (tabit.SelectedTab == tabEtsiParasHyökkääjäLeiri)
            {
                foreach (KeyValuePair<string, ucYksikkö> ucY in ucPuolustajat2)
                {
                    ucPuolustajat[ucY.Key].Määrä = ucY.Value.Määrä;
                }
                tabit.SelectedTab = tabYksittäissimulaatio;
            }
        }

        private void miVakioSpecialAsetukset_Click(object sender, EventArgs e)
        {
            // Opens the settings folder with the shell.
            Process.Start(Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\");
        }

        private void miVakioSpecialValitseKäännöstiedosto_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // The chosen file path is saved to the translation settings; the restart prompt that
            // follows only decides whether the program restarts now.
            Käännökset.käännösasetukset.tiedosto = openFileDialog1.FileName;
            Käännökset.Tallenna();

            if (MessageBox.Show(Käännökset.Käännös("warning.RestartRequired"), Käännökset.Käännös("warning.Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            Process.Start(Application.ExecutablePath);
            Close();
        }

        private void miVakioSpecialBackup_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "*.zip|*.zip";
            // The default name carries today's date as yyyyMMdd.
            saveFileDialog1.FileName = "TSOSim-Backup-" + DateTime.Today.ToString("yyyyMMdd") + ".zip";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            // Settings and the guide are saved first, so the archive holds the current state.
            Asetustiedosto.Tallenna();
            TallennaOhje();
            // ZipFile.CreateFromDirectory throws when the target file exists, so a file picked for
            // overwriting is deleted first.
            if (File.Exists(saveFileDialog1.FileName)) File.Delete(saveFileDialog1.FileName);
            ZipFile.CreateFromDirectory(Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\", saveFileDialog1.FileName);

            // Explorer opens with the new backup file selected (only Windows has it; elsewhere,
            // Mono included, the start would throw after the backup is made).
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) Process.Start(new ProcessStartInfo()
            {
                FileName = "explorer.exe",
                Arguments = "/select, \"" + saveFileDialog1.FileName + "\""
            });
        }

        public void chkComboNäytäKaikki_CheckedChanged(object sender, EventArgs e)
        {
            // Each unit control's value-changed handler is run again so it reapplies the show-all
            // setting. Every child must be a ucYksikkö, and layout is suspended during the loop.
            lstComboKenraalit.SuspendLayout();
            foreach (Control ctrl in lstComboKenraalit.Controls) (ctrl as ucYksikkö).numMäärä_ValueChanged(null, null);
            lstComboKenraalit.ResumeLayout();
        }

        private void ddlComboYksikkö_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label shows the translated caption followed by "(1 x unit name)" for the
            // selected unit.
            lblComboUnit.Text = Käännökset.Käännös("sim.AttackUnit") + " (1 x " + Varasto.Yksiköt[ddlComboYksikkö.Valittu].nimi + ")";
        }

        private void imgCustomKarttamerkki_Click(object sender, EventArgs e)
        {
            // The marker's Tag holds the camp's PictureBox, which is passed on as the sender.
            imgCustomLeiri_Click(imgCustomKarttamerkki.Tag, null);
        }

        private void ddlEventXP_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Background and focus are drawn for every row; text is drawn only when the combo has
            // a selection, 6 px below the row top.
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (ddlEventXP.SelectedIndex == -1) return;

            // Items are float-to-string pairs, and only the string is shown.
            KeyValuePair<float, string> value = (KeyValuePair<float, string>)ddlEventXP.Items[e.Index];
            e.Graphics.DrawString(value.Value, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left, e.Bounds.Top + 6);
        }

        private void btnCustomPäähyökkäykseksi_Click(object sender, EventArgs e)
        {
            // Checks run in order: a marker is visible, a general is chosen, the troop count is
            // above zero, and the count is within the general's capacity unless
            // chkCustomEiJoukkorajaa is checked. Each failure shows a warning and stops.
            if (!imgCustomKarttamerkki.Visible) return;
            if (ddlKenraalit.Valittu == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectGeneral"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Pelaajakenraali pk = Varasto.Pelaajakenraalit[ddlKenraalit.Valittu];
            if (HaeHyökkääjienMäärä() == 0)
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectTroops"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (HaeHyökkääjienMäärä() > pk.kapasiteetti && chkCustomEiJoukkorajaa.Checked == false)
            {
                MessageBox.Show(Käännökset.Käännös("errorTooManyTroops"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (leiriValittu) imgLeiri_Click(imgKarttamerkki, null);
            // Tag chain: the marker's Tag is the camp's PictureBox, whose Tag is the Karttaleiri.
            Karttaleiri leiri = (Karttaleiri)(imgCustomKarttamerkki.Tag as PictureBox).Tag;
            Hyökkäys h = new Hyökkäys();
            h.PäivitäAikaleima();
            h.kenraali = ddlKenraalit.Valittu;
            foreach (ucYksikkö ucY in lstHyökkääjät.Controls)
            {
                // Only units with a count above zero are stored in the attack's troop map.
                if (ucY.Määrä > 0) h.joukot[ucY.yksikkö.tunniste] = ucY.Määrä;
            }
            aktiivinenOhje.leirimerkinnät[leiri.tunniste].päähyökkäys = h;
            // Existing waves are replaced, not extended, by a fresh list built from the
            // custom-simulation wave controls.
            aktiivinenOhje.leirimerkinnät[leiri.tunniste].hyökkäysaallot = new List<Hyökkäysaalto>();
            foreach (ucHyökkäysaalto aalto in lstCustomSimAallot.Controls)
            {
                aktiivinenOhje.leirimerkinnät[leiri.tunniste].hyökkäysaallot.Add(aalto.Hyökkäysaalto());
            }
            // After storing, the main attacker display is refreshed, the guide is saved, the map
            // info is updated and the overview is opened.
            PäivitäPäähyökkääjä();
            TallennaOhje();
            PäivitäKarttainfo("");
            rbYleiskatsaus_Click(null, null);
        }

        private void miTestivirhe_Click(object sender, EventArgs e)
        {
            throw new Exception("Testivirhe");
        }

        private void lblCustomMuokkaaGen_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the label flush with its parent's right edge when its size changes.
            lblCustomMuokkaaGen.Left = lblCustomMuokkaaGen.Parent.Width - lblCustomMuokkaaGen.Width;
        }

        private void lblCustomMuokkaaGen_Click(object sender, EventArgs e)
        {
            if (ddlKenraalit.Valittu == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectGeneral"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmKenraali frmK = new frmKenraali();
            // Opens the general editor on the selected entry from Pelaajakenraalikokoelma.
            frmK.AsetaMuokattava(Varasto.Pelaajakenraalikokoelma[ddlKenraalit.Valittu], false);
            frmK.ShowDialog();
        }

        private void chkSimuloiVajaat_CheckedChanged(object sender, EventArgs e)
        {
            Asetustiedosto.asetukset.simulaatioSalliVajaatHyökkäykset = chkSimuloiVajaat.Checked;
            // The permutation cache is cleared so results computed under the old setting are not
            // reused.
            frmEtsiParasHyökkääjä.permutaatioCache.Clear();
            // Clearing ActiveControl takes focus off the checkbox.
            ActiveControl = null;
        }

        /// <summary>
        /// Player filter: returns true when there is no real choice (at most one item, or an empty
        /// selection). Otherwise "" and "X" match any selection, and any other id must equal the
        /// selected text. With "P2" selected, "P2" and "X" give true and "P1" gives false.
        /// </summary>
        public bool OnValittuPelaajatunniste(string tunniste)
        {
            if (ddlPlayer.Items.Count <= 1 || ddlPlayer.SelectedItem.ToString() == "") return true;
            return tunniste == "" || tunniste == "X" || tunniste == ddlPlayer.SelectedItem.ToString();
        }
    }
}
