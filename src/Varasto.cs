/*
 * Loads the program's static data and the user's saved setups into shared static dictionaries,
 * then fills the simulator form's drop-downs and lists from them. HaeTiedot is the startup entry
 * point: it checks the data folder, reads language strings, images, generals, maps, skills and
 * units from "tiedostot", numbers the units, loads player generals and attack groups from
 * "asetukset", and finally renames entries from the language file. The order matters: player
 * generals must be loaded before groups, because groups drop combinations whose general is
 * unknown, and maps must exist before the language pass can rename them. The nested indexer
 * classes wrap dictionaries and return a placeholder instead of throwing when a key is missing.
 * Every loader reads or rebuilds controls on frmSimulaattori.instanssi, so that form instance must
 * exist before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using static WELVIZO.Kenraali;
using static WELVIZO.Leirimerkintä;

namespace WELVIZO
{
    class Varasto
    {
        public static void HaeTiedot()
        {
            // Without the data folder nothing else can load. The method flags the error, tells the
            // user, asks the application to exit and returns at once, because Application.Exit
            // does not stop this method by itself.
            if (!Directory.Exists(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\"))
            {
                Program.virhe = true;
                MessageBox.Show(WELVIZO.Käännökset.Käännös("errorMissingData"), WELVIZO.Käännökset.Käännös("errorTitle"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            // Kieli
            if (Asetustiedosto.asetukset.kieli == "" || !File.Exists(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\kielet\" + Asetustiedosto.asetukset.kieli + ".json"))
            { Asetustiedosto.asetukset.kieli = "en-us"; }
            // The language falls back to "en-us" when the setting is empty or names a file that is
            // not there. The same dictionary is kept for the renaming pass at the end of this
            // method.
            Dictionary<string, string> kielisanat = (Dictionary<string, string>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\kielet\" + Asetustiedosto.asetukset.kieli + ".json", typeof(Dictionary<string, string>));
            foreach (KeyValuePair<string, string> kielipari in kielisanat)
            {
                // The indexer is used instead of Add, so a key already present is overwritten
                // rather than throwing.
                Käännöskokoelma[kielipari.Key] = kielipari.Value;
            }

            // Ladataan kuvat
            foreach (string kuvanimi in Directory.GetFiles(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\kuvat\"))
            {
                // This check is case-sensitive, unlike the lower-cased prefix checks below.
                if (Path.GetFileName(kuvanimi).StartsWith("export")) { continue; }

                // Image files whose names start with "kartta_" or "yksikk" in any letter case are
                // deleted from disk, not just skipped.
                if (Path.GetFileName(kuvanimi).ToLower().StartsWith("kartta_") || Path.GetFileName(kuvanimi).ToLower().StartsWith("yksikk"))
                {
                    // Vanhat kartta-alkuiset ja yksikot-alkuiset tiedostot poistetaan.
                    File.Delete(kuvanimi);
                    continue;
                }

                // Backslashes in the path are turned into forward slashes. The file-backed bitmap
                // is copied into a new Bitmap and then disposed, so the stored image does not keep
                // the file open.
                using (Bitmap bmp = new Bitmap(kuvanimi.Replace('\\', '/')))
                {
                    // Images are keyed by file name without extension, and the dictionary ignores
                    // case, so "Knight.png" and "knight.jpg" would share one key and the later
                    // file wins.
                    Kuvakekokoelma[Path.GetFileNameWithoutExtension(kuvanimi)] = new Bitmap(bmp);
                }
            }

            // Kenraalit      
            foreach (Kenraali kenraali in (List<Kenraali>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\kenraalit.json", typeof(List<Kenraali>)))
            {
                // Generals are keyed by their unit identifier rather than by a separate id.
                Kenraalit[kenraali.yksikkötunniste] = kenraali;
            }

            // Kartat
            HaeKartat();

            // Taidot
            foreach (Taito taito in (List<Taito>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\taidot.json", typeof(List<Taito>)))
            {
                Taidot[taito.tunniste] = taito;
            }

            Apukomennot.SiirräVanhaPolkuTaiTiedosto(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\", "yksiköt.json");

            // Yksiköt
            foreach (Yksikkö yksikkö in (List<Yksikkö>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\yksikot.json", typeof(List<Yksikkö>)))
            {
                // Units are added on top of what Yksiköt already holds, so the "Missing" unit
                // registered by the Pelaajakenraalilista constructor stays unless the file has the
                // same key.
                Yksiköt[yksikkö.tunniste] = yksikkö;
            }

            // Yksiköiden indeksit ovat yhtenäiset, universaalit ja pysyvät.
            for (int i = 0; i < Kaikkijoukot.Length; i++)
            {
                // The index is the unit's position in Kaikkijoukot, for example "Recruit" gets 0
                // and "Besieger" 15. Every name in Kaikkijoukot must exist in yksikot.json,
                // otherwise the Yksiköt lookup on the next line throws.
                Varasto.YksikköIndeksit[Kaikkijoukot[i]] = i;
                Yksiköt[Kaikkijoukot[i]].indeksi = i;
            }

            // Pelaajakenraalit
            HaePelaajakenraalit();

            // Hyökkäysryhmät
            HaeKenraaliryhmät();

            // Kielitiedostoista korvataan tarvittavat sanat

            foreach (KeyValuePair<string, string> kielipari in kielisanat)
            {
                // The first dot-separated part picks the target collection and the second names
                // the entry, for example "SkillDesc.X" sets the description of skill "X". Anything
                // after a second dot is ignored.
                string[] pilkottu = kielipari.Key.Split('.');

                if (pilkottu[0] == "Unit" && Yksiköt.ContainsKey(pilkottu[1]))
                { Yksiköt[pilkottu[1]].nimi = kielipari.Value; }

                // The "Unit" prefix is checked against both units and generals, so one key can
                // rename an entry in each.
                if (pilkottu[0] == "Unit" && Kenraalit.ContainsKey(pilkottu[1]))
                { Kenraalit[pilkottu[1]].nimi = kielipari.Value; }

                if (pilkottu[0] == "Skill" && Taidot.ContainsKey(pilkottu[1]))
                { Taidot[pilkottu[1]].nimi = kielipari.Value; }

                if (pilkottu[0] == "SkillDesc" && Taidot.ContainsKey(pilkottu[1]))
                { Taidot[pilkottu[1]].kuvaus = kielipari.Value; }

                if (pilkottu[0] == "Adv" && Kartat.ContainsKey(pilkottu[1]))
                { Kartat[pilkottu[1]].nimi = kielipari.Value; }
            }
        }

        /// <summary>
        /// Replaces Kenraaliryhmät wholesale from ryhmat.json, builds a default group when that
        /// yields null, lists the groups in ddlRyhmä and drops group entries for player generals
        /// that no longer exist.
        /// </summary>
        public static void HaeKenraaliryhmät()
        {
            Kenraaliryhmät = (Dictionary<string, Kenraaliryhmä>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\asetukset\ryhmat.json", typeof(Dictionary<string, Kenraaliryhmä>));

            // Jos ei vielä ole määritetty, siirretään nykyinen mallinnus tähän

            if (Kenraaliryhmät == null)
            {
                // The default group gets the identifier "Default" and the "Longbowman" icon. Its
                // combinations come from hyokkaykset.json when that file reads back non-null. The
                // group is only kept in memory here; nothing in this method writes it to
                // ryhmat.json.
                Kenraaliryhmät = new Dictionary<string, Kenraaliryhmä>();
                Kenraaliryhmä ryhmä = new Kenraaliryhmä();
                ryhmä.nimi = WELVIZO.Käännökset.Käännös("attackgroupDefault");
                ryhmä.kuvake = "Longbowman";
                ryhmä.tunniste = "Default";

                Apukomennot.SiirräVanhaPolkuTaiTiedosto(Apukomennot.HaeOhjelmapolku() + @"\asetukset\", "hyökkäykset.json");
                Dictionary<string, Hyökkäysyhdistelmä> aiemmathyökkäykset = (Dictionary<string, Hyökkäysyhdistelmä>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\asetukset\hyokkaykset.json", typeof(Dictionary<string, Hyökkäysyhdistelmä>));
                if (aiemmathyökkäykset != null)
                { ryhmä.hyökkäysyhdistelmät = aiemmathyökkäykset; }

                Kenraaliryhmät[ryhmä.tunniste] = ryhmä;
            }

            // Ryhmien lisääminen pudotusvalikkoon

            frmSimulaattori.instanssi.ddlRyhmä.Items.Clear();
            // Groups are listed alphabetically by display name, and the combo box item carries the
            // identifier and icon.
            foreach (Kenraaliryhmä ryhmä in Kenraaliryhmät.Values.OrderBy(x => x.nimi))
            {
                frmSimulaattori.instanssi.ddlRyhmä.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlRyhmä, ryhmä.nimi, ryhmä.tunniste, ryhmä.kuvake));

                // Samalla, jos olemassaoleva kenraaliryhmä viittaa poistettuun kenraaliin, se poistetaan

                for (int i = ryhmä.hyökkäysyhdistelmät.Count - 1; i >= 0; i--)
                {
                    // Walking from the last index down means removing an entry does not shift the
                    // positions still to be visited. Run before HaePelaajakenraalit, this check
                    // would find an empty collection and empty every group.
                    string pkTunniste = ryhmä.hyökkäysyhdistelmät.ElementAt(i).Key;
                    if (!Varasto.Pelaajakenraalikokoelma.ContainsKey(pkTunniste))
                    { ryhmä.hyökkäysyhdistelmät.Remove(pkTunniste); }
                }
            }
        }

        /// <summary>
        /// Rebuilds Kartat from every JSON file in the maps folder and then refreshes the map
        /// drop-down.
        /// </summary>
        public static void HaeKartat()
        {
            Kartat.Clear();

            List<Kartta> kartat = new List<Kartta>();
            foreach (string tiedostonimi in Directory.GetFiles(Apukomennot.HaeOhjelmapolku() + @"\tiedostot\kartat\", "*.json"))
            {
                Kartta kartta = (Kartta)Apukomennot.JsonLue(tiedostonimi, typeof(Kartta));
                kartat.Add(kartta);
            }
            // Maps are ordered by group number, then sequence number, then typed name, and
            // inserted into the cleared dictionary in that order, which PäivitäKarttalista then
            // walks. A later map with the same tunniste replaces the earlier one.
            kartat = kartat.OrderBy(s => s.ryhmitysnro).ThenBy(s => s.jnro).ThenBy(s => s.NimiTyypillä()).ToList();

            foreach (Kartta kartta in kartat)
            {
                Kartat[kartta.tunniste] = kartta;
            }

            Varasto.PäivitäKarttalista();
        }

        /// <summary>
        /// Rebuilds ddlKartta with favourite maps first and the rest after, leaves out every
        /// disliked map, and restores the earlier selection by identifier.
        /// </summary>
        public static void PäivitäKarttalista()
        {
            string karttanimi = frmSimulaattori.instanssi.ddlKartta.Valittu;

            frmSimulaattori.instanssi.ddlKartta.Items.Clear();

            // Ensin suosikkikartat

            foreach (KeyValuePair<string, Kartta> kartta in Varasto.Kartat)
            {
                // The settings hold semicolon-delimited file names, and wrapping the name in
                // semicolons forces a whole-entry match. For example, with favourites ";map12;",
                // the name "map2" gives ";map2;", which is not found. This only works if the
                // stored list starts and ends with a semicolon. A map that is both a favourite and
                // disliked is left out.
                if (Asetustiedosto.asetukset.karttasuosikit.Contains(";" + kartta.Value.tiedostonimi + ";") && !Asetustiedosto.asetukset.karttainhokit.Contains(";" + kartta.Value.tiedostonimi + ";"))
                { frmSimulaattori.instanssi.ddlKartta.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlKartta, kartta.Value.NimiTyypillä(), kartta.Value.tunniste)); }
            }

            // Sitten loput

            foreach (KeyValuePair<string, Kartta> kartta in Varasto.Kartat)
            {
                if (!Asetustiedosto.asetukset.karttasuosikit.Contains(";" + kartta.Value.tiedostonimi + ";") && !Asetustiedosto.asetukset.karttainhokit.Contains(";" + kartta.Value.tiedostonimi + ";"))
                { frmSimulaattori.instanssi.ddlKartta.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlKartta, kartta.Value.NimiTyypillä(), kartta.Value.tunniste)); }
            }

            // Valitse runs after both passes so the previously chosen map can be selected again if
            // it is still listed.
            frmSimulaattori.instanssi.ddlKartta.Valitse(karttanimi);
        }

        /// <summary>
        /// Loads every saved guide for one file identifier: "&lt;id&gt;.json" plus any
        /// "&lt;id&gt;-*.json". It creates and saves a default guide when none exist, then rebuilds
        /// the guide drop-down and the comparison checkboxes.
        /// </summary>
        public static void HaeOhjeet(string tiedostotunniste, bool ohitaValinta = false)
        {
            string ohjenimi = frmSimulaattori.instanssi.ddlOhjeet.Valittu;

            Varasto.Ohjeet.Clear();
            frmSimulaattori.instanssi.ddlOhjeet.Items.Clear();
            frmSimulaattori.instanssi.lstOhjeetVertailuun.Controls.Clear(true);

            List<Ohje> ohjelista = new List<Ohje>();
            // The folder is created first so GetFiles does not fail on a fresh install.
            Directory.CreateDirectory(Apukomennot.HaeOhjelmapolku() + @"\asetukset\ohjeet\");
            List<string> tiedostonimet = Directory.GetFiles(Apukomennot.HaeOhjelmapolku() + @"\asetukset\ohjeet\", tiedostotunniste + "-*.json").ToList();
            if (File.Exists(Apukomennot.HaeOhjelmapolku() + @"\asetukset\ohjeet\" + tiedostotunniste + ".json"))
            { tiedostonimet.Insert(0, Apukomennot.HaeOhjelmapolku() + @"\asetukset\ohjeet\" + tiedostotunniste + ".json"); }
            foreach (string tiedostonimi in tiedostonimet)
            {
                Ohje ohje = (Ohje)Apukomennot.JsonLue(tiedostonimi, typeof(Ohje));
                if (ohje != null)
                {
                    if (String.IsNullOrEmpty(ohje.nimi))
                    { ohje.nimi = WELVIZO.Käännökset.Käännös("mapsetup.Title"); }
                    ohjelista.Add(ohje);
                }
            }
            ohjelista = ohjelista.OrderBy(s => s.nimi).ToList();

            foreach (Ohje ohje in ohjelista)
            {
                // Guides are keyed by tunniste, so two files with the same tunniste leave only the
                // later one in sort order.
                Ohjeet[ohje.tunniste] = ohje;
            }

            if (Ohjeet.Count == 0)
            {
                // Oletusohje
                Ohje ohje = new Ohje();
                // The default guide's identifier is the lower-cased file identifier, while the
                // file written below uses the identifier as given.
                ohje.tunniste = tiedostotunniste.ToLower();
                ohje.nimi = WELVIZO.Käännökset.Käännös("globalDefault");
                Ohjeet[ohje.tunniste] = ohje;

                // Camp markings saved separately for this identifier are carried into the default
                // guide when the file reads back non-null.
                Dictionary<int, Leirimerkintä> leirimerkinnät = (Dictionary<int, Leirimerkintä>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\asetukset\leirimerkinnat\" + tiedostotunniste + ".json", typeof(Dictionary<int, Leirimerkintä>));
                if (leirimerkinnät != null)
                { ohje.leirimerkinnät = leirimerkinnät; }

                // Jos leiritieto puuttuu, niin lisätään se

                if (frmSimulaattori.instanssi.aktiivinenKartta.asetaOletukset)
                {
                    // When the active map asks for defaults, any loaded markings are discarded and
                    // every camp on the map gets an attack marking. The marking's label is the
                    // camp's helper name followed by its default name.
                    ohje.leirimerkinnät = new Dictionary<int, Leirimerkintä>();
                    foreach (Karttaleiri karttaleiri in frmSimulaattori.instanssi.aktiivinenKartta.leirit)
                    {
                        ohje.leirimerkinnät[karttaleiri.tunniste] = new Leirimerkintä(karttaleiri.sektori);
                        ohje.leirimerkinnät[karttaleiri.tunniste].tyyppi = Leirimerkintä.Tyyppi.Hyökkää;
                        ohje.leirimerkinnät[karttaleiri.tunniste].tunniste = karttaleiri.apunimi + karttaleiri.oletusnimi;
                    }
                }
                // Writing the default guide means the next call finds "<id>.json" and skips this
                // branch.
                Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + @"\asetukset\ohjeet\" + tiedostotunniste + ".json", ohje);
            }

            // The flag is raised while the comparison checkboxes are built and lowered right after
            // the loop.
            frmSimulaattori.instanssi.ohitaOhjevertailu = true;

            int i = 0;
            foreach (KeyValuePair<string, Ohje> ohjepari in Ohjeet)
            {
                i++;
                frmSimulaattori.instanssi.ddlOhjeet.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlOhjeet, ohjepari.Value.nimi, ohjepari.Value.tunniste));
                CheckBox chkReferenssi = new CheckBox();
                chkReferenssi.Name = "chk" + ohjepari.Value.tunniste;
                chkReferenssi.Text = ohjepari.Value.nimi;
                chkReferenssi.Tag = ohjepari.Value.tunniste;
                // The counter starts at 1 before the first item, so only the first five guides in
                // dictionary order start checked. Checked is set before the handler is attached,
                // so these initial values do not raise CheckedChanged.
                chkReferenssi.Checked = i <= 5;
                chkReferenssi.AutoSize = true;
                chkReferenssi.CheckedChanged += frmSimulaattori.instanssi.chkVertaaOhjeita_CheckedChanged;
                frmSimulaattori.instanssi.lstOhjeetVertailuun.Controls.Add(chkReferenssi);
                frmSimulaattori.instanssi.vihjeteksti.SetToolTip(chkReferenssi, ohjepari.Value.Kuvaus);
            }

            frmSimulaattori.instanssi.ohitaOhjevertailu = false;

            if (!ohitaValinta)
            {
                // If the earlier guide is no longer listed, the first item is chosen. At least one
                // item always exists here because an empty result creates the default guide.
                if (!frmSimulaattori.instanssi.ddlOhjeet.Valitse(ohjenimi)) { frmSimulaattori.instanssi.ddlOhjeet.SelectedIndex = 0; }
            }            
        }

        /// <summary>
        /// Reloads player generals from kenraalit.json into Pelaajakenraalikokoelma, rebuilds the
        /// three general drop-downs and the combo simulator list, and keeps earlier selections
        /// where possible.
        /// </summary>
        public static void HaePelaajakenraalit()
        {
            Pelaajakenraalikokoelma.Clear();
            string pkNimi = frmSimulaattori.instanssi.ddlKenraalit.Valittu;

            frmSimulaattori.instanssi.ddlKenraalit.Items.Clear();

            string pkMMANimi = frmSimulaattori.instanssi.ddlKarttaSimMMA.Valittu;
            frmSimulaattori.instanssi.ddlKarttaSimMMA.Items.Clear();

            frmSimulaattori.instanssi.ddlMerkkikenraalit.Items.Clear();
            // ddlMerkkikenraalit always starts with an empty entry, so "no general" can be chosen
            // there.
            frmSimulaattori.instanssi.ddlMerkkikenraalit.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlMerkkikenraalit, "", "")); // Tyhjä valinta

            List<Pelaajakenraali> pelaajakenraalit;
            pelaajakenraalit = (List<Pelaajakenraali>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + @"\asetukset\kenraalit.json", typeof(List<Pelaajakenraali>));
            // With no file or an unreadable one, the collection stays empty. The drop-downs are
            // then left empty and no earlier selection is restored, but the form refresh calls and
            // the combo list rebuild still run.
            if (pelaajakenraalit == null) { pelaajakenraalit = new List<Pelaajakenraali>(); }
            else
            {
                pelaajakenraalit = pelaajakenraalit.OrderBy(pk => pk.nimi).ToList();
                foreach (Pelaajakenraali pk in pelaajakenraalit)
                {
                    // Generals are inserted alphabetically by name, which sets the order of every
                    // list built from this collection below.
                    Pelaajakenraalikokoelma[pk.tunniste] = pk;
                    // Alustetaan kenraalin taitojen välimuisti
                    Pelaajakenraalikokoelma[pk.tunniste].AlustaTaitovälimuisti();
                }
                foreach (KeyValuePair<string, Pelaajakenraali> kenraaliparit in Pelaajakenraalikokoelma)
                {
                    frmSimulaattori.instanssi.ddlKenraalit.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlKenraalit, kenraaliparit.Value.nimi, kenraaliparit.Value.tunniste));
                    frmSimulaattori.instanssi.ddlMerkkikenraalit.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlMerkkikenraalit, kenraaliparit.Value.nimi, kenraaliparit.Value.tunniste));

                    // Karttasimulaattorin MMA-kenraalilistaan vain StarGeneral3-kenraalit.

                    if (kenraaliparit.Value.yksikkötunniste == "StarGeneral3")
                    { frmSimulaattori.instanssi.ddlKarttaSimMMA.Items.Add(new KuvaComboBox.KuvaListItem(frmSimulaattori.instanssi.ddlKarttaSimMMA, kenraaliparit.Value.nimi, kenraaliparit.Value.tunniste)); }
                }

                // Valitaan listasta sama kenraali kuin ennen

                if (pkNimi != "")
                { frmSimulaattori.instanssi.ddlKenraalit.Valitse(pkNimi, false); }

                // For the MMA list, the earlier choice wins. With none, the first listed general
                // is picked, if any is listed.
                if (pkMMANimi != "")
                { frmSimulaattori.instanssi.ddlKarttaSimMMA.Valitse(pkMMANimi, false); }
                else if (frmSimulaattori.instanssi.ddlKarttaSimMMA.Items.Count > 0)
                { frmSimulaattori.instanssi.ddlKarttaSimMMA.SelectedIndex = 0; }
            }

            frmSimulaattori.instanssi.PäivitäKenraalinHyökkäysaallot();
            frmSimulaattori.instanssi.PäivitäKenraalilista();

            // Karttasimulaattorin joukkolista

            frmSimulaattori.instanssi.lstComboKenraalit.Controls.Clear(true);

            // Luodaan halutun järjestyksen mukaan

            foreach (Pelaajakenraali pk in Pelaajakenraalikokoelma.Values)
            {
                // The local function is defined below the loop. C# allows calling it before its
                // declaration in the same method.
                LisääYksikkö(pk);
            }

            void LisääYksikkö(Pelaajakenraali pk)
            {
                if (!Asetustiedosto.asetukset.combosimMäärät.ContainsKey(pk.tunniste))
                {
                    // Ensimmäisenä iskevät tai suuren osumavahingon joukot otetaan oletuksena mukaan koko määrällä, muut jätetään pois.
                    if (pk.simOnFirstStrike || (Yksiköt[pk.yksikkötunniste].osumavahinkoMin > 300))
                    { Asetustiedosto.asetukset.combosimMäärät[pk.tunniste] = pk.lkm; }
                    else
                    { Asetustiedosto.asetukset.combosimMäärät[pk.tunniste] = 0; }
                }

                ucYksikkö ucY = new ucYksikkö(pk);
                // The colour depends on how many rows are already in the list, so rows alternate
                // white and button-face starting with white. alkupväri keeps the same colour on
                // the control.
                ucY.BackColor = ucY.alkupväri = (frmSimulaattori.instanssi.lstComboKenraalit.Controls.Count % 2 == 0) ? Color.White : SystemColors.ButtonFace;
                ucY.Dock = DockStyle.Top;
                frmSimulaattori.instanssi.lstComboKenraalit.Controls.Add(ucY);
                ucY.comboyksikkö = true;
                ucY.Määrä = Asetustiedosto.asetukset.combosimMäärät[pk.tunniste];
                // The value-changed handler is called directly with null sender and arguments
                // after Määrä is set, so it must work without either.
                ucY.numMäärä_ValueChanged(null, null);
            }
        }

        /// <summary>
        /// Values are kept as strings, keyed by skill identifier plus a hyphenated suffix. A lookup
        /// needs the exact key including that suffix.
        /// </summary>
        public static Dictionary<string, string> Taitoarvot = new Dictionary<string, string>
        {
            {"Skill_IncreasePeacefulMovementSpeed1-0", "33"},
            {"Skill_IncreasePeacefulMovementSpeed2-0", "66"},
            {"Skill_IncreasePeacefulMovementSpeed3-0", "100"},
            {"Skill_ResurrectLosses1-0", "3"},
            {"Skill_ResurrectLosses2-0", "6"},
            {"Skill_ResurrectLosses3-0", "9"},
            {"Skill_IncreaseGeneralSplashAndAD1-3", "20"},
            {"Skill_IncreaseGeneralSplashAndAD2-3", "40"},
            {"Skill_IncreaseGeneralSplashAndAD3-3", "60"},
            {"Skill_IncreaseGeneralSplashAndAD1-8", "33"},
            {"Skill_IncreaseGeneralSplashAndAD2-8", "66"},
            {"Skill_IncreaseGeneralSplashAndAD3-8", "100"},
            {"Skill_IncreaseBowmanMaximumAD1-3", "5"},
            {"Skill_IncreaseBowmanMaximumAD2-3", "10"},
            {"Skill_IncreaseBowmanMaximumAD3-3", "15"},
            {"Skill_IncreaseTravelSpeed1-0", "15"},
            {"Skill_IncreaseTravelSpeed2-0", "30"},
            {"Skill_IncreaseTravelSpeed3-0", "45"},
            {"Skill_GetRecruits1-0", "600"},
            {"Skill_GetRecruits2-0", "300"},
            {"Skill_GetRecruits3-0", "200"},
            {"Skill_DescreaseBossHP1-0", "8"},
            {"Skill_DescreaseBossHP2-0", "16"},
            {"Skill_DescreaseBossHP3-0", "25"},
            {"Skill_IncreaseLongbowmanAndMarksmanAD1-0", "5"},
            {"Skill_IncreaseLongbowmanAndMarksmanAD2-0", "10"},
            {"Skill_IncreaseLongbowmanAndMarksmanAD3-0", "15"},
            {"Skill_IncreaseLongbowmanAndMarksmanAD1-4", "45"},
            {"Skill_IncreaseLongbowmanAndMarksmanAD2-4", "85"},
            {"Skill_IncreaseLongbowmanAndMarksmanAD3-4", "130"},
            {"Skill_IncreaseRecoverySpeed1-0", "15"},
            {"Skill_IncreaseRecoverySpeed2-0", "30"},
            {"Skill_IncreaseRecoverySpeed3-0", "45"},
            {"Skill_IncreaseXP1-0", "10"},
            {"Skill_IncreaseXP2-0", "20"},
            {"Skill_IncreaseXP3-0", "30"},
            {"Skill_IncreaseADEveryRound1-3", "10"},
            {"Skill_IncreaseADEveryRound2-3", "20"},
            {"Skill_IncreaseADEveryRound3-3", "30"},
            {"Skill_IncreaseSwiftSplashAndAD1-3", "1"},
            {"Skill_IncreaseSwiftSplashAndAD2-3", "2"},
            {"Skill_IncreaseSwiftSplashAndAD3-3", "3"},
            {"Skill_IncreaseSwiftSplashAndAD1-4", "33"},
            {"Skill_IncreaseSwiftSplashAndAD2-4", "66"},
            {"Skill_IncreaseSwiftSplashAndAD3-4", "100"},
            {"Skill_IncreaseCombatSpeed1-0", "15"},
            {"Skill_IncreaseCombatSpeed2-0", "30"},
            {"Skill_IncreaseCombatSpeed3-0", "45"},
            {"Skill_IncreaseCapacity1-3", "5"},
            {"Skill_IncreaseCapacity2-3", "10"},
            {"Skill_IncreaseCapacity3-3", "15"},
            {"Skill_IncreaseHeavyAD1-3", "10"},
            {"Skill_IncreaseHeavyAD2-3", "20"},
            {"Skill_IncreaseHeavyAD3-3", "30"},
            {"Skill_IncreaseEliteSoldierSplashAndAD1-3", "4"},
            {"Skill_IncreaseEliteSoldierSplashAndAD2-3", "8"},
            {"Skill_IncreaseEliteSoldierSplashAndAD3-3", "12"},
            {"Skill_IncreaseEliteSoldierSplashAndAD1-8", "33"},
            {"Skill_IncreaseEliteSoldierSplashAndAD2-8", "66"},
            {"Skill_IncreaseEliteSoldierSplashAndAD3-8", "100"},
            {"Skill_GetStarCoins1-0", "1000"},
            {"Skill_IncreaseAccuracy1-3", "10" }
        };

        public static string[] Perusjoukot = { "Recruit", "Militia", "Soldier", "EliteSoldier", "Cavalry", "Bowman", "Longbowman", "Crossbowman", "Cannoneer" };
        public static string[] Elitejoukot = { "Swordsman", "MountedSwordsman", "Knight", "Marksman", "ArmoredMarksman", "MountedMarksman", "Besieger" };
        /// <summary>
        /// Kaikkijoukot is Perusjoukot followed by Elitejoukot in the same order. Its positions
        /// become the unit indices in HaeTiedot, so reordering or inserting here changes every
        /// index.
        /// </summary>
        public static string[] Kaikkijoukot = { "Recruit", "Militia", "Soldier", "EliteSoldier", "Cavalry", "Bowman", "Longbowman", "Crossbowman", "Cannoneer", "Swordsman", "MountedSwordsman", "Knight", "Marksman", "ArmoredMarksman", "MountedMarksman", "Besieger" };
        public static string[] AttackBuffit = { "Arrows", "Assassin", "Ballista", "FlameArrows", "SmallCatapult", "SmallCatapult", "ChocoArrows" };
        /// <summary>
        /// Filled by HaeTiedot from the positions in Kaikkijoukot. It is empty until that runs.
        /// </summary>
        public static Dictionary<string, int> YksikköIndeksit = new Dictionary<string, int>();

        /// <summary>
        /// Holds the language file's strings, keyed exactly as written in the file, with dots kept.
        /// </summary>
        public static Dictionary<string, string> Käännöskokoelma = new Dictionary<string, string>();
        public static Käännöslista Käännökset = new Käännöslista();
        public class Käännöslista
        {
            /// <summary>
            /// The key is looked up first in WELVIZO.Käännökset.käännöstekstit with all dots
            /// removed, so "Unit.Knight" becomes "UnitKnight". Then it is tried unchanged in
            /// Käännöskokoelma. A key found in neither comes back as "?key?", so a missing text
            /// shows up in the interface instead of throwing. The class is fully qualified because
            /// inside Varasto the plain name Käännökset means the field.
            /// </summary>
            public string this[string tunniste]
            {
                get
                {
                    // Käännösteksteistä haetaan tunnisteella, josta pisteet on poistettu.

                    string käännösavain = tunniste.Replace(".", "");
                    if (WELVIZO.Käännökset.käännöstekstit.ContainsKey(käännösavain))
                    {
                        return WELVIZO.Käännökset.käännöstekstit[käännösavain];
                    }
                    else if (Varasto.Käännöskokoelma.ContainsKey(tunniste))
                    {
                        return Varasto.Käännöskokoelma[tunniste];
                    }
                    else
                    {
                        return "?" + tunniste + "?";
                    }
                }
            }
        }

        /// <summary>
        /// Filled from the image folder by HaeTiedot and looked up without regard to case.
        /// </summary>
        public static Dictionary<string, Image> Kuvakekokoelma = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
        public static Kuvakelista Kuvakkeet = new Kuvakelista();
        public class Kuvakelista
        {
            /// <summary>
            /// An unknown key returns the "unit_Missing" image, so that image must have been loaded
            /// from the image folder or this indexer throws.
            /// </summary>
            public Image this[string tunniste]
            {
                get
                {
                    if (Varasto.Kuvakekokoelma.ContainsKey(tunniste))
                    {
                        return Varasto.Kuvakekokoelma[tunniste];
                    }
                    else
                    {
                        return Varasto.Kuvakekokoelma["unit_Missing"];
                    }
                }
            }
        }

        public static Dictionary<string, Image> MenuKuvakekokoelma = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
        public static MenuKuvakelista MenuKuvakkeet = new MenuKuvakelista();
        public class MenuKuvakelista
        {
            /// <summary>
            /// Builds a 65x65 menu icon once per icon and general pair and caches it under the two
            /// strings joined together. The base icon is drawn 60x71 from 3 pixels right and 3
            /// pixels above the top edge, so some of it falls outside the canvas. When a general is
            /// given and its colour mark is not transparent, a 14x14 colour square is drawn on a
            /// 22x22 gray square near the bottom-right corner. An empty general string skips the
            /// mark. Once cached, an icon is not redrawn by this indexer.
            /// </summary>
            public Image this[string tunniste, string pelaajakenraali]
            {
                get
                {
                    if (!Varasto.MenuKuvakekokoelma.ContainsKey(tunniste + pelaajakenraali))
                    {
                        Bitmap bmp = new Bitmap(65, 65);
                        Graphics grafiikka = Graphics.FromImage(bmp);

                        grafiikka.DrawImage(Varasto.Kuvakkeet[tunniste], 3, -3, 60, 71);

                        if (pelaajakenraali != ""
                            && Varasto.Pelaajakenraalit[pelaajakenraali].värimerkki != Color.Transparent)
                        {
                            grafiikka.FillRectangle(Brushes.Gray, 44, 44, 22, 22);
                            grafiikka.FillRectangle(new SolidBrush(Varasto.Pelaajakenraalit[pelaajakenraali].värimerkki), 46, 46, 14, 14);
                        }

                        Varasto.MenuKuvakekokoelma[tunniste + pelaajakenraali] = bmp;
                    }

                    return Varasto.MenuKuvakekokoelma[tunniste + pelaajakenraali];
                }
            }
        }

        /// <summary>
        /// Static generals are keyed by unit identifier. The Pelaajakenraalilista constructor adds
        /// a "Missing" entry here when Varasto is initialised.
        /// </summary>
        public static Dictionary<string, Kenraali> Kenraalit = new Dictionary<string, Kenraali>();
        /// <summary>
        /// Cleared and refilled by HaeKartat in sorted order.
        /// </summary>
        public static Dictionary<string, Kartta> Kartat = new Dictionary<string, Kartta>();
        /// <summary>
        /// Replaced on every HaeOhjeet call, so it only holds guides for the last file identifier
        /// loaded.
        /// </summary>
        public static Dictionary<string, Ohje> Ohjeet = new Dictionary<string, Ohje>();
        public static Dictionary<string, Taito> Taidot = new Dictionary<string, Taito>();
        public static Dictionary<string, Yksikkö> Yksiköt = new Dictionary<string, Yksikkö>();
        /// <summary>
        /// HaeKenraaliryhmät replaces this whole object rather than filling it.
        /// </summary>
        public static Dictionary<string, Kenraaliryhmä> Kenraaliryhmät = new Dictionary<string, Kenraaliryhmä>();
        /// <summary>
        /// Player generals keyed by tunniste. It is rebuilt by HaePelaajakenraalit and read through
        /// Pelaajakenraalit below.
        /// </summary>
        public static Dictionary<string, Pelaajakenraali> Pelaajakenraalikokoelma = new Dictionary<string, Pelaajakenraali>();
        /// <summary>
        /// Static fields are initialised in the order they are written, so Yksiköt and Kenraalit
        /// above already exist when this constructor writes its "Missing" entries into them.
        /// </summary>
        public static Pelaajakenraalilista Pelaajakenraalit = new Pelaajakenraalilista();
        public class Pelaajakenraalilista
        {
            /// <summary>
            /// Builds one placeholder general, with identifier "GEN-?" and unit "Missing", for
            /// lookups of unknown identifiers. It also registers a matching "Missing" unit and a
            /// "Missing" general with capacity 1000. That lets code following the placeholder's
            /// unit identifier into Yksiköt or Kenraalit find an entry.
            /// </summary>
            public Pelaajakenraalilista()
            {
                pkPuuttuva = new Pelaajakenraali();
                pkPuuttuva.nimi = WELVIZO.Käännökset.Käännös("errorMissingGeneral");
                pkPuuttuva.tunniste = "GEN-?";
                pkPuuttuva.yksikkötunniste = "Missing";

                Yksikkö yks = new Yksikkö();
                yks.tunniste = "Missing";
                yks.nimi = "Missing";
                Varasto.Yksiköt["Missing"] = yks;

                Kenraali kenraali = new Kenraali();
                kenraali.kapasiteetti = 1000;
                kenraali.nimi = WELVIZO.Käännökset.Käännös("errorMissingGeneral");
                kenraali.yksikkötunniste = "Missing";
                Varasto.Kenraalit["Missing"] = kenraali;
            }

            private Pelaajakenraali pkPuuttuva;
            public Pelaajakenraali this[string tunniste]
            {
                get
                {
                    // An unknown identifier returns the same shared placeholder object every time.
                    // Callers that must tell real generals apart should use ContainsKey.
                    if (Varasto.Pelaajakenraalikokoelma.ContainsKey(tunniste))
                    {
                        return Varasto.Pelaajakenraalikokoelma[tunniste];
                    }
                    else
                    {
                        return pkPuuttuva;
                    }
                }
            }

            public bool ContainsKey(string tunniste)
            {
                return Varasto.Pelaajakenraalikokoelma.ContainsKey(tunniste);
            }
        }
    }
}
