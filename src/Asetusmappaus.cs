/*
 * Exposes the program's stored settings as typed properties carrying Category, DisplayName and
 * Description attributes, the form a property grid reads through reflection. Every property
 * forwards to a field of Asetustiedosto.asetukset, reached through the type name, so all instances
 * of this class read and write one shared settings object and hold no state of their own. Getters
 * return the stored field unchanged. Numeric setters first pass the incoming value through
 * Luokkalaajennukset.Clamp with fixed bounds, and some also round or rescale it. Values written
 * into the settings object by any other route skip these steps.
 */
namespace WELVIZO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Asetustiedosto mapping for property grid
    /// </summary>
    public class Asetusmappaus
    {
        /// <summary>
        /// The attribute texts are identifiers such as settingsBarracksLevel rather than sentences;
        /// the normal and elite barracks properties share the same DisplayName and Description, so
        /// only the Category tells them apart in the grid.
        /// </summary>
        [Category("settingsBarracksNormal")]
        [DisplayName("settingsBarracksLevel")]
        [Description("settingsBarracksLevelDesc")]
        public int B1_BarracksLevel
        {
            get => Asetustiedosto.asetukset.barracksLevel;
            // The setter hands Clamp the bounds 1 and 7; the getter applies no bound, so a stored
            // level that came in some other way is shown as it is.
            set => Asetustiedosto.asetukset.barracksLevel = Luokkalaajennukset.Clamp(value, 1, 7);
        }

        [Category("settingsBarracksNormal")]
        [DisplayName("settingsBarracksBuff")]
        [Description("settingsBarracksBuffDesc")]
        public int B1_BarracksBuffSpeed
        {
            get => Asetustiedosto.asetukset.barracksBuffKerroin;
            // Snaps to a multiple of 50 before the bound check. value / 50f is float division,
            // Math.Round uses its default to-even rule at midpoints, and the quotient is
            // multiplied back by 50. For 175, 3.5 rounds to 4, giving 200; for 125, 2.5 rounds to
            // 2, giving 100; for 30, 0.6 rounds to 1, giving 50. The double result then goes to
            // Clamp with 0 and 2000 and through ToInt back to int.
            set => Asetustiedosto.asetukset.barracksBuffKerroin = Luokkalaajennukset.ToInt(Luokkalaajennukset.Clamp(Math.Round((double)(value / 50f)) * 50d, 0d, 2000d));
        }

        [Category("settingsBarracksElite")]
        [DisplayName("settingsBarracksLevel")]
        [Description("settingsBarracksLevelDesc")]
        public int B2_BarracksLevelElite
        {
            get => Asetustiedosto.asetukset.barracksLevelElite;
            // Same Clamp bounds as the normal level, 1 and 7, written to the separate elite field.
            set => Asetustiedosto.asetukset.barracksLevelElite = Luokkalaajennukset.Clamp(value, 1, 7);
        }

        [Category("settingsBarracksElite")]
        [DisplayName("settingsBarracksBuff")]
        [Description("settingsBarracksBuffDesc")]
        public int B2_BarracksBuffSpeedElite
        {
            get => Asetustiedosto.asetukset.barracksBuffKerroinElite;
            // Same snap-to-50 and Clamp bounds of 0 and 2000 as the normal buff setter, stored in
            // the elite field.
            set => Asetustiedosto.asetukset.barracksBuffKerroinElite = Luokkalaajennukset.ToInt(Luokkalaajennukset.Clamp(Math.Round((double)(value / 50f)) * 50d, 0d, 2000d));
        }

        [Category("mapsummary.Title")]
        [DisplayName("settingsShowUnitEfficiency")]
        [Description("settingsShowUnitEfficiencyDesc")]
        public bool MapSummaryUnitEfficiency
        {
            get => Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuus;
            set => Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuus = value;
        }

        [Category("mapsummary.Title")]
        [DisplayName("settingsSummaryResimulations")]
        [Description("settingsSummaryResimulationsDesc")]
        public int SummaryResimulations
        {
            get => Asetustiedosto.asetukset.karttayhteenvetosimulointeja;
            // Bounds of 500 and 30000 are separate from the playthrough resimulation setting (100
            // and 20000); the two counts live in different fields.
            set => Asetustiedosto.asetukset.karttayhteenvetosimulointeja = Luokkalaajennukset.Clamp(value, 500, 30000);
        }

        [Category("mapsummary.Title")]
        [DisplayName("settingsEfficiencyWarning")]
        [Description("settingsEfficiencyWarningDesc")]
        public int MapSummaryUnitEfficiencyWarnLimitNormal
        {
            get => Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusNormal;
            // The normal and elite warning limits use the same Clamp bounds, 1 and 100000, but are
            // stored in separate fields.
            set => Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusNormal = Luokkalaajennukset.Clamp(value, 1, 100000);
        }

        [Category("mapsummary.Title")]
        [DisplayName("settingsEfficiencyWarningElite")]
        [Description("settingsEfficiencyWarningEliteDesc")]
        public int MapSummaryUnitEfficiencyWarnLimitElite
        {
            get => Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusElite;
            set => Asetustiedosto.asetukset.yhteenvetoNäytäYksikkotehokkuusVaroitusElite = Luokkalaajennukset.Clamp(value, 1, 100000);
        }

        [Category("mapsummary.Title")]
        [DisplayName("settingsNeverCounOneUnitAttackLoss")]
        [Description("settingsNeverCounOneUnitAttackLossDesc")]
        public bool NeverCounOneUnitAttackLoss
        {
            get => Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset;
            set => Asetustiedosto.asetukset.ohitaYhdenYksikönMenetykset = value;
        }

        [Category("settingsPlaythrough")]
        [DisplayName("settingsPlaythroughAutoscale")]
        [Description("settingsPlaythroughAutoscaleDesc")]
        public bool PlaythroughIconScaling
        {
            get => Asetustiedosto.asetukset.läpipeluukarttaIkoniskaalaus;
            set => Asetustiedosto.asetukset.läpipeluukarttaIkoniskaalaus = value;
        }

        /// <summary>
        /// Description repeats the DisplayName key here, unlike most properties, which have a
        /// separate ...Desc key.
        /// </summary>
        [Category("settingsPlaythrough")]
        [DisplayName("settingsPlaythroughCampLabel")]
        [Description("settingsPlaythroughCampLabel")]
        public Font PlaythroughCampFont
        {
            get => Asetustiedosto.asetukset.läpipeluukarttaFontti;
            // Font instances are immutable, so any change arrives as a new Font that replaces the
            // stored reference; this setter only swaps the reference.
            set => Asetustiedosto.asetukset.läpipeluukarttaFontti = value;
        }

        [Category("settingsPlaythrough")]
        [DisplayName("settingsPlaythroughResimulations")]
        [Description("settingsPlaythroughResimulationsDesc")]
        public int PlaythroughResimulations
        {
            get => Asetustiedosto.asetukset.läpipeluusimulointeja;
            // Clamp bounds are 100 and 20000.
            set => Asetustiedosto.asetukset.läpipeluusimulointeja = Luokkalaajennukset.Clamp(value, 100, 20000);
        }

        [Category("settingsPlaythrough")]
        [DisplayName("settingsPlaythroughActivityReminder")]
        [Description("settingsPlaythroughActivityReminderDesc")]
        public int PlaythroughActivityReminder
        {
            get => Asetustiedosto.asetukset.läpipeluuMuistutusminuutit;
            // Clamp bounds are 0 and 30, so 0 is an accepted input rather than being raised.
            set => Asetustiedosto.asetukset.läpipeluuMuistutusminuutit = Luokkalaajennukset.Clamp(value, 0, 30);
        }

        [Category("settingsSimulation")]
        [DisplayName("settingsSwordsmanMultiplier")]
        [Description("settingsSwordsmanMultiplierDesc")]
        public float SwordsmanLossesMultiplier
        {
            get => Asetustiedosto.asetukset.simulaatioSwordsmanMenetykskerroin;
            // Called with float bounds 1f and 2f and no rounding step, so fractional multipliers
            // such as 1.25 are kept as entered.
            set => Asetustiedosto.asetukset.simulaatioSwordsmanMenetykskerroin = Luokkalaajennukset.Clamp(value, 1f, 2f);
        }

        [Category("simresults.Title")]
        [DisplayName("settingsResultsGenerals")]
        [Description("settingsResultsGeneralsDesc")]
        public int SimResultsGeneral
        {
            get => Asetustiedosto.asetukset.simtulosKenraaliTopLkm;
            // Clamp bounds are 1 and 20 for the generals count, while the total count below uses 5
            // and 30.
            set => Asetustiedosto.asetukset.simtulosKenraaliTopLkm = Luokkalaajennukset.Clamp(value, 1, 20);
        }

        [Category("simresults.Title")]
        [DisplayName("settingsResultsTotal")]
        [Description("settingsResultsTotalDesc")]
        public int SimResultsTotal
        {
            get => Asetustiedosto.asetukset.simtulosKaikkiTopLkm;
            set => Asetustiedosto.asetukset.simtulosKaikkiTopLkm = Luokkalaajennukset.Clamp(value, 5, 30);
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsSectorColors")]
        [Description("settingsSectorColorsDesc")]
        public Color[] SectorColors
        {
            get => Asetustiedosto.asetukset.sektorivarit;
            // The getter returns the stored array itself, not a copy, so a caller that changes its
            // elements changes the settings in place without going through this setter.
            set => Asetustiedosto.asetukset.sektorivarit = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsMinimapFont")]
        [Description("settingsMinimapFont")]
        public Font Font
        {
            get => Asetustiedosto.asetukset.karttafontti;
            // Separate from PlaythroughCampFont; each property writes its own font field.
            set => Asetustiedosto.asetukset.karttafontti = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsCampColor")]
        [Description("settingsCampColor")]
        public Color CampColor
        {
            get => Asetustiedosto.asetukset.väriLeiri;
            // Color is a value type, so each setter stores its own copy. The seven camp colour
            // properties each map to a separate field.
            set => Asetustiedosto.asetukset.väriLeiri = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsLeaderCampColor")]
        [Description("settingsLeaderCampColor")]
        public Color LeaderCampColor
        {
            get => Asetustiedosto.asetukset.väriLeiripomo;
            set => Asetustiedosto.asetukset.väriLeiripomo = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsCompletedCampColor")]
        [Description("settingsCompletedCampColor")]
        public Color CompletedCampColor
        {
            get => Asetustiedosto.asetukset.väriLeiritehty;
            set => Asetustiedosto.asetukset.väriLeiritehty = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsIgnoredCampColor")]
        [Description("settingsIgnoredCampColor")]
        public Color IgnoredCampColor
        {
            get => Asetustiedosto.asetukset.väriLeiriohita;
            set => Asetustiedosto.asetukset.väriLeiriohita = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsBlockedCampColor")]
        [Description("settingsBlockedCampColor")]
        public Color BlockedCampColor
        {
            get => Asetustiedosto.asetukset.väriLeiriblock;
            set => Asetustiedosto.asetukset.väriLeiriblock = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsChainAttackCampColor")]
        [Description("settingsChainAttackCampColor")]
        public Color ChainCampColor
        {
            get => Asetustiedosto.asetukset.väriLeiriKetju;
            set => Asetustiedosto.asetukset.väriLeiriKetju = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsOptionalCampColor")]
        [Description("settingsOptionalCampColor")]
        public Color OptionalCampColor
        {
            get => Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen;
            set => Asetustiedosto.asetukset.väriLeiriVaihtoehtoinen = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsUndefinedCampTransparency")]
        [Description("settingsUndefinedCampTransparencyDesc")]
        public int UndefinedTransparency
        {
            // Converts the stored 0–255 step value to a transparency percentage: divide by 255,
            // scale to 100, round, then subtract from 100. A stored 255 reads as 0, and a stored
            // 128 reads as 100 − round(50.196) = 50.
            get => 100 - Luokkalaajennukset.ToInt(Math.Round((double)(Asetustiedosto.asetukset.leiriläpinäkyvyys / 255f * 100f)));
            // Reverse of the getter: the percentage is passed to Clamp with 0 and 90, subtracted
            // from 100, and scaled onto 255 steps. For 50, 255 × 0.5 = 127.5, and Math.Round's
            // to-even rule gives 128, which the getter reads back as 50.
            set => Asetustiedosto.asetukset.leiriläpinäkyvyys = Luokkalaajennukset.ToInt(Math.Round((double)(255f * ((100 - Luokkalaajennukset.Clamp(value, 0, 90)) / 100f))));
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsDefaultCampTransparency")]
        [Description("settingsDefaultCampTransparencyDesc")]
        public int DefaultTransparency
        {
            // Same percentage conversion as UndefinedTransparency, applied to the separate
            // leiriläpinäkyvyysAsetetut field.
            get => 100 - Luokkalaajennukset.ToInt(Math.Round((double)(Asetustiedosto.asetukset.leiriläpinäkyvyysAsetetut / 255f * 100f)));
            // Same Clamp bounds of 0 and 90 and the same 255-step scaling as the undefined-camp
            // setter.
            set => Asetustiedosto.asetukset.leiriläpinäkyvyysAsetetut = Luokkalaajennukset.ToInt(Math.Round((double)(255f * ((100 - Luokkalaajennukset.Clamp(value, 0, 90)) / 100f))));
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsSaveCompleted")]
        [Description("settingsSaveCompletedDesc")]
        public bool SaveCompletedCamps
        {
            get => Asetustiedosto.asetukset.tallennaTehdytleirit;
            // Stored as given, with no check or side effect.
            set => Asetustiedosto.asetukset.tallennaTehdytleirit = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsHideIgnoredLabels")]
        [Description("settingsHideIgnoredLabels")]
        public bool HideIgnoredLabels
        {
            get => Asetustiedosto.asetukset.karttaPiilotaOhitaTeksti;
            // The three label-hiding flags for ignored, undefined and blocked camps are
            // independent booleans, each with its own field.
            set => Asetustiedosto.asetukset.karttaPiilotaOhitaTeksti = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsHideUndefinedLabels")]
        [Description("settingsHideUndefinedLabels")]
        public bool HideUndefinedLabels
        {
            get => Asetustiedosto.asetukset.karttaPiilotaMäärittämättäTeksti;
            set => Asetustiedosto.asetukset.karttaPiilotaMäärittämättäTeksti = value;
        }

        [Category("settingsMinimap")]
        [DisplayName("settingsHideBlockedLabels")]
        [Description("settingsHideBlockedLabels")]
        public bool HideBlockedLabels
        {
            get => Asetustiedosto.asetukset.karttaPiilotaBlockTeksti;
            set => Asetustiedosto.asetukset.karttaPiilotaBlockTeksti = value;
        }

        [Category("settings.Performance")]
        [DisplayName("settings.UIPerformance")]
        [Description("settings.UIPerformanceDesc")]
        public bool UIPerformance
        {
            get => Asetustiedosto.asetukset.suorituskykytila;
            // Stored as given; this class only records the flag and does not act on the change.
            set => Asetustiedosto.asetukset.suorituskykytila = value;
        }
    }
}
