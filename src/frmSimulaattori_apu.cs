/*
 * Partial-class helpers for the simulator form: choosing each map camp's main attack for the
 * selected player general, setting and reading an embedded browser's zoom, ticking or clearing
 * every guide-comparison checkbox, and flashing the taskbar button. The attack selection writes
 * into aktiivinenOhje and then refreshes each map icon and the map info.
 */
using mshtml;
using System;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        private void miKarttaPäähyökkääjäksi_Click(object sender, EventArgs e)
        {
            ucHyökkäys ucHyökki = menuHyökkäys.Tag as ucHyökkäys;

            for (int i = 0; i < simKarttaKuvakkeet.Length; i++)
            {
                Karttaleiri l = simKarttaKuvakkeet[i].Tag as Karttaleiri;
                // Camps with no stored best-attack list are skipped entirely, so their icons are
                // not refreshed here.
                if (aktiivinenOhje.parhaatHyökkäykset.ContainsKey(l.tunniste) == false || aktiivinenOhje.parhaatHyökkäykset[l.tunniste] == null)
                {
                    continue;
                }

                // Only attacks by the context menu's player general count, and the first in sort
                // order wins; if none match, the existing main attack is kept.
                foreach (Hyökkäys h in aktiivinenOhje.parhaatHyökkäykset[l.tunniste].FindAll(h => h.kenraali == ucHyökki.pelaajakenraali.tunniste).OrderBy(h => h.JärjestysarvoIlmanKerrointa).ThenBy(h => h.Pistekerroin))
                {
                    aktiivinenOhje.leirimerkinnät[l.tunniste].päähyökkäys = h;
                    break;
                }
                //^17.4.2019 lisätty .OrderBy(...).ThenBy(...) jotta asetukset tuodaa välttämättä kunnolla takaisin tallennetusta ohjetiedostosta (oletuksena satunnainen tulos)

                PäivitäSimKarttaleiri(i);
            }
            PäivitäKarttainfo("");
        }

        public void WebikkunaAsetaZoom(WebBrowser web, int zoom)
        {
            var ExecWB_OLECMDID_OPTICAL_ZOOM = 63;
            var ExecWB_OLECMDEXECOPT_DONTPROMPTUSER = 2;

            dynamic selain = web.ActiveXInstance;
            object zoomArvo = zoom;
            // ExecWB is late-bound through the ActiveX object; the same boxed zoom is passed as
            // both input and output argument.
            selain.ExecWB(ExecWB_OLECMDID_OPTICAL_ZOOM, ExecWB_OLECMDEXECOPT_DONTPROMPTUSER, zoomArvo, zoomArvo);
        }

        public void WebikkunaHaeZoom(WebBrowser web, ref int kohde)
        {
            if (web == null || web.Document == null) { return; }

            IHTMLScreen2 screen = (IHTMLScreen2)((IHTMLWindow2)web.Document.Window.DomWindow).screen;

            //Current text size is this percentage
            int zoom = ((screen.deviceXDPI) * 100) / 96;
            // The zoom percentage is derived from DPI against the 96 baseline, e.g. 120 DPI gives
            // 125.
            kohde = zoom;
        }

        #region Valitse ohjevertailuun

        private void lnkOhjeetKaikki_Click(object sender, EventArgs e)
        {
            ohitaOhjevertailu = true;
            lstOhjeetVertailuun.SuspendLayout();
            foreach (CheckBox chk in lstOhjeetVertailuun.Controls)
            {
                // The boxes are checked only when the sender is lnkOhjeetKaikki; any other sender
                // clears them all.
                chk.Checked = sender == lnkOhjeetKaikki;
            }
            lstOhjeetVertailuun.ResumeLayout();
            ohitaOhjevertailu = false;
            // The flag is held only while the boxes change, then one comparison runs directly.
            btnVertaaOhjeita_Click(null, null);
        }

        #endregion

        #region Tehtäväpalkista vilkutus

        private void timerTaskbar_Tick(object sender, EventArgs e)
        {
            // Flashing stops when the form gains focus or once the toggle count exceeds 20, and
            // the flash is cleared.
            if (Form.ActiveForm == this || vilkutaLkm > 20)
            {
                timerTaskbar.Enabled = false;
                FlashWindow(Handle, false);
                return;
            }
            vilkutaLkm++;
            vilkutaTaskbar = !vilkutaTaskbar;
            FlashWindow(Handle, vilkutaTaskbar);
        }

        #endregion
    }
}
