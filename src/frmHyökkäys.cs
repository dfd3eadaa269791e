/*
 * A dialog for entering or editing a player's attack: the user picks a player general, sets a
 * troop count for each unit type, then saves the attack or simulates it. The constructor fills the
 * general list and builds one row per unit type. LuoHyökkääjälista rebuilds those rows and the
 * ucHyökkääjät map whenever the elite/basic list is switched, and AsetaMuokattava loads a saved
 * Hyökkäys into the rows. The selected general's capacity is shared state:
 * numHyökkääjät_ValueChanged clamps edits to it and HaeHyökkääjienMäärä shows the total against
 * it. The OK handler validates the input, simulates unless the camp entry is a block, and writes
 * general, troops and losses into the edited Hyökkäys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WELVIZO.Simulaatio;

namespace WELVIZO
{
    public class frmHyökkäys : Form
    {
        /// <summary>
        /// Rows keyed by unit id. LuoHyökkääjälista replaces this map and disposes the old rows, so
        /// row references taken before a troop switch point to disposed controls.
        /// </summary>
        public Dictionary<string, ucYksikkö> ucHyökkääjät;
        /// <summary>
        /// Starts from the active map's elite flag and is flipped by btnVaihdaJoukot_Click. It
        /// decides which Varasto array supplies the rows.
        /// </summary>
        public bool eliteJoukotAktiivisena;
        /// <summary>
        /// Null until a general is selected. While it is null, counts are not capped and the total
        /// label stays hidden.
        /// </summary>
        private Pelaajakenraali pelaajakenraali;
        /// <summary>
        /// The edited object. Only a Hyökkäys is loaded by AsetaMuokattava and written by the OK
        /// handler; any other value is kept but not filled in.
        /// </summary>
        private object muokattava;
        /// <summary>
        /// Set by the caller. When true, OK installs a fresh Hyökkäys as the active camp entry's
        /// main attack instead of writing into muokattava.
        /// </summary>
        public bool uusiPäähyökkäys;

        public frmHyökkäys(string kenraali = null)
        {
            // The controls must exist before KäännäLomake runs over the form.
            InitializeComponent();
            Käännökset.KäännäLomake(this);

            // Piilota tulosten kenraalinkuva
            ucTulokset.imgValinnat.Visible = false;
            ucTulokset.tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.AutoSize;
            ucTulokset.lstYksiköt.AutoSize = true;
            ucTulokset.vihjeteksti.SetToolTip(ucTulokset.lblPisteet, Käännökset.Käännös("attackinfo.WinChance"));

            // Reads the main simulator form through its static instance, so that form and its
            // active map must exist before this dialog is constructed.
            eliteJoukotAktiivisena = frmSimulaattori.instanssi.aktiivinenKartta.elite;
            if (!eliteJoukotAktiivisena)
            {
                // Without elite troops the switch button is hidden, and the clear button takes its
                // place.
                btnTyhjennä.Location = btnVaihdaJoukot.Location;
                btnVaihdaJoukot.Visible = false;
            }

            // Lista pelaajakenraaleista
            foreach (var kenraaliobjekti in Varasto.Pelaajakenraalikokoelma)
            {
                // A non-null kenraali limits the list to that single general.
                if (kenraali == null || kenraaliobjekti.Key == kenraali)
                {
                    // Each item carries the general's tunniste, and the selection handlers use the
                    // selected key to look the general up in Varasto.Pelaajakenraalit.
                    ddlKenraalit.Items.Add(new KuvaComboBox.KuvaListItem(
                            ddlKenraalit,
                            kenraaliobjekti.Value.nimi,
                            kenraaliobjekti.Value.tunniste,
                            ""
                        ));
                }
            }

            // No general is selected yet, so the new rows are given a null general and counts are
            // uncapped.
            LuoHyökkääjälista();
            ActiveControl = btnOK;
        }

        /// <summary>
        /// Call this after construction. For a Hyökkäys it clears the rows, selects the saved
        /// general, switches to the basic list when the first saved unit is basic while elite is
        /// shown, and then fills in the counts.
        /// </summary>
        public void AsetaMuokattava(object muokattava)
        {
            this.muokattava = muokattava;
            if (muokattava is Hyökkäys)
            {
                // Resets counts before the saved attack is loaded into the list.
                btnTyhjennä_Click(null, null);
                Hyökkäys h = muokattava as Hyökkäys;
                ddlKenraalit.Valitse(h.kenraali, false, false);
                // The first saved troop type decides which list is shown. The switch must happen
                // before the counts are assigned, because it rebuilds ucHyökkääjät and the saved
                // keys must exist in the new list. An attack with no troops throws here.
                if (Varasto.Perusjoukot.Contains(h.joukot.Keys.ToArray()[0]) && eliteJoukotAktiivisena)
                    btnVaihdaJoukot_Click(null, null);
                // Every saved key must be a row in the current list, or the indexer throws. Each
                // assignment can fire numHyökkääjät_ValueChanged, which may lower a count to fit
                // the selected general's capacity.
                foreach (KeyValuePair<string, int> pari in h.joukot)
                    ucHyökkääjät[pari.Key].Määrä = pari.Value;
            }
        }

        /// <summary>
        /// Pushes the current general, null included, to every row in lstHyökkääjät.
        /// </summary>
        public void PäivitäJoukkotiedot()
        {
            foreach (ucYksikkö yksikkö in lstHyökkääjät.Controls)
                yksikkö.AsetaPelaajakenraali(false, pelaajakenraali);
        }

        /// <summary>
        /// Disposes the old rows, starts a new map, and adds one row per id of the chosen Varasto
        /// array in array order. It then applies the current general to the new rows.
        /// </summary>
        public void LuoHyökkääjälista()
        {
            void LisääYksikkö(string tunniste)
            {
                ucYksikkö hyökkääjä = new ucYksikkö(tunniste, false, false);
                // Alternates row colours, based on the row count before this row is added.
                hyökkääjä.BackColor = (lstHyökkääjät.Controls.Count % 2 == 0) ? Color.White : BackColor;
                hyökkääjä.Dock = DockStyle.Top;
                hyökkääjä.AsetaMäärämuutosEvent(numHyökkääjät_ValueChanged);
                // Keyed by unit id, which AsetaMuokattava uses to restore saved counts.
                ucHyökkääjät[tunniste] = hyökkääjä;
                lstHyökkääjät.Controls.Add(hyökkääjä);
            };

            // Layout is suspended so that disposing and adding many rows lays the list out once,
            // at ResumeLayout.
            lstHyökkääjät.SuspendLayout();
            // Goes backwards because Dispose removes the control from the collection, and a
            // forward loop would skip every other one.
            for (int i = lstHyökkääjät.Controls.Count - 1; i >= 0; i--)
                lstHyökkääjät.Controls[i].Dispose();

            ucHyökkääjät = new Dictionary<string, ucYksikkö>();
            if (eliteJoukotAktiivisena)
            {
                for (int i = 0; i < Varasto.Elitejoukot.Length; i++)
                    LisääYksikkö(Varasto.Elitejoukot[i]);
            }
            else
            {
                for (int i = 0; i < Varasto.Perusjoukot.Length; i++)
                    LisääYksikkö(Varasto.Perusjoukot[i]);
            }

            lstHyökkääjät.ResumeLayout();
            // New rows need the current general applied, including when it is null.
            PäivitäJoukkotiedot();
        }

        /// <summary>
        /// When the total exceeds capacity, the changed control is lowered by the excess but not
        /// below its Minimum. For example, with capacity 200, a total of 230 and the changed
        /// control at 50, the control drops to 20. Assigning num.Value raises ValueChanged again,
        /// so the handler re-enters with the new total.
        /// </summary>
        private void numHyökkääjät_ValueChanged(object sender, EventArgs e)
        {
            // The label text is emptied first. HaeHyökkääjienMäärä refills it only when a general
            // is selected and the rows have a maximum.
            lblHyökkääjiä.Text = "";
            // With no general selected there is no capacity, so counts are not limited.
            if (pelaajakenraali == null)
                return;

            // The sender must be a NumericUpDown, or the cast throws.
            NumericUpDown num = (NumericUpDown)sender;
            int maara = HaeHyökkääjienMäärä();
            if (maara > pelaajakenraali.kapasiteetti)
                num.Value = Math.Max(num.Minimum, num.Value - (maara - pelaajakenraali.kapasiteetti));

            // Recomputed so the total label reflects the clamped value.
            maara = HaeHyökkääjienMäärä();
        }

        /// <returns>Yksiköiden kokonaismäärä hyökkääjälistassa</returns>
        private int HaeHyökkääjienMäärä()
        {
            // Returns 0 for an empty list or when the first row's MaxMäärä is 0, so the OK handler
            // then reports that no troops were chosen. Callers must ensure pelaajakenraali is
            // non-null, because the label text reads its capacity.
            int maara = 0;
            // The total and label are shown only when the list is non-empty and its first unit has
            // a maximum above zero.
            if (lstHyökkääjät.Controls.Count > 0
                && (lstHyökkääjät.Controls[0] as ucYksikkö).MaxMäärä > 0)
            {
                foreach (ucYksikkö hyökkääjä in lstHyökkääjät.Controls)
                    maara += hyökkääjä.Määrä;

                lblHyökkääjiä.Visible = true;
                // For example, 180 troops under a capacity of 200 shows the translated prefix
                // followed by 180/200, in red.
                lblHyökkääjiä.Text = Käännökset.Käännös("simTotalNumber") + " " + maara + "/" + pelaajakenraali.kapasiteetti;
                // Red whenever the total differs from capacity, so an under-filled army is red
                // too.
                lblHyökkääjiä.ForeColor = (maara != pelaajakenraali.kapasiteetti) ? Color.Red : Color.Black;
            }
            else
                lblHyökkääjiä.Visible = false;
            return maara;
        }

        private void ddlKenraalit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 means no selection. The general is dropped, the label is hidden and the rows get
            // a null general.
            if (ddlKenraalit.SelectedIndex == -1)
            {
                pelaajakenraali = null;
                lblHyökkääjiä.Visible = false;
                PäivitäJoukkotiedot();
                return;
            }

            // A selection replaces the general and refreshes capacity on the label and rows.
            pelaajakenraali = Varasto.Pelaajakenraalit[ddlKenraalit.Valittu];
            HaeHyökkääjienMäärä();
            PäivitäJoukkotiedot();

            vihjeteksti.SetToolTip(ddlKenraalit, pelaajakenraali.HaeVihjeteksti(true));
        }

        /// <summary>
        /// Public, so AsetaMuokattava can call it with null arguments to switch lists before
        /// restoring counts.
        /// </summary>
        public void btnVaihdaJoukot_Click(object sender, EventArgs e)
        {
            // Rebuilding the list drops all entered counts.
            eliteJoukotAktiivisena = !eliteJoukotAktiivisena;
            LuoHyökkääjälista();
            PäivitäJoukkotiedot();
        }

        /// <summary>
        /// Also called by AsetaMuokattava with null arguments to reset every row before loading.
        /// </summary>
        private void btnTyhjennä_Click(object sender, EventArgs e)
        {
            foreach (ucYksikkö hyökkääjä in lstHyökkääjät.Controls)
                hyökkääjä.Tyhjennä();
        }

        /// <summary>
        /// btnOK has no designer DialogResult, so the dialog closes only when this handler sets OK
        /// at its end, after the awaited simulation. The checks run in order: a general is chosen,
        /// the total is non-zero, and the total is within capacity.
        /// </summary>
        private async void btnOK_ClickAsync(object sender, EventArgs e)
        {
            // OK and Simulate share this handler, and the sender tells them apart.
            bool vainSimulointi = sender == btnSimulate;

            if (pelaajakenraali == null)
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectGeneral"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // None keeps the dialog open after the warning.
                DialogResult = DialogResult.None;
                return;
            }
            if (HaeHyökkääjienMäärä() == 0)
            {
                MessageBox.Show(Käännökset.Käännös("errorSelectTroops"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }
            if (HaeHyökkääjienMäärä() > pelaajakenraali.kapasiteetti)
            {
                MessageBox.Show(Käännökset.Käännös("errorTooManyTroops"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }

            // The new attack replaces the camp entry's main attack before it is filled in below.
            // The previous main attack is not modified.
            if (uusiPäähyökkäys && !vainSimulointi)
            {
                // Jos ollaan lisäämässä uutta hyökkäystä leirimerkinnän päähyökkäykseksi,
                // luodaan tyhjä objekti, ja ei kosketa leirimerkinnän nykyiseen päähyökkäykseen.
                Hyökkäys h = new Hyökkäys();
                // Requires an active camp entry on the main simulator form.
                frmSimulaattori.instanssi.aktiivinenLeirimerkintä.päähyökkäys = h;
                muokattava = h;
            }

            // Jos halutaan vain tietää simuloinnin tulos, vaihdetaan muokattava objekti tilapäisesti uuteen
            object alkupmuokattava = null;
            // A simulate-only run writes into a throwaway Hyökkäys so the edited entry stays
            // untouched. The original is restored at the end.
            if (vainSimulointi)
            {
                alkupmuokattava = muokattava;
                muokattava = new Hyökkäys();
            }

            // Jatkotoimet: tallennetaan muutokset hyökkäykseen / uuteen hyökkäykseen
            // TAI tutkitaan simuloinnin tulos
            if (muokattava != null && muokattava is Hyökkäys)
            {
                // The wait cursor covers both the simulation and the write into the attack.
                using (new WaitCursor(this))
                {
                    Simulaatiotulos simtulos = null;

                    // Blokkaamisia ei simuloida
                    if (frmSimulaattori.instanssi.aktiivinenLeirimerkintä.tyyppi != Leirimerkintä.Tyyppi.Blokkaa)
                    {
                        // Simulates only this attack: 10,000 runs of the selected general with the
                        // entered troops, using the step count and the attack wave and defender
                        // lists from the main simulator form.
                        frmEtsiParasHyökkääjä simfrm = new frmEtsiParasHyökkääjä(false);
                        simfrm.vainSimulaatio = true;
                        simfrm.yksittäinenkenraali = ddlKenraalit.Valittu;
                        simfrm.disabloiUIkontrollit = true;
                        simfrm.vainSimulaatio = true;
                        simfrm.karttasimulointitapa = "S";
                        simfrm.simulointeja = 10000;
                        simfrm.steppejä = frmSimulaattori.instanssi.numSteps.Value.ToInt();
                        simfrm.muuhyökkäys = true;
                        simfrm.salliVajaatYhdistelmät = true;
                        simfrm.muuhyökkäysaaltolista = frmSimulaattori.instanssi.lstHyökkäysaallot;
                        simfrm.muupuolustajalista = frmSimulaattori.instanssi.lstPuolustajat2;
                        simfrm.muuhyökkäyskenraali = ddlKenraalit.Valittu;
                        // Only unit types with a count above zero are passed to the simulation.
                        simfrm.muuhyökkäysJoukot = new Dictionary<string, int>();
                        // The result panel is rebuilt with the general's icon and each unit sent.
                        ucTulokset.imgKuva.Image = Varasto.Pelaajakenraalit[ddlKenraalit.Valittu].Kuvake;
                        ucTulokset.lstYksiköt.Controls.Clear(true);
                        foreach (ucYksikkö yksikkö in lstHyökkääjät.Controls)
                            if (yksikkö.Määrä > 0)
                            {
                                ucTulokset.LisääYksikkö(yksikkö.yksikkö.tunniste, yksikkö.Määrä.ToString());
                                simfrm.muuhyökkäysJoukot[yksikkö.yksikkö.tunniste] = yksikkö.Määrä;
                            }

                        // Awaited, so the UI thread stays responsive. The result is then read from
                        // muuhyökkäystulos.
                        await simfrm.EtsiParasHyökkääjä(false);
                        simtulos = simfrm.muuhyökkäystulos;
                        simfrm = null;
                        ucTulokset.lstMenetykset.Controls.Clear(true);
                        // The general's own losses are left out of the displayed list but are
                        // still saved on a win.
                        foreach (KeyValuePair<string, MinMax> pari in simtulos.hyökkäysmenetykset)
                            if (!pari.Value.OnTyhjä() && Varasto.Yksiköt[pari.Key].luokitus != Yksikkö.Luokitus.Kenraali)
                                ucTulokset.LisääMenetys(pari.Key, pari.Value.ToString(), pari.Value);

                        ucTulokset.TarkistaMenetykset();
                        // The win chance is shown in the result panel as a percentage.
                        ucTulokset.lblPisteet.Text = simtulos.Voittoprosentti + "%";
                    }

                    // Writes into the edited attack, the new main attack or the throwaway object,
                    // depending on the branches above.
                    Hyökkäys h = muokattava as Hyökkäys;
                    h.kenraali = ddlKenraalit.Valittu;
                    h.PäivitäAikaleima();
                    // Troops are rebuilt from scratch, so rows with a count of 0 leave no entry.
                    h.joukot.Clear();
                    foreach (ucYksikkö yksikkö in lstHyökkääjät.Controls)
                        if (yksikkö.Määrä > 0)
                            h.joukot[yksikkö.tunniste] = yksikkö.Määrä;

                    // For a block entry simtulos is null, so the losses stay empty and the häviö
                    // fields keep their previous values.
                    h.menetykset.Clear();
                    // Jos kyseessä on blokkaaminen, häviötä ei simuloida erikseen.
                    if (simtulos != null)
                    {
                        // Only exactly 100 counts as a win. A 99.96 win chance is stored as a
                        // loss, with häviöprosentti rounded to 0.0. A win chance of 87.3 gives
                        // 12.7.
                        if (simtulos.Voittoprosentti == 100f)
                        {
                            h.häviö = false;
                            foreach (KeyValuePair<string, MinMax> pari in simtulos.hyökkäysmenetykset)
                                if (!pari.Value.OnTyhjä())
                                    h.menetykset[pari.Key] = pari.Value;
                        }
                        else
                        {
                            h.häviö = true;
                            h.häviöprosentti = Math.Round(100 - simtulos.Voittoprosentti, 1).ToFloat();
                            // On a loss, every troop sent is recorded as lost, with min and max
                            // both equal to the count.
                            foreach (ucYksikkö yksikkö in lstHyökkääjät.Controls)
                                if (yksikkö.Määrä > 0)
                                    h.menetykset[yksikkö.tunniste] = new MinMax(yksikkö.Määrä, yksikkö.Määrä);
                        }
                    }
                }
            }

            // Jos simulaatio, ei palauteta OK
            if (vainSimulointi)
            {
                // For a simulation the dialog stays open, showing the results.
                muokattava = alkupmuokattava;
                DialogResult = DialogResult.None;
            }
            else
                DialogResult = DialogResult.OK;
        }

        #region Vakiokoodit
        /// <summary>
        /// Disposes the designer components container, which owns the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label lblHyökkääjiä;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel11;
        public KuvaComboBox ddlKenraalit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPeru;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolTip vihjeteksti;
        public TableLayoutPanel lstHyökkääjät;
        public Button btnVaihdaJoukot;
        public Button btnTyhjennä;
        public Button btnSimulate;
        private Label label3;
        public ucSimulaatiotulos ucTulokset;
        public Panel pnlSimulointi;

        /// <summary>
        /// Builds the layout. Both btnOK and btnSimulate are wired to btnOK_ClickAsync, btnPeru is
        /// the cancel button, and "K:" texts are the values present before KäännäLomake runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pnlSimulointi = new System.Windows.Forms.Panel();
            this.ucTulokset = new WELVIZO.ucSimulaatiotulos();
            this.btnSimulate = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblHyökkääjiä = new System.Windows.Forms.Label();
            this.lstHyökkääjät = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.ddlKenraalit = new WELVIZO.KuvaComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPeru = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnTyhjennä = new System.Windows.Forms.Button();
            this.btnVaihdaJoukot = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.panel15.SuspendLayout();
            this.pnlSimulointi.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel15
            // 
            this.panel15.AutoScroll = true;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Controls.Add(this.pnlSimulointi);
            this.panel15.Controls.Add(this.lblHyökkääjiä);
            this.panel15.Controls.Add(this.lstHyökkääjät);
            this.panel15.Controls.Add(this.label1);
            this.panel15.Controls.Add(this.panel11);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(5, 5);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(385, 403);
            this.panel15.TabIndex = 12;
            // 
            // pnlSimulointi
            // 
            this.pnlSimulointi.Controls.Add(this.ucTulokset);
            this.pnlSimulointi.Controls.Add(this.btnSimulate);
            this.pnlSimulointi.Controls.Add(this.label3);
            this.pnlSimulointi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSimulointi.Location = new System.Drawing.Point(0, 360);
            this.pnlSimulointi.Name = "pnlSimulointi";
            this.pnlSimulointi.Size = new System.Drawing.Size(381, 39);
            this.pnlSimulointi.TabIndex = 14;
            // 
            // ucTulokset
            // 
            this.ucTulokset.AutoSize = true;
            this.ucTulokset.Location = new System.Drawing.Point(40, 5);
            this.ucTulokset.Margin = new System.Windows.Forms.Padding(0);
            this.ucTulokset.Name = "ucTulokset";
            this.ucTulokset.Size = new System.Drawing.Size(338, 30);
            this.ucTulokset.TabIndex = 4;
            // 
            // btnSimulate
            // 
            this.btnSimulate.BackgroundImage = global::WELVIZO.Properties.Resources.simulate_small;
            this.btnSimulate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSimulate.Location = new System.Drawing.Point(5, 5);
            this.btnSimulate.Name = "btnSimulate";
            this.btnSimulate.Size = new System.Drawing.Size(32, 29);
            this.btnSimulate.TabIndex = 2;
            this.vihjeteksti.SetToolTip(this.btnSimulate, "K:sim.ButtonSimulateNow");
            this.btnSimulate.UseVisualStyleBackColor = true;
            this.btnSimulate.Click += new System.EventHandler(this.btnOK_ClickAsync);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(381, 2);
            this.label3.TabIndex = 0;
            this.label3.Text = "label3";
            // 
            // lblHyökkääjiä
            // 
            this.lblHyökkääjiä.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHyökkääjiä.Location = new System.Drawing.Point(0, 56);
            this.lblHyökkääjiä.Name = "lblHyökkääjiä";
            this.lblHyökkääjiä.Size = new System.Drawing.Size(381, 23);
            this.lblHyökkääjiä.TabIndex = 6;
            this.lblHyökkääjiä.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHyökkääjiä.Visible = false;
            // 
            // lstHyökkääjät
            // 
            this.lstHyökkääjät.AutoSize = true;
            this.lstHyökkääjät.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstHyökkääjät.ColumnCount = 1;
            this.lstHyökkääjät.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkääjät.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkääjät.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstHyökkääjät.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstHyökkääjät.Location = new System.Drawing.Point(0, 46);
            this.lstHyökkääjät.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstHyökkääjät.Name = "lstHyökkääjät";
            this.lstHyökkääjät.RowCount = 1;
            this.lstHyökkääjät.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkääjät.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkääjät.Size = new System.Drawing.Size(381, 10);
            this.lstHyökkääjät.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(381, 2);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // panel11
            // 
            this.panel11.AutoSize = true;
            this.panel11.Controls.Add(this.ddlKenraalit);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(3);
            this.panel11.Size = new System.Drawing.Size(381, 44);
            this.panel11.TabIndex = 13;
            // 
            // ddlKenraalit
            // 
            this.ddlKenraalit.Dock = System.Windows.Forms.DockStyle.Top;
            this.ddlKenraalit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlKenraalit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlKenraalit.FormattingEnabled = true;
            this.ddlKenraalit.ItemHeight = 32;
            this.ddlKenraalit.Location = new System.Drawing.Point(3, 3);
            this.ddlKenraalit.Name = "ddlKenraalit";
            this.ddlKenraalit.Size = new System.Drawing.Size(375, 38);
            this.ddlKenraalit.TabIndex = 3;
            this.ddlKenraalit.Tyyppi = WELVIZO.KuvaComboBox.ItemTyyppi.Pelaajakenraali;
            this.ddlKenraalit.SelectedIndexChanged += new System.EventHandler(this.ddlKenraalit_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPeru);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnTyhjennä);
            this.panel1.Controls.Add(this.btnVaihdaJoukot);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 413);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(395, 34);
            this.panel1.TabIndex = 13;
            // 
            // btnPeru
            // 
            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(288, 6);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(100, 23);
            this.btnPeru.TabIndex = 4;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(180, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_ClickAsync);
            // 
            // btnTyhjennä
            // 
            this.btnTyhjennä.BackgroundImage = global::WELVIZO.Properties.Resources.icon_units_empty_garrison;
            this.btnTyhjennä.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTyhjennä.Location = new System.Drawing.Point(45, 4);
            this.btnTyhjennä.Name = "btnTyhjennä";
            this.btnTyhjennä.Size = new System.Drawing.Size(37, 26);
            this.btnTyhjennä.TabIndex = 2;
            this.vihjeteksti.SetToolTip(this.btnTyhjennä, "K:globalButtonClearTroops");
            this.btnTyhjennä.UseVisualStyleBackColor = true;
            this.btnTyhjennä.Click += new System.EventHandler(this.btnTyhjennä_Click);
            // 
            // btnVaihdaJoukot
            // 
            this.btnVaihdaJoukot.BackgroundImage = global::WELVIZO.Properties.Resources.icon_units_switch_to_new_unit;
            this.btnVaihdaJoukot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnVaihdaJoukot.Location = new System.Drawing.Point(5, 4);
            this.btnVaihdaJoukot.Name = "btnVaihdaJoukot";
            this.btnVaihdaJoukot.Size = new System.Drawing.Size(34, 26);
            this.btnVaihdaJoukot.TabIndex = 1;
            this.vihjeteksti.SetToolTip(this.btnVaihdaJoukot, "K:globalButtonSwitchTroops");
            this.btnVaihdaJoukot.UseVisualStyleBackColor = true;
            this.btnVaihdaJoukot.Click += new System.EventHandler(this.btnVaihdaJoukot_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(395, 2);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel15);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(395, 413);
            this.panel2.TabIndex = 14;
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
            // frmHyökkäys
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(395, 447);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHyökkäys";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:attackinfo.PlayerTroops";
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.pnlSimulointi.ResumeLayout(false);
            this.pnlSimulointi.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
