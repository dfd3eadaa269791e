/*
 * Holds a player's own general: a base unit id plus a skill-tree list whose entries end in a level
 * digit. Unit stats and base skills come from a lazily built ucYksikkö control, and OnTaito looks
 * in both the skill tree and that unit. Capacity and the simulation skill flags are cached, so
 * after the skills change, assign to kapasiteetti and call AlustaTaitovälimuisti again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;

namespace WELVIZO
{
    public class Pelaajakenraali
    {
        public string tunniste;
        public string nimi;
        public int lkm = 1; // v0.11
        public string lyhenne = "";
        public bool onHyökkääjä;
        public bool onPehmittäjä;
        public string pikanäppäin = "";
        public decimal pistekerroin = 1;
        public Color värimerkki = Color.Transparent; // v0.8
        public string yksikkötunniste;
        public List<string> taidot;

        /// <summary>
        /// -1 means the capacity has not been worked out yet.
        /// </summary>
        private int kapasiteettiVälimuisti = -1; // v0.31 optimointi
        private ucYksikkö ucKenraaliVälimuisti; // v0.31 optimointi

        // Simulointimuuttujat
        [JsonIgnore]
        public bool simOnGeneralAttacksTwice1;
        [JsonIgnore]
        public bool simOnFirstStrike;
        [JsonIgnore]
        public float simBattleFrenzyBonus;

        /// <summary>
        /// Reads the skill checks once into fields so the simulation does not search the skill
        /// lists every round.
        /// </summary>
        public void AlustaTaitovälimuisti()
        {
            simOnGeneralAttacksTwice1 = OnTaito("Skill_GeneralAttacksTwice1");
            simOnFirstStrike = OnTaito("UnitSkillFirstStrike");

            // Battle Frenzy
            if (OnTaito("Skill_IncreaseADEveryRound1")) simBattleFrenzyBonus = 0.1f;
            else if (OnTaito("Skill_IncreaseADEveryRound2")) simBattleFrenzyBonus = 0.2f;
            else if (OnTaito("Skill_IncreaseADEveryRound3")) simBattleFrenzyBonus = 0.3f;
            else simBattleFrenzyBonus = 0;

            // Resolute replaces any Battle Frenzy tier, giving 0.5 whatever level was found above.
            if (OnTaito("Trait_Resolute")) simBattleFrenzyBonus = 0.5f;
        }

        // Paluuarvo '-', jos taitoa ei ole
        public string TaitoExportArvo(string taito, ref string vihjeteksti)
        {
            string taitoArvo = "-";
            // The highest level is checked first. With base "Skill_X" and only "Skill_X2" present,
            // the result is "2" and ", <name>(2)" is appended to the hint, where the name is
            // looked up by the base id without a digit.
            if (OnTaito(taito + "3")) taitoArvo = "3";
            else if (OnTaito(taito + "2")) taitoArvo = "2";
            else if (OnTaito(taito + "1")) taitoArvo = "1";

            if (taitoArvo != "-")
            {
                vihjeteksti += ", " + Varasto.Taidot[taito].nimi + "(" + taitoArvo + ")";
            }

            return taitoArvo;
        }

        public string DebugData()
        {
            string data = yksikkötunniste;

            string dataTaidot = "";
            if (taidot != null)
            {
                foreach (string taito in taidot)
                {
                    // The last character is taken as the level. "Skill_IncreaseCapacity2" looks up
                    // the number of "Skill_IncreaseCapacity" and adds "(2)", joined through
                    // LisääListaArvo with ", ".
                    dataTaidot = dataTaidot.LisääListaArvo(Varasto.Taidot[taito.Substring(0, taito.Length - 1)].nro.ToString() + "(" + taito.Substring(taito.Length - 1) + ")", ", ");
                }
            }
            data += " " + dataTaidot;

            return data;
        }

        [JsonIgnore]
        public Image Kuvake
        {
            get
            {
                return Varasto.Kuvakkeet["unit_" + yksikkötunniste];
            }
        }

        [JsonIgnore]
        public string NimiLyhenteellä
        {
            get
            {
                if (lyhenne != "")
                {
                    return lyhenne;
                }
                else
                {
                    return nimi;
                }
            }
        }

        [JsonIgnore]
        public int kapasiteetti
        {
            get
            {
                // Computed on first read: the base capacity plus 5, 10 or 15 for the first
                // capacity skill level found, so a base of 200 with level 2 gives 210.
                if (kapasiteettiVälimuisti == -1)
                {
                    kapasiteettiVälimuisti = Varasto.Kenraalit[yksikkötunniste].kapasiteetti;

                    if (taidot != null)
                    {
                        if (taidot.Contains("Skill_IncreaseCapacity1")) kapasiteettiVälimuisti += 5;
                        else if (taidot.Contains("Skill_IncreaseCapacity2")) kapasiteettiVälimuisti += 10;
                        else if (taidot.Contains("Skill_IncreaseCapacity3")) kapasiteettiVälimuisti += 15;
                    }
                }
                return kapasiteettiVälimuisti;
            }
            // The assigned value is ignored. Any assignment only clears the cache so the next read
            // recomputes it.
            set
            {
                kapasiteettiVälimuisti = -1;
            }
        }

        [JsonIgnore]
        public ucYksikkö ucKenraali
        {
            get
            {
                // The control is built once and then reused. OnTaito reads through it, so the
                // first skill check also builds the control.
                if (ucKenraaliVälimuisti == null)
                {
                    ucKenraaliVälimuisti = new ucYksikkö(yksikkötunniste, false, false);
                    ucKenraaliVälimuisti.AsetaPelaajakenraali(false, this);
                }
                return ucKenraaliVälimuisti;
            }
        }

        public void Tyhjennä_ucVälimuisti()
        {
            // Dropping the control makes the next ucKenraali read build a new one from the current
            // yksikkötunniste.
            ucKenraaliVälimuisti = null;
        }

        public void TyhjennäTaidot()
        {
            taidot = null;
        }

        public void LisääTaito(string taito)
        {
            if (taidot == null) taidot = new List<string>();
            // A skill is not added if it is already in the tree or if the base unit already has
            // it.
            if (!OnTaito(taito)) taidot.Add(taito);
        }

        public bool OnTaito(string taito)
        {
            return (((taidot != null) && (taidot.Contains(taito))) || (ucKenraali.yksikkö.OnTaito(taito)));
        }

        public string HaeVihjeteksti(bool taitokuvaukset = false)
        {
            string vihjeteksti = nimi + "\n\n";
            vihjeteksti += Varasto.Käännökset["UI.Hitpoints"] + ": " + this.ucKenraali.yksikkö.elämäpisteet.ToString() + "\n";
            // Capacity here includes the skill-tree bonus, unlike the plain general template.
            vihjeteksti += Varasto.Käännökset["UI.Unitcapacity"] + ": " + kapasiteetti.ToString() + "\n";
            vihjeteksti += Varasto.Käännökset["UI.Accuracy"] + ": " + this.ucKenraali.yksikkö.osumatarkkuus.ToString() + "%\n";
            vihjeteksti += Varasto.Käännökset["UI.Damage"] + ": " + this.ucKenraali.yksikkö.osumavahinkoMin.ToString() + "-" + this.ucKenraali.yksikkö.osumavahinkoMax.ToString() + "\n";

            if ((this.ucKenraali.yksikkö.taidot != null) && (this.ucKenraali.yksikkö.taidot.Count > 0))
            {
                vihjeteksti += "\n" + Varasto.Käännökset["UI.Skills"] + "\n";
                foreach (string taito in this.ucKenraali.yksikkö.taidot) vihjeteksti += "- " + Varasto.Taidot[taito].NimiKuvauksella(0, taitokuvaukset, "") + "\n";
            }

            if ((taidot != null) && (taidot.Count > 0))
            {
                vihjeteksti += "\n" + Varasto.Käännökset["UI.SkillTree"] + ":\n";
                foreach (string taitoRaw in taidot)
                {
                    // Each tree entry is split into the base id and its trailing level digit, so
                    // "Skill_X2" is shown as "Skill_X" at level 2 with "2/3".
                    string taito = taitoRaw.Substring(0, taitoRaw.Length - 1);
                    string tasoNumero = taitoRaw.Substring(taitoRaw.Length - 1);

                    // These four skills are shown without a level text and are described at level
                    // 1.
                    if ((taito == "Skill_GeneralAttacksTwice") || (taito == "Skill_IncreaseAccuracy") || (taito == "Skill_GetStarCoins") || (taito == "Skill_InstantRecovery"))
                        tasoNumero = "";

                    string tasoTeksti = tasoNumero;
                    if (tasoTeksti != "") tasoTeksti += "/3";

                    vihjeteksti += "- " + Varasto.Taidot[taito].NimiKuvauksella(tasoNumero == "" ? 1 : tasoNumero.ToInt(), taitokuvaukset, tasoTeksti) + "\n";
                }
            }

            return vihjeteksti;
        }

        public override string ToString()
        {
            return tunniste;
        }
    }
}
