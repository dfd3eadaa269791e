using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WELVIZO
{
    /*
    ==========================================================================================
                  Hyökkäysryhmän lisäys, kopiointi ja muokkaus: nimi, kuvake ja kenraalit.
    ==========================================================================================
    */
    public partial class frmKenraaliryhmä : Form
    {
        private Kenraaliryhmä muokattava;
        private Kenraaliryhmä kopiolähde;

        public frmKenraaliryhmä()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);

            foreach (string yksikkö in Varasto.Kaikkijoukot)
                ddlKuvake.Items.Add(new KuvaComboBox.KuvaListItem(ddlKuvake, Varasto.Yksiköt[yksikkö].nimi, yksikkö));
            ddlKuvake.Valitse("Longbowman");

            // Only attackers can be in a group's attack list, so only they are offered. Rows dock to
            // the top, so they are added in reverse to keep the alphabetical order.
            foreach (Pelaajakenraali pk in Varasto.Pelaajakenraalikokoelma.Values.Where(pk => pk.onHyökkääjä).Reverse())
                lstKenraalit.Controls.Add(new ucKenraalivalinta(pk));
        }

        /// <summary>
        /// Loads the group into the fields. With kopioi the group is only the source of a new group,
        /// which gets its own tunniste on save.
        /// </summary>
        public void AsetaMuokattava(Kenraaliryhmä r, bool kopioi)
        {
            muokattava = r;
            edtNimi.Text = r.nimi;
            ddlKuvake.Valitse(r.kuvake);
            foreach (ucKenraalivalinta u in lstKenraalit.Controls)
                u.chkValittu.Checked = r.OnKenraali(u.pelaajakenraali.tunniste);

            if (kopioi)
            {
                kopiolähde = r;
                muokattava = null;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edtNimi.Text.Trim() == "")
            {
                MessageBox.Show(Käännökset.Käännös("errorEnterName"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The dialog closes only on the OK set at the end of this handler (under Mono a
                // button's own DialogResult closes it before the handler runs).
                DialogResult = DialogResult.None;
                return;
            }

            // Onko uusi vai vanha?
            bool uusi = muokattava == null;
            Kenraaliryhmä r = muokattava;
            if (uusi)
            {
                // A copy takes every setting of its source, troops and waves included, through a
                // JSON round trip, so the two groups share no lists.
                r = kopiolähde != null ? JsonConvert.DeserializeObject<Kenraaliryhmä>(JsonConvert.SerializeObject(kopiolähde)) : new Kenraaliryhmä();
                r.tunniste = chkOletusryhmä.Checked ? "Default" : "RYHMA-" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            }
            r.nimi = edtNimi.Text.Trim();
            r.kuvake = ddlKuvake.Valittu;
            foreach (ucKenraalivalinta u in lstKenraalit.Controls)
                r.AsetaKenraali(u.pelaajakenraali.tunniste, u.chkValittu.Checked);

            Varasto.Kenraaliryhmät[r.tunniste] = r;

            KuvaComboBox ddlRyhmä = frmSimulaattori.instanssi.ddlRyhmä;
            KuvaComboBox.KuvaListItem item = new KuvaComboBox.KuvaListItem(ddlRyhmä, r.nimi, r.tunniste, r.kuvake);
            if (uusi)
            {
                // Choosing the new group makes it the active one through the list's change handler.
                ddlRyhmä.Items.Add(item);
                ddlRyhmä.Valitse(r.tunniste);
            }
            else
            {
                foreach (KuvaComboBox.KuvaListItem i in ddlRyhmä.Items)
                    if (i.Value == r.tunniste)
                    {
                        i.Text = item.Text;
                        i.Image = item.Image;
                    }
                ddlRyhmä.Invalidate();
                // The members may have changed, so the attacker list is rebuilt.
                frmSimulaattori.instanssi.PäivitäKenraalilista();
            }
            DialogResult = DialogResult.OK;
        }

        private void frmKenraaliryhmä_Shown(object sender, EventArgs e)
        {
            edtNimi.Focus();
        }
    }
}
