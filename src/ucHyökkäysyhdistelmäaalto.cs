/*
 * Shows one attack wave as a row in a table: the general's icon, name and colour marker, a
 * selection box, seven unit-type toggles and a delete icon. The constructor keeps the wave object,
 * builds the controls and calls PäivitäUlkoasu to copy the wave's state into them. After that the
 * event handlers write user changes straight back into the same wave object. The public
 * ohitaChkEvent flag stops those handlers from running while the controls are being filled from
 * the wave.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using WELVIZO.Properties;
using System.Drawing;
using System;

namespace WELVIZO {
    public partial class ucHyökkäysyhdistelmäaalto : UserControl {

        /// <summary>
        /// The wave this row edits; selection and unit changes are written into it directly.
        /// </summary>
        private Hyökkäysyhdistelmäaalto hyökkäysyhdistelmäaalto;
        public bool ohitaChkEvent;
        public System.Drawing.Color alkuptausta;

        public ucHyökkäysyhdistelmäaalto(Hyökkäysyhdistelmäaalto aalto) {
            hyökkäysyhdistelmäaalto = aalto;
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            PäivitäUlkoasu();
        }
        /// <summary>
        /// Compact mode hides the unit toggles and the delete icon and widens the name label into
        /// the freed space. With the designer positions, the label is 179 - 53 - 5 = 121 wide in
        /// compact mode and 150 - 53 - 5 = 92 in full mode.
        /// </summary>
        public void AsetaMinikoko(bool mini) {
            chkRec.Visible = !mini;
            chkBow.Visible = !mini;
            chkCav.Visible = !mini;
            chkLongbow.Visible = !mini;
            chkMarksman.Visible = !mini;
            chkSwordsman.Visible = !mini;
            chkKnight.Visible = !mini;
            imgPoista.Visible = !mini;
            if (mini)
            {
                lblNimi.Width = chkBow.Left - lblNimi.Left - 5;
                return;
            }
            lblNimi.Width = chkRec.Left - lblNimi.Left - 5;

        }

        public void PäivitäUlkoasu() {
            // The general is looked up by the key stored in the wave, so the key must exist in
            // Varasto.Pelaajakenraalit.
            Pelaajakenraali kenraali = Varasto.Pelaajakenraalit[hyökkäysyhdistelmäaalto.kenraali];
            imgKuva.Image = Varasto.Kuvakkeet["unit_" + kenraali.yksikkötunniste];
            lblNimi.Text = Varasto.Pelaajakenraalit[hyökkäysyhdistelmäaalto.kenraali].nimi;
            vihjeteksti.SetToolTip(imgKuva, kenraali.HaeVihjeteksti(true));

            // A transparent colour means the general has no marker, so the panel is hidden.
            pnlVärimerkki.Visible = kenraali.värimerkki != Color.Transparent;
            pnlVärimerkki.BackColor = kenraali.värimerkki;

            // Setting Checked fires the CheckedChanged handlers, and the flag makes them return
            // early. Without it, filling the boxes one by one would rebuild yksiköt from half-set
            // boxes.
            ohitaChkEvent = true;
            chkValittu.Checked = hyökkäysyhdistelmäaalto.valittu;
            chkRec.Checked = hyökkäysyhdistelmäaalto.yksiköt.Contains("Recruit");
            chkBow.Checked = hyökkäysyhdistelmäaalto.yksiköt.Contains("Bowman");
            chkLongbow.Checked = hyökkäysyhdistelmäaalto.yksiköt.Contains("Longbowman");
            chkCav.Checked = hyökkäysyhdistelmäaalto.yksiköt.Contains("Cavalry");
            chkSwordsman.Checked = hyökkäysyhdistelmäaalto.yksiköt.Contains("Swordsman");
            chkKnight.Checked = hyökkäysyhdistelmäaalto.yksiköt.Contains("Knight");
            chkMarksman.Checked = hyökkäysyhdistelmäaalto.yksiköt.Contains("Marksman");
            ohitaChkEvent = false;
        }

        /// <summary>
        /// This only works while the row sits in a TableLayoutPanel. The wave is also removed from
        /// the active group, and the wave panel is hidden once no rows are left.
        /// </summary>
        private void imgPoista_Click(object sender, System.EventArgs e) {
            TableLayoutPanel tl = (TableLayoutPanel)this.Parent;
            tl.Controls.Remove(this);
            this.Dispose();
            frmSimulaattori.instanssi.aktiivinenKenraaliryhmä.hyökkäysaallot.Remove(hyökkäysyhdistelmäaalto);
            frmSimulaattori.instanssi.pnlAallot.Visible = tl.Controls.Count > 0;
            frmSimulaattori.instanssi.PäivitäAaltokenraalit();
        }

        private void chkYksikkö_CheckedChanged(object sender, System.EventArgs e) {
            if (ohitaChkEvent)
                return;
            // Rechecking the sender raises CheckedChanged again, and that nested call rebuilds the
            // list. The list is then rebuilt once more below, so a wave never ends up with no unit
            // types.
            if (!chkRec.Checked && !chkBow.Checked && !chkLongbow.Checked && !chkCav.Checked && !chkSwordsman.Checked && !chkKnight.Checked && !chkMarksman.Checked) {
                MessageBox.Show(Käännökset.Käännös("warningSelectOneTroopType"), Käännökset.Käännös("warningTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ((CheckBox)sender).Checked = true;
                this.ActiveControl = chkValittu;
            }
            // The list is rebuilt in a fixed order (Recruit, Bowman, Longbowman, Cavalry,
            // Swordsman, Knight, Marksman), whatever order the boxes were clicked in.
            hyökkäysyhdistelmäaalto.yksiköt.Clear();
            if (chkRec.Checked)
                hyökkäysyhdistelmäaalto.yksiköt.Add("Recruit");
            if (chkBow.Checked)
                hyökkäysyhdistelmäaalto.yksiköt.Add("Bowman");
            if (chkLongbow.Checked)
                hyökkäysyhdistelmäaalto.yksiköt.Add("Longbowman");
            if (chkCav.Checked)
                hyökkäysyhdistelmäaalto.yksiköt.Add("Cavalry");
            if (chkSwordsman.Checked)
                hyökkäysyhdistelmäaalto.yksiköt.Add("Swordsman");
            if (chkKnight.Checked)
                hyökkäysyhdistelmäaalto.yksiköt.Add("Knight");
            if (chkMarksman.Checked)
                hyökkäysyhdistelmäaalto.yksiköt.Add("Marksman");
            this.ActiveControl = chkValittu;
        }

        /// <summary>
        /// This handler is also wired to the icon and the colour marker. Flipping the box goes
        /// through chkValittu_CheckedChanged, which stores the new state in the wave.
        /// </summary>
        private void lblNimi_Click(object sender, System.EventArgs e) {
            chkValittu.Checked = !chkValittu.Checked;
        }

        public void chkValittu_CheckedChanged(object sender, System.EventArgs e) {
            if (ohitaChkEvent)
                return;
            hyökkäysyhdistelmäaalto.valittu = chkValittu.Checked;
        }
    }
}
