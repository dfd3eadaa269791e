/*
 * Shows one attacking general as a row in the simulator's attack list. The row shows the general's
 * portrait, name, colour tag, unit counts and losses. A row works in one of two modes. In the
 * normal mode it draws on the shared attack combination kept per general in the active general
 * group, and clicking it selects the row and loads the troop panel. In the fixed-attack mode it
 * shows the troop combinations of a Vakiohyökkäys, and clicking it opens an editing dialog. The
 * simulate link, the options menu and the checkbox hand their work to the main simulator form
 * through frmSimulaattori.instanssi.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    /// <summary>
    /// The class keeps no list of its own. Its state is these fields plus the controls, and most
    /// actions read or change the main form's shared selection and panels.
    /// </summary>
    public class ucHyökkäys : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owns the tooltip component, so Dispose releases it together with the row.
        /// </summary>
        System.ComponentModel.IContainer components;
        public Pelaajakenraali pelaajakenraali;
        public Hyökkäysyhdistelmä hyökkäysyhdistelmä;
        /// <summary>
        /// valittu marks the row currently loaded into the troop panel. vakiohyökkääjä is fixed at
        /// construction and picks which of the two code paths each method takes.
        /// </summary>
        public bool valittu = false, vakiohyökkääjä = false;
        public Vakiohyökkäys vakiohyökkäys;
        /// <summary>
        /// Background colour that a row gets back when it loses its selection highlight.
        /// </summary>
        public Color alkuptausta;
        /// <summary>
        /// Position of the row in the attack list. The troop panel is placed from it.
        /// </summary>
        public int ListaIndex;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.ToolTip vihjeteksti;
        public System.Windows.Forms.Label lblNimi;
        public System.Windows.Forms.PictureBox imgKuva;
        public System.Windows.Forms.Label lblPikanäppäin;
        public System.Windows.Forms.PictureBox imgValinnat;
        public System.Windows.Forms.Panel pnlVärimerkki;
        public System.Windows.Forms.CheckBox chkValittu;
        public System.Windows.Forms.CheckBox chkHaamuvalinta;
        public System.Windows.Forms.TableLayoutPanel lstYksiköt;
        public System.Windows.Forms.TableLayoutPanel lstMenetykset;

        /// <summary>
        /// Builds and translates only the controls. No general is attached, so ToString falls back
        /// to the base text.
        /// </summary>
        public ucHyökkäys()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
        }

        /// <summary>
        /// vk decides the mode. Passing null builds a normal row backed by the general's shared
        /// combination, and a non-null vk builds a fixed-attack row.
        /// </summary>
        public ucHyökkäys(Pelaajakenraali pelaajakenraali, Vakiohyökkäys vk = null)
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            // Docked to the top so that rows stack vertically in their container.
            this.Dock = System.Windows.Forms.DockStyle.Top;
            this.vakiohyökkääjä = vk != null;
            this.pelaajakenraali = pelaajakenraali;
            if (this.vakiohyökkääjä)
            {
                this.vakiohyökkäys = vk;
                // The fixed-attack path skips chkValittu, so the checkbox stays unchecked here.
                PäivitäVakiohyökkääjä();
            }
            else
            {
                // An existing combination for this general is reused. A new one takes the map's
                // elite flag and defaults, and is stored in the group so later rows for the same
                // general share it.
                if (frmSimulaattori.instanssi.aktiivinenKenraaliryhmä.hyökkäysyhdistelmät.ContainsKey(pelaajakenraali.tunniste))
                {
                    hyökkäysyhdistelmä = frmSimulaattori.instanssi.aktiivinenKenraaliryhmä.hyökkäysyhdistelmät[pelaajakenraali.tunniste];
                }
                else
                {
                    hyökkäysyhdistelmä = new Hyökkäysyhdistelmä();
                    hyökkäysyhdistelmä.elite = frmSimulaattori.instanssi.aktiivinenKartta.elite;
                    // Called only for a combination created here. A reused combination keeps its
                    // current values.
                    hyökkäysyhdistelmä.AsetaOletusrvot(pelaajakenraali);
                    frmSimulaattori.instanssi.aktiivinenKenraaliryhmä.hyökkäysyhdistelmät[pelaajakenraali.tunniste] = hyökkäysyhdistelmä;
                }
                // Setting Checked raises chkValittu_CheckedChanged, which writes the same value
                // back to the combination.
                chkValittu.Checked = hyökkäysyhdistelmä.valittu;
                // Counts are built before the header, and both read the same general.
                PäivitäMäärät();
                PäivitäUlkoasu();
            }
            // In performance mode the lists are still filled, but they are detached from the row
            // and never drawn.
            if (Asetustiedosto.asetukset.suorituskykytila)
            {
                Controls.Remove(this.lstYksiköt);
                Controls.Remove(this.lstMenetykset);
            }
        }

        /// <summary>
        /// Mini mode hides the unit strip and drops the hand cursor, because clicks are then
        /// ignored by ucHyökkäys_Click.
        /// </summary>
        public void AsetaMinikoko(bool mini)
        {
            lstYksiköt.Visible = !mini;
            Cursor = mini ? Cursors.Default : Cursors.Hand;
            if (mini)
            {
                // Mini mode also drops the highlight and the row's own selected flag.
                BackColor = alkuptausta;
                valittu = false;
            }
        }

        
        
        /// <summary>
        /// Rebuilds a fixed-attack row from vakiohyökkäys. It is called on construction and again
        /// after the dialog saves new troops, so the unit strip is cleared before it is refilled.
        /// </summary>
        public void PäivitäVakiohyökkääjä()
        {
            this.imgKuva.Image = Varasto.Kuvakkeet["unit_" + pelaajakenraali.yksikkötunniste];
            this.lblNimi.Text = pelaajakenraali.nimi;
            // Transparent means the general has no colour tag, so the marker is hidden.
            this.pnlVärimerkki.Visible = pelaajakenraali.värimerkki != Color.Transparent;
            this.pnlVärimerkki.BackColor = pelaajakenraali.värimerkki;


            // Suspending layout while chips are added avoids a relayout for each chip.
            lstYksiköt.SuspendLayout();
            lstYksiköt.Controls.Clear();
            // All combinations are flattened into one strip of unit counts.
            foreach (Dictionary<string, int> palat in vakiohyökkäys.yksikköyhdistelmät)
            {
                foreach (KeyValuePair<string, int> juoma in palat)
                {
                    string määrä = juoma.Value.ToString();
                    ucYksikkömäärä bl = new ucYksikkömäärä(juoma.Key, määrä, false, true, "");
                    // Unit chips forward clicks to the row handler, so clicking a chip acts like
                    // clicking the row.
                    bl.AsetaClickEvent(new System.EventHandler(this.ucHyökkäys_Click));
                    lstYksiköt.Controls.Add(bl);
                }
            }
            lstYksiköt.ResumeLayout();

            // The portrait tooltip uses the general's hint text, the same call as in a normal row.
            vihjeteksti.SetToolTip(imgKuva, pelaajakenraali.HaeVihjeteksti(true));
            // Fixed attacks carry no loss figures, so the losses list is hidden.
            lstMenetykset.Visible = false;
            // The strip grows with the number of chips, because the combinations can hold many
            // units in total.
            this.lstYksiköt.AutoSize = true;
            this.lblPikanäppäin.Text = "Sim";
            vihjeteksti.SetToolTip(imgValinnat, Käännökset.Käännös("global.ButtonEdit"));
            if (Asetustiedosto.asetukset.suorituskykytila)
            {
                this.lblPikanäppäin.Visible = false;
                // With the shortcut label hidden, the options icon moves up to take its place.
                this.imgValinnat.Top = 8;
            }
        }
        /// <summary>
        /// Refreshes only the header of a normal row: portrait, name, shortcut link, colour tag and
        /// tooltip. The unit lists are left to PäivitäMäärät.
        /// </summary>
        public void PäivitäUlkoasu()
        {
            // Näkyvät asiat ovat aina samat
            this.imgKuva.Image = Varasto.Kuvakkeet["unit_" + pelaajakenraali.yksikkötunniste];
            this.lblNimi.Text = pelaajakenraali.nimi;
            this.lblPikanäppäin.Text = pelaajakenraali.pikanäppäin;
            // A general without a shortcut still gets the "Sim" link.
            if (lblPikanäppäin.Text == "")
            {
                lblPikanäppäin.Text = "Sim";
            }
            if (Asetustiedosto.asetukset.suorituskykytila)
            {
                lblPikanäppäin.Visible = false;
                this.imgValinnat.Top = 8;
            }
            pnlVärimerkki.Visible = pelaajakenraali.värimerkki != Color.Transparent;
            pnlVärimerkki.BackColor = pelaajakenraali.värimerkki;
            vihjeteksti.SetToolTip(imgKuva, pelaajakenraali.HaeVihjeteksti(true));
        }

        /// <summary>
        /// Handles clicks on the row, on its unit lists and on every unit chip. A fixed-attack row
        /// opens its editor, and a normal row toggles its selection.
        /// </summary>
        public void ucHyökkäys_Click(object sender, EventArgs e)
        {
            // In the mini list, clicking a row neither selects it nor opens the editor.
            if (Asetustiedosto.asetukset.minikenraalilista) return;

            if (vakiohyökkääjä)
            {
                // The dialog opens for the fixed attack's general, with its simulation panel
                // hidden so it is used only to edit troops.
                frmHyökkäys frm = new frmHyökkäys(vakiohyökkäys.kenraali);
                frm.pnlSimulointi.Visible = false;

                // Aseta valmiiksi nykyiset joukot
                if (pelaajakenraali != null)
                {
                    frm.ddlKenraalit.Valitse(vakiohyökkäys.kenraali, false, false);

                    // pala counts the entries, so the switch to basic troops is tried only on the
                    // first unit.
                    int pala = 0;
                    // Only the first troop combination is loaded into the dialog, so the list must
                    // hold at least one entry here.
                    foreach (KeyValuePair<string, int> juoma in vakiohyökkäys.yksikköyhdistelmät[0])
                    {
                        pala++;

                        // Jos joukot halutaan perusjoukkoina, mutta tarjolla on vain elitejoukkoja, aseta elitejoukot aktiiviseksi.
                        if (pala == 1 && frm.eliteJoukotAktiivisena && Varasto.Perusjoukot.Contains(juoma.Key))
                        {
                            frm.btnVaihdaJoukot_Click(null, null);
                        }

                        // The dialog must have a control for every unit key stored in the
                        // combination.
                        frm.ucHyökkääjät[juoma.Key].Määrä = juoma.Value;
                    }
                }

                // On Cancel the combination and the row stay unchanged.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // On OK, every combination is replaced by a single one holding only units with
                    // a count above zero.
                    vakiohyökkäys.yksikköyhdistelmät.Clear();
                    vakiohyökkäys.yksikköyhdistelmät.Add(new Dictionary<string, int>());
                    // Each control in the dialog's attacker list is read as a ucYksikkö.
                    foreach (ucYksikkö uc in frm.lstHyökkääjät.Controls)
                    {
                        if (uc.Määrä > 0) vakiohyökkäys.yksikköyhdistelmät[0][uc.tunniste] = uc.Määrä;
                    }

                    PäivitäVakiohyökkääjä();
                }

                // Fixed-attack rows never take part in the shared selection below.
                return;
            }

            // The old state is captured before another row's selection is cleared. Clicking the
            // already selected row therefore deselects it instead of reloading it.
            bool vanhaValittu = valittu;
            // Only another row is cleared here. A click on this row is handled by the else branch
            // further down.
            if (frmSimulaattori.instanssi.valittuHyökkäys != null && frmSimulaattori.instanssi.valittuHyökkäys != this)
            {
                // Vaihtoehtoinen valinta - aktivoi uusi kenraali, deaktivoi vanha
                frmSimulaattori.instanssi.valittuHyökkäys.valittu = false;
                // The other row loses its highlight at once, but its troop panel is taken over by
                // the reload below.
                frmSimulaattori.instanssi.valittuHyökkäys.BackColor = frmSimulaattori.instanssi.valittuHyökkäys.alkuptausta;
                
            }

            if (!vanhaValittu)
            {
                // Lataa joukot
                this.Parent.BeginControlUpdate();
                frmSimulaattori.instanssi.valittuHyökkäys = this;
                foreach (ucHyökkäysjoukko joukko in frmSimulaattori.instanssi.ucHyökkäysjoukot.Values)
                {
                    // Every troop panel is pointed at this row before any refresh reads the
                    // selection.
                    joukko.AsetaHyökkäys(this);
                }
                // valittu must be true before PäivitäJoukkojenSijainti, which returns at once for
                // a row that is not selected.
                valittu = true;
                this.BackColor = Color.SkyBlue;
                // This moves the shared troop panel directly under this row.
                PäivitäJoukkojenSijainti();
                frmSimulaattori.instanssi.PäivitäKenraalinAsetusnäkymä();
                frmSimulaattori.instanssi.PäivitäJoukkotiedot(false, false, true);
                frmSimulaattori.instanssi.pnlKenraalijoukot.Visible = true;

                frmSimulaattori.instanssi.chkHyökkäysrasti_CheckedChanged(null, null);
                this.Parent.EndControlUpdate();
            }
            else
            {
                valittu = false;
                // valittuHyökkäys is this row here, because the earlier branch only clears other
                // rows.
                frmSimulaattori.instanssi.valittuHyökkäys.BackColor = frmSimulaattori.instanssi.valittuHyökkäys.alkuptausta;
                frmSimulaattori.instanssi.valittuHyökkäys.Refresh();
                frmSimulaattori.instanssi.valittuHyökkäys = null;
                // Hiding the shared panel completes the deselection. No row is selected after
                // this.
                frmSimulaattori.instanssi.pnlKenraalijoukot.Visible = false;
            }
            
        }

        /// <summary>
        /// Places the shared troop panel in the list's table layout. Rows that are not selected
        /// leave it where it is.
        /// </summary>
        public void PäivitäJoukkojenSijainti()
        {
            if (!this.valittu) return;

            // The troop panel goes in the row after this entry, shifted one further when the
            // header row is visible. For example, ListaIndex 3 with the header shown gives row 4.
            int paikkar = 0;
            if (frmSimulaattori.instanssi.pnlHyökkääjätOtsikko.Visible) paikkar++;
            frmSimulaattori.instanssi.lstHyökkäykset.SetRow(frmSimulaattori.instanssi.pnlKenraalijoukot, this.ListaIndex + paikkar);
        }

        /// <summary>
        /// Counts the chips in the unit strip. In performance mode the strip is detached but still
        /// filled, so the count still holds.
        /// </summary>
        public bool OnYksiköitä()
        {
            return this.lstYksiköt.Controls.Count > 0;
        }

        /// <summary>
        /// Fixed attacks are wrapped in '#' so they never share an identifier with the general's
        /// own attack. For example, "abc" becomes "#abc#".
        /// </summary>
        public string Tunniste => (vakiohyökkääjä ? "#" + pelaajakenraali.tunniste + "#" : pelaajakenraali.tunniste);

        /// <summary>
        /// A row built with no general reports the default control text instead of an identifier.
        /// </summary>
        public override string ToString()
        {
            if (pelaajakenraali != null) return Tunniste;
            return base.ToString();
        }

        /// <summary>
        /// Tells whether the row should be included in a simulation run.
        /// </summary>
        public bool OnValittuSimulointiin()
        {
            if (vakiohyökkääjä) return chkValittu.Checked;
            // A Tag of 0 means the normal checkbox decides. A Tag above 0 hands the decision to
            // the ghost checkbox's state. A fixed attack always uses the normal checkbox.
            return ((chkHaamuvalinta.Tag.ToInt() == 0 && chkValittu.Checked) || (chkHaamuvalinta.Tag.ToInt() > 0 && chkHaamuvalinta.Checked));
        }

        /// <summary>
        /// Rebuilds the unit and loss chips of a normal row from hyökkäysyhdistelmä.
        /// </summary>
        public void PäivitäMäärät()
        {
            // Adds the chips for one unit. sopimus is passed to each chip and is empty when no
            // pairing flag matches.
            void UusiYksikkö(string tunniste)
            {
                string sopimus = "";
                // Each test matches a different unit, so at most one pairing name applies to a
                // given unit.
                if (hyökkäysyhdistelmä.kokeile_XB_CAN && tunniste == "Cannoneer") sopimus = "CrossbowmanCannoneer";
                else if (hyökkäysyhdistelmä.kokeile_S_MS && tunniste == "MountedSwordsman") sopimus = "SwordsmanMountedSwordsman";
                else if (hyökkäysyhdistelmä.kokeile_AM_BSG && tunniste == "ArmoredMarksman") sopimus = "ArmoredMarksmanBesieger";

                // Both yksiköt and menetykset are indexed directly, so each must hold a key for
                // every unit in the chosen set.
                if (hyökkäysyhdistelmä.yksiköt[tunniste] > 0)
                {
                    string määrä = hyökkäysyhdistelmä.yksiköt[tunniste].ToString();
                    ucYksikkömäärä bl = new ucYksikkömäärä(tunniste, määrä, false, true, sopimus);
                    bl.AsetaClickEvent(new System.EventHandler(this.ucHyökkäys_Click));
                    lstYksiköt.Controls.Add(bl);

                    // Losses appear only for units whose count is above zero.
                    if (hyökkäysyhdistelmä.menetykset[tunniste] > 0)
                    {
                        määrä = hyökkäysyhdistelmä.menetykset[tunniste].ToString();
                        bl = new ucYksikkömäärä(tunniste, määrä, true, true, sopimus);
                        bl.AsetaClickEvent(new System.EventHandler(this.ucHyökkäys_Click));
                        lstMenetykset.Controls.Add(bl);
                    }
                }
            }

            // The lists are emptied before refilling so repeated calls do not stack duplicates.
            Luokkalaajennukset.Clear(lstYksiköt.Controls, true);
            Luokkalaajennukset.Clear(lstMenetykset.Controls, true);
            // Layout stays suspended until both lists are complete, and ResumeLayout at the end
            // applies it once.
            lstYksiköt.SuspendLayout(); lstMenetykset.SuspendLayout();

            // The elite flag picks which unit set is listed. Counts stored for units of the other
            // set are not shown.
            if (hyökkäysyhdistelmä.elite)
            {
                for (int i = 0; i < Varasto.Elitejoukot.Length; i++)
                {
                    UusiYksikkö(Varasto.Elitejoukot[i]);
                }
            }
            else
            {
                for (int i = 0; i < Varasto.Perusjoukot.Length; i++)
                {
                    UusiYksikkö(Varasto.Perusjoukot[i]);
                }
            }
            lstYksiköt.ResumeLayout(); lstMenetykset.ResumeLayout();
        }

        /// <summary>
        /// Copies the checkbox into the model. Normal rows write to the shared combination, so
        /// every row of the same general sees the change.
        /// </summary>
        public void chkValittu_CheckedChanged(object sender, EventArgs e)
        {
            if (vakiohyökkääjä) vakiohyökkäys.valittu = chkValittu.Checked;
            else
            {
                hyökkäysyhdistelmä.valittu = chkValittu.Checked;
            }
        }

        /// <summary>
        /// Linked to the shortcut label. It passes the row's Tunniste, so a fixed attack is sent
        /// with its '#' wrapping.
        /// </summary>
        public void imgSimuloi_Click(object sender, EventArgs e)
        {
            // What gets simulated depends on the open tab. On any other tab the click does
            // nothing.
            if (frmSimulaattori.instanssi.tabit.SelectedTab == frmSimulaattori.instanssi.tabEtsiParasHyökkääjäLeiri)
            {
                // On the camp tab the row's identifier goes as the second argument, with the first
                // left null.
                frmSimulaattori.instanssi.SimuloiParasHyökkääjä(null, Tunniste);
                return;
            }

            if (frmSimulaattori.instanssi.tabit.SelectedTab == frmSimulaattori.instanssi.tabEtsiParasHyökkääjäKartta)
            {
                // On the map tab the identifier goes first, with the second argument left null.
                frmSimulaattori.instanssi.SimuloiKarttaAsync(Tunniste, null);
                return;
            }

            if (frmSimulaattori.instanssi.tabit.SelectedTab == frmSimulaattori.instanssi.tabKetju)
            {
                frmSimulaattori.instanssi.KaynnistaKetjusimulaattori(Tunniste);
                return;
            }
        }

        /// <summary>
        /// Opens the shared attack menu under the options icon.
        /// </summary>
        private void imgValinnat_Click(object sender, EventArgs e)
        {
            // In mini mode the list is switched back to full size before the menu opens.
            if (Asetustiedosto.asetukset.minikenraalilista) frmSimulaattori.instanssi.imgKenraalilistanKoko_Click(null, null);
            // The menu handlers find the row they act on through this Tag.
            frmSimulaattori.instanssi.menuHyökkäys.Tag = this;
            // Offset 20 places the menu just below the 15-pixel icon.
            frmSimulaattori.instanssi.menuHyökkäys.Show(imgValinnat, 0, 20);
        }

        /// <summary>
        /// Toggling through Checked keeps the model in step, because setting Checked raises
        /// chkValittu_CheckedChanged.
        /// </summary>
        private void imgKuva_Click(object sender, EventArgs e)
        {
            // Name, portrait and colour tag all toggle the checkbox, whose handler copies the
            // state into the model.
            chkValittu.Checked = !chkValittu.Checked;
        }

        /// <summary>
        /// Disposes the owned components before the base control is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the row's controls. chkHaamuvalinta sits on the same spot as chkValittu, hidden,
        /// with Tag "0". Both unit lists grow by columns. Clicks on the row and on both lists go to
        /// ucHyökkäys_Click, and the name, portrait and colour tag go to imgKuva_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNimi = new System.Windows.Forms.Label();
            this.imgKuva = new System.Windows.Forms.PictureBox();
            this.chkValittu = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.lblPikanäppäin = new System.Windows.Forms.Label();
            this.imgValinnat = new System.Windows.Forms.PictureBox();
            this.pnlVärimerkki = new System.Windows.Forms.Panel();
            this.chkHaamuvalinta = new System.Windows.Forms.CheckBox();
            this.lstYksiköt = new System.Windows.Forms.TableLayoutPanel();
            this.lstMenetykset = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgValinnat)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNimi
            // 
            this.lblNimi.AutoEllipsis = true;
            this.lblNimi.AutoSize = true;
            this.lblNimi.BackColor = System.Drawing.Color.Transparent;
            this.lblNimi.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNimi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNimi.ForeColor = System.Drawing.Color.Black;
            this.lblNimi.Location = new System.Drawing.Point(53, 1);
            this.lblNimi.MaximumSize = new System.Drawing.Size(90, 27);
            this.lblNimi.MinimumSize = new System.Drawing.Size(30, 27);
            this.lblNimi.Name = "lblNimi";
            this.lblNimi.Size = new System.Drawing.Size(30, 27);
            this.lblNimi.TabIndex = 31;
            this.lblNimi.Text = "-";
            this.lblNimi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNimi.Click += new System.EventHandler(this.imgKuva_Click);
            // 
            // imgKuva
            // 
            this.imgKuva.BackColor = System.Drawing.Color.Transparent;
            this.imgKuva.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgKuva.Location = new System.Drawing.Point(22, 0);
            this.imgKuva.Name = "imgKuva";
            this.imgKuva.Size = new System.Drawing.Size(30, 30);
            this.imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgKuva.TabIndex = 30;
            this.imgKuva.TabStop = false;
            this.imgKuva.Click += new System.EventHandler(this.imgKuva_Click);
            // 
            // chkValittu
            // 
            this.chkValittu.AutoSize = true;
            this.chkValittu.Location = new System.Drawing.Point(6, 9);
            this.chkValittu.Name = "chkValittu";
            this.chkValittu.Size = new System.Drawing.Size(15, 14);
            this.chkValittu.TabIndex = 33;
            this.chkValittu.UseVisualStyleBackColor = true;
            this.chkValittu.CheckedChanged += new System.EventHandler(this.chkValittu_CheckedChanged);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(686, 2);
            this.label1.TabIndex = 36;
            this.label1.Text = "label1";
            // 
            // vihjeteksti
            // 
            this.vihjeteksti.AutomaticDelay = 100;
            this.vihjeteksti.AutoPopDelay = 3000;
            this.vihjeteksti.InitialDelay = 100;
            this.vihjeteksti.ReshowDelay = 200;
            this.vihjeteksti.ShowAlways = true;
            this.vihjeteksti.UseAnimation = false;
            this.vihjeteksti.UseFading = false;
            // 
            // lblPikanäppäin
            // 
            this.lblPikanäppäin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPikanäppäin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPikanäppäin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPikanäppäin.ForeColor = System.Drawing.Color.Blue;
            this.lblPikanäppäin.Location = new System.Drawing.Point(662, 0);
            this.lblPikanäppäin.Name = "lblPikanäppäin";
            this.lblPikanäppäin.Size = new System.Drawing.Size(27, 14);
            this.lblPikanäppäin.TabIndex = 39;
            this.lblPikanäppäin.Text = "-";
            this.lblPikanäppäin.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vihjeteksti.SetToolTip(this.lblPikanäppäin, "K:generalSimulate");
            this.lblPikanäppäin.Click += new System.EventHandler(this.imgSimuloi_Click);
            // 
            // imgValinnat
            // 
            this.imgValinnat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgValinnat.BackgroundImage = global::WELVIZO.Properties.Resources.asetukset;
            this.imgValinnat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgValinnat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgValinnat.Location = new System.Drawing.Point(667, 15);
            this.imgValinnat.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this.imgValinnat.Name = "imgValinnat";
            this.imgValinnat.Size = new System.Drawing.Size(14, 15);
            this.imgValinnat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgValinnat.TabIndex = 40;
            this.imgValinnat.TabStop = false;
            this.vihjeteksti.SetToolTip(this.imgValinnat, "K:globalOptions");
            this.imgValinnat.Click += new System.EventHandler(this.imgValinnat_Click);
            // 
            // pnlVärimerkki
            // 
            this.pnlVärimerkki.BackColor = System.Drawing.Color.Red;
            this.pnlVärimerkki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVärimerkki.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlVärimerkki.Location = new System.Drawing.Point(42, 20);
            this.pnlVärimerkki.Name = "pnlVärimerkki";
            this.pnlVärimerkki.Size = new System.Drawing.Size(8, 8);
            this.pnlVärimerkki.TabIndex = 37;
            this.pnlVärimerkki.Visible = false;
            this.pnlVärimerkki.Click += new System.EventHandler(this.imgKuva_Click);
            // 
            // chkHaamuvalinta
            // 
            this.chkHaamuvalinta.AutoSize = true;
            this.chkHaamuvalinta.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.chkHaamuvalinta.Checked = true;
            this.chkHaamuvalinta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHaamuvalinta.Location = new System.Drawing.Point(6, 9);
            this.chkHaamuvalinta.Name = "chkHaamuvalinta";
            this.chkHaamuvalinta.Size = new System.Drawing.Size(15, 14);
            this.chkHaamuvalinta.TabIndex = 41;
            this.chkHaamuvalinta.Tag = "0";
            this.chkHaamuvalinta.UseVisualStyleBackColor = false;
            this.chkHaamuvalinta.Visible = false;
            // 
            // lstYksiköt
            // 
            this.lstYksiköt.ColumnCount = 1;
            this.lstYksiköt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstYksiköt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstYksiköt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstYksiköt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstYksiköt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstYksiköt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstYksiköt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstYksiköt.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.lstYksiköt.Location = new System.Drawing.Point(145, 2);
            this.lstYksiköt.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lstYksiköt.Name = "lstYksiköt";
            this.lstYksiköt.RowCount = 1;
            this.lstYksiköt.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lstYksiköt.Size = new System.Drawing.Size(140, 26);
            this.lstYksiköt.TabIndex = 42;
            this.lstYksiköt.Click += new System.EventHandler(this.ucHyökkäys_Click);
            // 
            // lstMenetykset
            // 
            this.lstMenetykset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMenetykset.ColumnCount = 1;
            this.lstMenetykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstMenetykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstMenetykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstMenetykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstMenetykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstMenetykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lstMenetykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstMenetykset.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.lstMenetykset.Location = new System.Drawing.Point(288, 2);
            this.lstMenetykset.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lstMenetykset.Name = "lstMenetykset";
            this.lstMenetykset.RowCount = 1;
            this.lstMenetykset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lstMenetykset.Size = new System.Drawing.Size(376, 26);
            this.lstMenetykset.TabIndex = 43;
            this.lstMenetykset.Click += new System.EventHandler(this.ucHyökkäys_Click);
            // 
            // ucHyökkäys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lstMenetykset);
            this.Controls.Add(this.lstYksiköt);
            this.Controls.Add(this.chkHaamuvalinta);
            this.Controls.Add(this.imgValinnat);
            this.Controls.Add(this.lblPikanäppäin);
            this.Controls.Add(this.pnlVärimerkki);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkValittu);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.imgKuva);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucHyökkäys";
            this.Size = new System.Drawing.Size(686, 34);
            this.Click += new System.EventHandler(this.ucHyökkäys_Click);
            ((System.ComponentModel.ISupportInitialize)(this.imgKuva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgValinnat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
