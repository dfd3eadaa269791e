using System;
using System.Collections.Generic;
using System.Linq;

namespace WELVIZO
{
    /// <summary>
    /// Armeija: pelaajan kenraali joukkoineen tai vihollisleirin puolustajat. Malliarmeija
    /// rakennetaan kerran, ja Simulaatio tekee siitä LuoSimulaatiokopio-kopion taistelua varten.
    /// </summary>
    public class Armeija
    {
        // Pelaajan armeija (muuten vihollisleiri).
        public bool pelaajan;

        // Joukot lisäysjärjestyksessä, kenraali ensimmäisenä.
        public List<Joukko> joukot = new List<Joukko>();

        // Simulointia varten optimoidut tiedot (OptimoiSimulointiin).
        public int joukkoLkm;
        public Joukko[] simJoukot;
        public Joukko[] simJoukotHeikoimmat;

        // Tapettu: taistelusilmukka asettaa, kun elävää kohdetta ei enää löydy.
        public bool tapettu;
        public bool optimoitu;
        public bool onAttackWeakest;

        // Kenraali, jonka taidot vaikuttavat joukkojen simulointiarvoihin (vain pelaajan armeija).
        private Pelaajakenraali pelaajakenraali;

        public Armeija(bool pelaajan)
        {
            this.pelaajan = pelaajan;
        }

        /// <summary>
        /// Pelaajan armeija: kenraali ensin, sitten joukot annetussa järjestyksessä (nollamäärät
        /// ohitetaan). Yksiköistä tehdään kopiot, koska kenraalin taidot muuttavat niiden arvoja.
        /// </summary>
        public static Armeija LuoHyökkääjä(Pelaajakenraali pelaajakenraali, IEnumerable<KeyValuePair<string, int>> joukot)
        {
            Armeija armeija = new Armeija(true);
            armeija.pelaajakenraali = pelaajakenraali;

            Yksikkö kenraali = Varasto.Yksiköt[pelaajakenraali.yksikkötunniste].Kopioi();
            // Ensi-isku voi tulla myös kenraalin omista taidoista.
            if (pelaajakenraali.simOnFirstStrike)
                kenraali.hyökkäysjärjestys = 1;
            armeija.LisääJoukko(kenraali, 1);

            foreach (KeyValuePair<string, int> joukko in joukot)
            {
                if (joukko.Value > 0)
                    armeija.LisääJoukko(Varasto.Yksiköt[joukko.Key].Kopioi(), joukko.Value);
            }

            return armeija;
        }

        public void LisääJoukko(Yksikkö yksikkö, int määrä)
        {
            joukot.Add(new Joukko(yksikkö, määrä));
            optimoitu = false;
        }

        /// <summary>
        /// Armeijan joukot ovat elitejoukkoja samalla säännöllä kuin Hyökkäys.elite: ensimmäinen
        /// muu kuin kenraalin joukko ratkaisee.
        /// </summary>
        public bool Elite
        {
            get
            {
                string ylinJoukko = "Recruit";
                foreach (Joukko joukko in joukot)
                {
                    if (joukko.määrä > 0 && joukko.yksikkö.luokitus != Yksikkö.Luokitus.Kenraali)
                    {
                        ylinJoukko = joukko.yksikkö.tunniste;
                        break;
                    }
                }
                return Varasto.Elitejoukot.Contains(ylinJoukko);
            }
        }

        /// <summary>
        /// kopio = false: malliarmeija; asettaa yksiköiden sim-kentät ja joukkojen HP-mallit kerran.
        /// kopio = true: simulaatiokopio. vastustajaHeikoimmat kertoo, hyökkääkö vastapuoli
        /// heikoimpaan, jolloin tarvitaan myös heikoimmasta alkava kohdejärjestys.
        /// </summary>
        public void OptimoiSimulointiin(bool kopio = false, bool vastustajaHeikoimmat = false)
        {
            if (!kopio)
            {
                foreach (Joukko joukko in joukot)
                {
                    AsetaSimulointiarvot(joukko.yksikkö);
                    // Luetaan juuri asetetut sim-kentät joukolle.
                    joukko.KorvaaYksiköllä(joukko.yksikkö);
                    joukko.LuoMalliHPtaulukko();
                }
                onAttackWeakest = joukot.Any(j => j.onAttackWeakest);
                optimoitu = true;
            }

            joukkoLkm = joukot.Count;

            // Toiminta- ja kohdejärjestys: joukot lisäysjärjestyksessä, mutta kenraaliin hyökätään
            // vasta viimeisenä.
            simJoukot = joukot.Where(j => !j.onKenraali).Concat(joukot.Where(j => j.onKenraali)).ToArray();

            // Heikoimpaan hyökkäävät valitsevat kohteen pienimmästä elämäpistemäärästä alkaen
            // (tasatilanteessa samassa järjestyksessä kuin simJoukot).
            if (vastustajaHeikoimmat)
                simJoukotHeikoimmat = simJoukot.OrderBy(j => j.hp).ToArray();
            else
                simJoukotHeikoimmat = simJoukot;
        }

        // Sim-kentät, joita taistelusilmukka lukee.
        private void AsetaSimulointiarvot(Yksikkö yksikkö)
        {
            yksikkö.simOnKenraali = yksikkö.luokitus == Yksikkö.Luokitus.Kenraali;
            yksikkö.simOnSplashDmg = yksikkö.OnTaito("UnitSkillSplashDamage");
            yksikkö.simOnAttackWeakest = yksikkö.OnTaito("UnitSkillAttackWeakestTarget");

            // Arvonnalla ei ole merkitystä, kun vahinko on aina sama tai osuma aina täysi.
            yksikkö.simOhitaSatunnainenVahinko = yksikkö.osumavahinkoMin == yksikkö.osumavahinkoMax || yksikkö.osumatarkkuus == 100;

            // Splash-mahdollisuus tulee kenraalin taitopuusta (Varasto.Taitoarvot: kenraali -8,
            // nopeat -4, eliittisotilas -8).
            yksikkö.simSplashDamageMahdollisuusprosentti = 0;
            if (pelaajakenraali != null)
            {
                if (yksikkö.simOnKenraali)
                    yksikkö.simSplashDamageMahdollisuusprosentti = Taitoarvo("Skill_IncreaseGeneralSplashAndAD", "-8");
                else if (yksikkö.luokitus == Yksikkö.Luokitus.Nopea)
                    yksikkö.simSplashDamageMahdollisuusprosentti = Taitoarvo("Skill_IncreaseSwiftSplashAndAD", "-4");
                else if (yksikkö.tunniste == "EliteSoldier")
                    yksikkö.simSplashDamageMahdollisuusprosentti = Taitoarvo("Skill_IncreaseEliteSoldierSplashAndAD", "-8");
            }
        }

        // Kenraalin taitopuun tason (1-3) arvo, 0 jos taitoa ei ole.
        private int Taitoarvo(string taito, string indeksi)
        {
            if (pelaajakenraali.taidot == null)
                return 0;

            for (int taso = 3; taso >= 1; taso--)
            {
                if (pelaajakenraali.taidot.Contains(taito + taso))
                    return Varasto.Taitoarvot[taito + taso + indeksi].ToInt();
            }
            return 0;
        }

        /// <summary>
        /// Simulaatiota varten tehtävä kopio: uudet joukot samoista yksiköistä, mallijoukko
        /// HP-mallin lähteenä.
        /// </summary>
        public Armeija LuoSimulaatiokopio()
        {
            Armeija kopio = new Armeija(pelaajan);
            kopio.onAttackWeakest = onAttackWeakest;
            kopio.pelaajakenraali = pelaajakenraali;

            foreach (Joukko m in joukot)
                kopio.joukot.Add(new Joukko(m.yksikkö, m.määrä, m));

            return kopio;
        }

        /// <summary>
        /// Resetoi(false) palauttaa armeijan taistelua edeltävään tilaan. Resetoi(true) ajetaan kerran
        /// kopion luonnin jälkeen: se varmistaa HP-taulukot ja tekee saman palautuksen.
        /// </summary>
        public void Resetoi(bool alusta)
        {
            // HP-malli on tehty mallin optimoinnissa; tässä varmistetaan se kopion ensimmäistä käyttöä varten.
            if (alusta)
            {
                foreach (Joukko joukko in joukot)
                {
                    if (joukko.mallijoukko.mallitaulukko == null)
                        joukko.mallijoukko.LuoMalliHPtaulukko();
                }
            }

            tapettu = false;

            for (int i = 0; i < joukot.Count; i++)
            {
                Joukko joukko = joukot[i];

                joukko.taistelijoita = joukko.määrä;
                joukko.vaiheenKuolleet = 0;
                joukko.elossaolevienAlkuindeksi = 0;
                joukko.kierroksenElossaolevienAlkuindeksi = 0;
                joukko.simKuollut = joukko.määrä < 1;

                Buffer.BlockCopy(joukko.mallijoukko.mallitaulukko, 0, joukko.taistelijaHpt, 0, joukko.määrä * 4);
            }
        }

        /// <summary>
        /// Armeijan joukot HTML-muodossa lokin otsikkoon.
        /// </summary>
        public string ToStringHTML(Pelaajakenraali pk = null)
        {
            string retVal = "";

            foreach (Joukko joukko in joukot)
                retVal = retVal.LisääListaArvo(Apukomennot.HaeYksikönHTMLKuva(false, joukko.yksikkö, joukko.määrä.ToString(), false, pk), ", ");

            if (retVal == "")
                retVal = "-";

            return retVal;
        }
    }
}
