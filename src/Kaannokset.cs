/*
 * Translates Windows Forms interface texts by key. On first use it lazily builds one shared
 * dictionary: built-in English defaults first, then entries from a JSON translation file override
 * them, with every key stored with its dots removed. Käännös resolves a single key. KäännäLomake
 * walks a form's controls, plus its menu and tooltip fields found by reflection, and replaces each
 * text that starts with "K:" by its translation. A small settings object, read from and written
 * back to tiedostot\kaannos.json, names the translation file to use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace WELVIZO
{
    /// <summary>
    /// Static holder for the translation state. All members share the static fields below, so a
    /// load happens once per process, not once per form.
    /// </summary>
    public static class Käännökset
    {
		/// <summary>
		/// Stays null until Lataa runs. After that it is never null, because Lataa falls back to a
		/// new instance. Tallenna serializes whatever this holds at the time of the call.
		/// </summary>
		public static Käännösasetukset käännösasetukset;
        /// <summary>
        /// Lazy-load flag checked by Käännös and KäännäLomake. Lataa sets it to true before reading
        /// anything. Setting it back to false makes the next call load again, which writes over
        /// existing entries but does not remove ones already present.
        /// </summary>
        public static bool ladattu = false;
		/// <summary>
		/// Lookup table used by Käännös. Keys have had every "." removed, so "global.ButtonOK" is
		/// stored as "globalButtonOK". Values are stored as given, and their dots are kept.
		/// </summary>
		public static Dictionary<string, string> käännöstekstit = new Dictionary<string, string>();
        /// <summary>
        /// Settings persisted in kaannos.json. The only setting is the path of the translation
        /// file.
        /// </summary>
        public class Käännösasetukset
        {
			/// <summary>
			/// An empty string means no file has been chosen. In that case Lataa replaces it with
			/// the default asetukset\translations.json path, so a later Tallenna saves that default
			/// path explicitly.
			/// </summary>
			public string tiedosto = "";
        }

		/// <summary>
		/// Returns the translation for a dotted key. A trailing "..." on the key is carried over to
		/// the result, and a key with no entry comes back wrapped in question marks so it stands
		/// out in the UI.
		/// </summary>
		public static string Käännös(string avain)
		{
			// Makes sure the dictionary is filled before the first lookup.
			if (!ladattu) { Lataa(); }

			// Checked before the dots are stripped, because stripping would also remove this
			// suffix. For example, "global.ButtonOK..." sets loppu to true.
			var loppu = avain.EndsWith("...");

			// Removes every dot, not just the section separator, to match how Lataa stores keys.
			// Continuing the example, the key becomes "globalButtonOK", and "global.ButtonOK"
			// without the suffix maps to the same entry.
			avain = avain.Replace(".", "");

			// No fallback to any default here. A key missing from both the defaults and the file
			// is reported to the caller through the marked text below.
			if (!käännöstekstit.ContainsKey(avain))
			{ 
				// For example, "foo.Bar" yields "?fooBar?", showing the key in its dot-stripped
				// form.
				return "?" + avain + "?";
			}

			// Any "***" inside the stored text is removed, and "..." is appended only when the key
			// had it. "global.ButtonOK..." therefore returns "OK...". The brace placeholders such
			// as {GEN}, and "\n" or "<br>" in the values, are returned unchanged.
			return käännöstekstit[avain].Replace("***", "") + (loppu ? "..." : "");
		}

		/// <summary>
		/// Collects every descendant of a control but not the control itself. Each child's own
		/// descendants come before the child. For a form F containing panel P, which contains label
		/// L, the result is L, then P. The sequence is built lazily and is only walked when
		/// enumerated.
		/// </summary>
		private static IEnumerable<Control> GetAllControls(Control control)
		{
			var controls = control.Controls.Cast<Control>();
			// Recursion depth follows the nesting depth of the control tree. Concat appends the
			// direct children after all deeper levels.
			return controls.SelectMany(ctrl => GetAllControls(ctrl)).Concat(controls);
		}

		/// <summary>
		/// Translates a form or other container in place. Only texts that begin with a
		/// two-character marker are touched, so calling it again on texts that are already
		/// translated leaves them alone. Controls reached through the Controls tree are handled by
		/// type. Menu strips, context menus and tooltips are not in that tree, so they are found
		/// through the form's instance fields instead.
		/// </summary>
		public static void KäännäLomake(Control lomake)
		{
			// Loads the dictionary even when no marked text turns out to be present.
			if (!ladattu) { Lataa(); }

			// The root itself is not included by GetAllControls, so the window or container
			// caption is handled here. Substring(2) drops the "K:" marker before the lookup.
			if (lomake.Text.StartsWith("K:"))
			{
				lomake.Text = Käännös(lomake.Text.Substring(2));
			}

			// Only the types tested below are changed. Any other control type, such as a text box
			// or panel, is passed over even if its text starts with "K:".
			foreach (Control ctrl in GetAllControls(lomake))
			{
				// A LinkLabel derives from Label, so it also takes this branch.
				if (ctrl is Label)
				{
					var ctrl2 = ctrl as Label;

					if (ctrl2.Text.StartsWith("K:"))
					{
						ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
					}
				}
				else if (ctrl is Button)
				{
					// Only Button itself matches here. CheckBox and RadioButton derive from
					// ButtonBase rather than Button, which is why they have their own branches
					// below.
					var ctrl2 = ctrl as Button;

					if (ctrl2.Text.StartsWith("K:"))
					{
						ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
					}
				}
				else if (ctrl is CheckBox)
				{
					var ctrl2 = ctrl as CheckBox;

					if (ctrl2.Text.StartsWith("K:"))
					{
						ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
					}
				}
				else if (ctrl is RadioButton)
				{
					// Radio buttons accept a second marker. "U:" takes its text from
					// Varasto.Käännökset instead of this class's dictionary.
					var ctrl2 = ctrl as RadioButton;

					if (ctrl2.Text.StartsWith("K:"))
					{
						ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
					}
					else if (ctrl2.Text.StartsWith("U:"))
					{
						// The rest of the text after "U:" is used as the key into
						// Varasto.Käännökset as-is, with no dot stripping and no "..." handling.
						ctrl2.Text = Varasto.Käännökset[ctrl2.Text.Substring(2)];
					}
					else if (!ctrl2.Text.StartsWith("X:"))
					{
						continue;
					}
				}
				else if (ctrl is GroupBox)
				{
					// A GroupBox caption is its Text, so the same "K:" rule applies.
					var ctrl2 = ctrl as GroupBox;

					if (ctrl2.Text.StartsWith("K:"))
					{
						ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
					}
				}
				else if (ctrl is TabPage)
				{
					// Tab pages sit in their TabControl's Controls collection, which is how the
					// recursive walk reaches them. Their Text is the tab caption.
					var ctrl2 = ctrl as TabPage;

					if (ctrl2.Text.StartsWith("K:"))
					{
						ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
					}
				}
			}

			// Reflection over the form's runtime type, both public and non-public instance fields.
			// Designer-created components such as menus and tooltips are normally held in fields
			// like these. Components that are not stored in a field of this type are not found.
			FieldInfo[] fields = lomake.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

			// GetValue is called for every field and the results are filtered by type, so null
			// fields and fields of other types drop out.
			foreach (var cs in fields.Select(f => f.GetValue(lomake)).OfType<ContextMenuStrip>())
			{
				// Only ToolStripMenuItem entries are translated. Separators and other item kinds
				// are skipped by OfType.
				foreach (var ctrl in cs.Items.OfType<ToolStripMenuItem>())
				{
					if (ctrl.Text.StartsWith("K:"))
					{
						ctrl.Text = Käännös(ctrl.Text.Substring(2));
					}

					// Only one level of drop-down is handled. Sub-items of these sub-items keep
					// their "K:" text.
					foreach (var ctrl2 in ctrl.DropDownItems.OfType<ToolStripMenuItem>())
					{
						if (ctrl2.Text.StartsWith("K:"))
						{
							ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
						}
					}
				}
			}

			// Same two-level treatment as the context menus above, applied to main menu bars. The
			// menu items are not in the Controls tree, so the walk above does not reach them.
			foreach (var cs in fields.Select(f => f.GetValue(lomake)).OfType<MenuStrip>())
			{
				foreach (var ctrl in cs.Items.OfType<ToolStripMenuItem>())
				{
					if (ctrl.Text.StartsWith("K:"))
					{
						ctrl.Text = Käännös(ctrl.Text.Substring(2));
					}

					foreach (var ctrl2 in ctrl.DropDownItems.OfType<ToolStripMenuItem>())
					{
						if (ctrl2.Text.StartsWith("K:"))
						{
							ctrl2.Text = Käännös(ctrl2.Text.Substring(2));
						}
					}
				}
			}

			// Tooltip texts are not translated now. Instead, each ToolTip field gets a Popup
			// handler that translates its text when it is about to be shown.
			foreach (var cs in fields.Select(f => f.GetValue(lomake)).OfType<ToolTip>())
			{
				// A handler is added each time this method runs for the form. The form's ToolTip
				// stays subscribed to this static method for as long as that ToolTip exists.
				cs.Popup += new PopupEventHandler(Vihjeteksti_Popup);
			}
		}

		/// <summary>
		/// Writes the settings object to the program's tiedostot folder.
		/// DefaultValueHandling.Include makes sure the tiedosto field is written even when it
		/// equals its default value.
		/// </summary>
		public static void Tallenna()
		{
			Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku(false) + "\\tiedostot\\kaannos.json", käännösasetukset, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Include });
		}
		/// <summary>
		/// Fills käännöstekstit once. The source file is chosen from the settings, the built-in
		/// defaults are written first, and the file's entries are layered on top.
		/// </summary>
		private static void Lataa()
		{
			// Set before any reading, so Käännös and KäännäLomake skip this method on every later
			// call, whatever happens during the load.
			ladattu = true;
			// Reads the same path that Tallenna writes, so a saved file choice is picked up on the
			// next start.
			käännösasetukset = (Käännösasetukset)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku(false) + "\\tiedostot\\kaannos.json", typeof(Käännösasetukset));

			// A null result from JsonLue, for example when there is no saved settings file, falls
			// back to an empty settings object.
			if (käännösasetukset == null)
			{
				käännösasetukset = new Käännösasetukset();
			}

			// Default translation file. It is used when no file is configured or when the
			// configured file does not exist.
			var polku = Apukomennot.HaeOhjelmapolku(false) + "\\asetukset\\translations.json";

			// An unset choice is filled with the default path here. This also changes what a later
			// Tallenna would save.
			if (käännösasetukset.tiedosto == "")
			{
				käännösasetukset.tiedosto = polku;
			}

			// The configured file is used only if it exists. Otherwise polku keeps the default
			// path, so a missing custom file silently falls back to asetukset\translations.json.
			if (File.Exists(käännösasetukset.tiedosto))
			{
				polku = käännösasetukset.tiedosto;
			}

			// The file is read as a flat map from dotted keys to texts. The result is checked for
			// null before use below.
			var käännös_asetukset = (Dictionary<string, string>)Apukomennot.JsonLue(polku, typeof(Dictionary<string, string>));

            // Defaults go in first so that every built-in key has an English text even when the
            // file lacks it. Keys are dot-stripped here exactly as Käännös strips them.
            // mallikäännökset is available here even though it is declared later, because all
            // static field initializers run before any method of the class.
            foreach (KeyValuePair<string, string> item in mallikäännökset)
            {
				käännöstekstit[item.Key.Replace(".", "")] = item.Value;
            }

			// When there is no usable file, only the English defaults remain in the table.
			if (käännös_asetukset != null)
			{
				foreach (KeyValuePair<string, string> item in käännös_asetukset)
				{
					// Empty values and a lone "-" count as not translated and leave the default in
					// place. For example, a file entry "global.ButtonOK": "-" keeps "OK". Since
					// keys are dot-stripped, two keys that differ only by dots collapse into one
					// entry, and the later one wins.
					if (item.Value != "" && item.Value != "-")
					{
						käännöstekstit[item.Key.Replace(".", "")] = käännös_asetukset[item.Key];
					}
				}
			}
		}

		/// <summary>
		/// Popup handler for every ToolTip found by KäännäLomake. On the first popup it replaces a
		/// marked tooltip text with its translation. Because the replacement no longer starts with
		/// a marker, later popups fall through and leave it unchanged.
		/// </summary>
		private static void Vihjeteksti_Popup(Object sender, PopupEventArgs e)
		{
			// The text is read back from the ToolTip for the control that is about to show it,
			// because PopupEventArgs carries the control but not the tooltip text.
			var vihje = (sender as ToolTip).GetToolTip(e.AssociatedControl);

			// Controls without a tooltip text are left alone.
			if (vihje == "")
			{
				return;
			}

			// Same markers as for radio buttons. "K:" goes through Käännös, and "U:" looks up the
			// rest in Varasto.Käännökset without changing it. Any other text is shown unchanged.
			if (vihje.StartsWith("K:"))
			{
				(sender as ToolTip).SetToolTip(e.AssociatedControl, Käännös(vihje.Substring(2)));
			}
			else if (vihje.StartsWith("U:"))
			{
				(sender as ToolTip).SetToolTip(e.AssociatedControl, Varasto.Käännökset[vihje.Substring(2)]);
			}
		}

		/// <summary>
		/// Built-in English texts keyed by "section.Name". Lataa copies them into käännöstekstit
		/// with their dots removed, and entries from the translation file override them. Braced
		/// tokens such as {GEN}, {FIRSTSTRIKE} and {NUMBER}, as well as "\n" and "&lt;br&gt;", are
		/// kept in the values. Käännös does not substitute them, so callers receive them exactly as
		/// written here.
		/// </summary>
		public static Dictionary<string, string> mallikäännökset = new Dictionary<string, string>
        {
            { "global.ElapsedTime", "Elapsed time" },
            { "global.DayShort", "d" },
            { "global.HourShort", "h" },
            { "global.MinuteShort", "m" },
            { "global.SecondShort", "s" },
            { "global.Camp", "Camp" },
            { "global.Camps", "Camps" },
            { "global.CampRegular", "Regular camp" },
            { "global.CampLeader", "Leader camp" },
            { "global.ShowAll", "Show all" },
            { "global.Sector", "Sector" },
            { "global.Sectors", "Sectors" },
            { "global.ButtonOK", "OK" },
            { "global.ColorTransparency", "Color transparency" },
            { "global.ButtonCancel", "Cancel" },
            { "global.ButtonClear", "Clear" },
            { "global.ButtonBack", "Back" },
            { "global.ButtonOpen", "Open" },
            { "global.ButtonClose", "Close" },
            { "global.ButtonEdit", "Edit" },
            { "global.ButtonCopy", "Copy" },
            { "global.ButtonDelete", "Delete" },
            { "global.ButtonVerify", "Verify" },
            { "global.FileExport", "Export" },
            { "global.ButtonFullscreen", "Fullscreen view" },
            { "global.ButtonRemove", "Remove" },
            { "global.ButtonAddCustom", "Add custom" },
            { "global.ButtonAdd", "Add new" },
            { "global.ButtonConfirm", "Confirm" },
            { "global.ButtonSelectAll", "Select all" },
            { "global.ButtonUnselectAll", "Unselect all" },
            { "global.ButtonResetNames", "Reset names" },
            { "global.ButtonMoveUp", "Move up" },
            { "global.ButtonMoveDown", "Move down" },
            { "global.ButtonHide", "Hide" },
            { "global.ButtonFavorite", "Favorite" },
            { "global.ButtonSwitchTroops", "Switch troops" },
            { "global.ButtonClearTroops", "Clear troops" },
            { "global.ButtonTools", "Tools" },
            { "global.ButtonSelectCamp", "Select a camp" },  
            { "global.Map", "Map" },
            { "global.AllMaps", "All maps" },
            { "global.Text", "Text" },
            { "global.Name", "Name" },
            { "global.Notes", "Notes" },
            { "global.Type", "Type" },
            { "global.Icon", "Icon" },
            { "global.None", "None" },
            { "global.Save", "Save" },
            { "global.Select", "Select" },
            { "global.General", "General" },      
            { "global.Generals", "Generals" },      
            { "global.Default", "Default" },
            { "global.Undefined", "Undefined" },
            { "global.Options", "Options" },
            { "global.AdvOptions", "Advanced options" },
            { "global.Settings", "Settings" },
            { "global.Hotkey", "Hotkey" },
            { "global.Loading", "Loading..." },        
            { "global.Search", "Search" },        
            { "global.SelectUnitTypes", "Select unit types" },        
            { "global.ResetDefaults", "Reset to defaults" },  
            { "global.RefreshView", "Refresh view" },  
            { "global.ZoomViewTooltip", "(CTRL + Mouse wheel = Quick zoom)" },  
            { "global.NumGenerals", "Number of generals" },  
            { "attackinfo.Title", "Attack" },
            { "attackinfo.Player", "Player" },
            { "attackinfo.Everyone", "Everyone" },
            { "attackinfo.Enemy", "Enemy" },
            { "attackinfo.TypeUndefined", "Undefined" },
            { "attackinfo.TypeAttack", "Attack" },
            { "attackinfo.TypeBlock", "Block" },
            { "attackinfo.TypeIgnore", "Ignore" },
            { "attackinfo.TypeChainAttack", "Attacked in a chain" },
            { "attackinfo.TypeOptional", "Optional (extra XP)" },
            { "attackinfo.Round", "Round" },
            { "attackinfo.UnitDies", "Dies" },
            { "attackinfo.Phase", "Phase" },
            { "attackinfo.Block", "Block" },
            { "attackinfo.CombatRounds", "Combat rounds" },
            { "attackinfo.WinChance", "Win chance" },      
            { "attackinfo.BattleSnapshot", "Snapshot of a single battle during the simulation" },      
            { "attackinfo.AvgPlayerLosses", "Average player losses" },      
            { "attackinfo.AvgEnemyLosses", "Average enemy losses" },      
            { "attackinfo.PlayerTroops", "Player troops" },      
            { "attackinfo.EnemyTroops", "Enemy troops" },      
            { "attackinfo.EnemyDefeated", "Enemy defeated" },      
            { "attackinfo.NoLosses", "No losses" },      
            { "attackinfo.UnableToWin", "Unable to win" },      
            { "attackinfo.BarracksTime", "Barracks time" },      
            { "attackinfo.UnitLossesValue", "Unit loss value" }, 
            { "attackinfo.UnitRecovery", "Units recovered by skills and traits" }, 
            { "camptip.Assassin", "The camp can be defeated with {ASSASSIN}" },
            { "camptip.BallistaAssassin", "The camp can be defeated with {BALLISTA} and {ASSASSIN}" },
            { "camptip.ArrowsChance", "The camp might be defeated with {ARROWS}" },
            { "camptip.Arrows", "The camp can be defeated with {ARROWS}" },
            { "camptip.NoLossesChance", "The camp has no {FIRSTSTRIKE} units. There is a chance for zero main attacker losses" },        
            { "unitinfo.TypeBoss", "Boss" },      
            { "unitinfo.TypeWeakest", "Weakest target" },      
            { "unitinfo.TypeOffensive", "Offensive" },      
            { "unitinfo.TypeSwift", "Swift" },      
            { "unitinfo.TypeHeavy", "Heavy" },      
            { "unitinfo.TypeDefensive", "Defensive" },   
            { "apperror.Title", "Application error" },      
            { "apperror.QuitApp", "Quit application" },      
            { "apperror.CopyClipboard", "Copy error message" },      
            { "error.Title", "Error" },      
            { "error.SelectPlayer", "Select a player" },      
            { "error.SelectGeneral", "Select a general!" },          
            { "error.SelectOneGeneral", "Select at least one general!" },          
            { "error.SelectTroops", "Select player troops!" },          
            { "error.SelectEnemyTroops", "Select enemy troops!" },          
            { "error.SelectCampOrEnemyTroops", "Select a camp or the enemy troops!" },          
            { "error.SelectAtleast2Camps", "Select at least 2 camps!" },          
            { "error.TooManyTroops", "Too many troops!" },          
            { "error.EnterName", "Enter a name!" },          
            { "error.EnterValue", "Enter a value!" },          
            { "error.SelectType", "Select a type!" },          
            { "error.SelectRow", "Select a row!" },          
            { "error.MissingGeneral", "Missing general" },       
            { "error.MissingData", "Data files folder (tiedostot) not found" },
            { "error.UnableToSave", "Unable to save files in the program location" },      
            { "error.GeneralWithNoTroops", "{GEN} has been selected but no troop settings have been set!" },      
            { "error.GeneralWithZeroLoss", "{GEN} has been selected but all max losses are defined as zero" },      
            { "error.CantDeleteLastAttackGroup", "Cannot delete the last attack group as at least one must exists!" }, 
            { "warning.Title", "Warning" },
            { "warning.GeneralAlreadyAdded", "This general has already been added!" },
            { "warning.SelectOneMap", "At least one map must be visible!" },
            { "warning.ResetGeneralNames", "This will reset all general names to their original names. Continue?" },
            { "warning.NoGenerals", "No generals have been defined. Are you sure you want to close the window?" },
            { "warning.WeatherChange", "Note that changing the weather in an existing guide may invalidate all saved attacks." },
            { "warning.WeatherMultiple", "Multiple weather conditions enabled. Are you sure you want to continue?" },
            { "warning.LastMapSetup", "Unable to delete. There must always be at least one guide!" },
            { "warning.SelectOneTroopType", "At least one troop type must be selected!" },
            { "warning.DeleteSelectedRow", "Are you sure you want to delete selected row?" },
            { "warning.RestartMayBeRequired", "Note! changes may require some views to be updated or the application restarted" },
            { "warning.UnitValuesDisabled", "Note! the use of unit values in simulation is not enabled in the settings" },      
            { "warning.UseDefinedSettings", "Are you sure you want to continue with the defined settings?" },      
            { "warning.RestartRequired", "Changes require the application to be restarted. Restart now?" },
            { "warning.MCCDebuffMix", "It is not recommended to simulate maps containing zone buffs or debuffs as they can be active at different times and distort the results. Are you sure you want to continue?" },
            { "warning.GeneralUnitCombinations", "{GEN} has been selected with more than 4 troop types which can result in a massive amount of combinations to try and significantly increase simulation time. Are you sure you want to continue?" },      
            { "warning.ClearGenAutoSaveResults", "This will remove all automatically saved results for {GEN} from all camps. Are you sure you want to continue?" },      
            { "warning.DeleteAttackGroup", "Are you sure you want to delete the selected attack group?" },      
            { "warning.DeleteGeneralFromAttackGroup", "Are you sure you want to remove {GEN} from the attack group?" },      
            { "warning.GeneralEditWinChance", "The win chance with these troops is {CHANCE}. Are you sure you want to continue?" }, 
            { "warning.NoRisiSelected", "No {RISI} variant has been selected. Are you sure you want to continue?" }, 
            { "message.AddGenerals", "Add your generals with their skills here to be able to use them in different simulation views" },      
            { "message.SelectCamp", "Select a camp" },      
            { "message.NoWeather", "No weather conditions" },      
            { "message.UseUnitTypeInWaves", "Try this unit type in attack waves" },      
            { "message.NoGeneralsToAdd", "No generals to add" },    
            { "message.ImageExportedOpenNow", "Image exported. Do you want to open it now?" },           
            { "attackgroup.Title", "Attack group" },      
            { "attackgroup.MakeDefault", "Make this the default attack group" },      
            { "attackgroup.Default", "Default attack group" },      
            { "attackgroup.Manage", "Manage attack groups" },      
            { "mapsetup.Title", "Guide" },      
            { "export.ColorBorders", "Border color" },      
            { "export.ColorBackground1", "Background color (start)" },      
            { "export.ColorBackground2", "Background color (end)" },      
            { "export.TextNormal", "Text color, normal" },      
            { "export.TextGreen", "Text color, green" },      
            { "export.TextRed", "Text color, red" },      
            { "export.RandomTheme", "Randomize theme" },      
            { "export.ImageList", "Image list" },      
            { "export.CampTypes", "List camp types" },      
            { "export.HideTotalLosses", "Hide total losses" },      
            { "export.HideTotalAttacks", "Hide attack counts" },      
            { "export.AttackersInImages", "Show attackers in map images" },      
            { "minimap.HotkeySetCompleted", "SHIFT+Camp click: Mark the camp completed" },      
            { "minimap.HotkeySetIgnored", "CTRL+Camp click: Mark the camp ignored" },      
            { "minimap.HotkeySimulate", "Right mouse click on a camp: Simulate camp" },      
            { "mapsetuptools.Title", "Guide tools" },      
            { "mapsetuptools.CampNames", "Camp names" },     
            { "mapsetuptools.Autoname", "Automatically name all camps using sector number and random alphabet" },     
            { "mapsetuptools.AutonameNumber", "Automatically name all camps using sector number and random number" },      
            { "mapsetuptools.CopyGuide", "Copy from another guide" },      
            { "mapsetuptools.DoNothing", "Do nothing" },      
            { "mapsetuptools.ClearNames", "Clear all camp names" },      
            { "mapsetuptools.DefaultNames", "Use default camp names" },      
            { "mapsetuptools.CampTypes", "Camp types" },      
            { "mapsetuptools.SetTypeSelected", "Set all to selected type" },      
            { "mapsetuptools.Attacks", "Attacks" },      
            { "mapsetuptools.ClearWavesAndMain", "Clear all attacks waves and main attacks from all camps" },      
            { "mapsetuptools.ClearAutoSavedAttacks", "Clear all automatically saved best attacks from this guide" },
            { "mapsetups.Title", "Guides" },      
            { "unitvalues.Title", "Unit values" },      
            { "localization.Title", "Application text localization and customization" },      
            { "localization.Key", "Key" },      
            { "localization.TypeApp", "App" },      
            { "localization.TypeGame", "Game" },      
            { "localization.Original", "Original (English and/or active game elements language)" },      
            { "localization.CopyOriginal", "Copy original" },      
            { "localization.User", "User defined" },
            { "localization.UserEmpty", "Show only empty lines" },      
            { "localization.SelectFile", "Select a localization/customization file" },      
            { "localization.CancelChanges", "Are you sure you want to close the window without saving?" },      
            { "localization.OverwriteOriginal", "You are about to save changes to the application translation files but all changes will be lost if the application is updated. Are you sure you want to continue?" },      
            { "taboverview.Title", "Guide overview" },      
            { "taboverview.View", "Map labels" },     
            { "tabsimcamp.Title", "Camp simulator" },     
            { "tabsimcamp.AttackWaves", "Attack waves" },     
            { "tabsimcamp.MainAttack", "Main attacker" },     
            { "tabsimcamp.ViewAttackOthrGuides", "View the attack in other guides" },     
            { "tabsimmap.Title", "Map simulator" },     
            { "tabsimmap.SetAttackToEmpty", "Set the best attack result as the main attack only to the camps without a saved main attack" },     
            { "tabsimmap.SetAttackReplace", "Set the best attack result as the main attack in all camps and replace any existing main attacks" },     
            { "tabsimmap.SetAttackNone", "Do not set the main attackers" },     
            { "tabsimmap.SkipBlockedIgnored", "Skip all camps that are marked as blocked or ignored" },     
            { "tabsimmap.SkipMainAttack", "Skip all camps that already have a main attack set" },     
            { "tabsimmap.SkipSimulatedGenerals", "Do not simulate a general on a camp that already has previously saved results for the specific general" },     
            { "tabsimmap.NoUnitMultiplier", "Do not use generals unit value multiplier in result sorting (when determining best attacks, showing tooltips)" },     
            { "tabsimmap.ToolsResetAttacksWithBest", "Reset main attacks using the saved best attacks and current settings (no re-simulation)" },     
            { "tabsimmap.ToolsClearAll", "Clear all automatically saved attacks" },     
            { "tabsimmap.CampResim", "Resimulate this camp" },     
            { "tabsimmap.CampClear", "Clear saved attacks from this camp" },     
            { "tabsimmap.GeneralStats", "General statistics" },     
            { "tabsimmap.GeneralStats1st", "1st<br>place" },     
            { "tabsimmap.GeneralStats2nd", "2nd<br>place" },     
            { "tabsimmap.GeneralStats3rd", "3rd<br>place" },     
            { "tabsimmap.GeneralStatsOther", "Other" },     
            { "tabsimmap.GeneralStatsWins", "Wins" },     
            { "tabsimmap.GeneralStatsWin%", "Win %" },     
            { "tabsimmap.GeneralStatsAvgLoss", "Avg<br>loss<br>value" },     
            { "tabsimmap.GeneralStatsScore", "Score" },     
            { "tabsimchain.Title", "Chain simulator" },     
            { "tabsimchain.SelectInfo", "Left click to select/unselect camps, right click to unselect all" },     
            { "tabsimchain.DefeatedInCamp", "Defeated in camp" },     
            { "tabsimchain.SetAttacksAsMain", "Set attacks as the main attacks for selected camps" },     
            { "tabsimchain.ResetCampValues", "Reset values to camp defaults" },     
            { "tabsimscustom.Title", "Custom simulation" },     
            { "tabsimscustom.CombatLog", "Combat log" },     
            { "tabsimscustom.NoDetaillog", "Do not log individual fights" },     
            { "tabcomparison.Title", "Compare guides" },     
            { "tabcomparison.ShowTotalBestFail", "Show total numbers for best in and failed in" },     
            { "tabcomparison.ShowGenerals", "Show total numbers for general attacks" },     
            { "tabcomparison.ShowTotalLosses", "Show total unit losses" },     
            { "tabcomparison.ShowTotalLossesValue", "Show total unit losses value" },     
            { "tabcomparison.SelectMapSetups", "Select guides to compare" },     
            { "tabmarkers.Title", "Guide markers" },     
            { "tabmarkers.Info", "Right mouse click on the map to add markers. Arrow keys or mouse drag to move selected marker. Marker arrows can be added from/to camps and markers." },     
            { "tabmarkers.MapMarkerAdd", "Add marker" },     
            { "tabmarkers.ArrowsTitle", "Arrows" },     
            { "tabmarkers.LabelPosition", "Label position" },     
            { "tabmarkers.Shape", "Shape" },     
            { "tabmarkers.InvisibleMarker", "Invisible marker" },
            { "general.ColorTag", "Color tag" },     
            { "general.ColorTagDesc", "Color tag can be used to quickly distinct generals with same image from others" },     
            { "general.SimulationHotkey", "Simulation hotkey" },     
            { "general.SimulationHotkeyTooltip", "Hotkey to quickly only simulate with this general" },     
            { "general.UnitValue", "Unit value multiplier" },     
            { "general.UnitValueDesc", "This can be used to prioritize generals over others in results.\nFor example Mary always does +100% XP so she could have a multiplier of 0.75 to rank her a bit higher among others even with higher losses. " },     
            { "general.Abbreviation", "Abbreviation" },     
            { "general.ResetSkills", "Reset skills" },     
            { "general.Simulate", "Click to simulate only with this general" },     
            { "maplist.Title", "Maps" },     
            { "maplist.HideFavorite", "Hide/Favorite..." },     
            { "maplist.HideAll", "Hide all" },     
            { "maplist.UnhideAll", "Unide all" },     
            { "maplist.FavoriteAll", "Favorite all" },     
            { "maplist.UnfavoriteAll", "Unfavorite all" },    
            { "tabComboSim.Title", "Banzai simulator" },    
            { "tabComboSim.SetAttack", "Set successful attacks as guide main attacks" },  
            { "mapinfo.Title", "Guide info" },  
            { "mapinfo.SuggestTroops", "Suggest minimum troops" },  
            { "mapsummary.Title", "Guide summary" },      
            { "mapsummary.MapNotes", "Guide notes" },      
            { "mapsummary.NoCampNames", "No camp names assigned" },      
            { "mapsummary.AutoFix", "Fix automatically" },      
            { "mapsummary.EditMapInfo", "Edit guide info" },  
            { "mapsummary.VerifyMainAttacks", "Verify attacks with {NUMBER} re-simulations" },      
            { "mapsummary.ExportImage", "Export as image" },      
            { "mapsummary.ExportSetupName", "Show guide name" },      
            { "mapsummary.ExportBarracksTime", "Show barracks time" },      
            { "mapsummary.ExportTheme", "Theme" },      
            { "mapsummary.ExportSingleImage", "Use a single map image" },      
            { "mapsummary.AutoScroll", "Automatically scroll to the selected camp" },      
            { "mapsummary.UseFirstAid", "Calculate losses with first aid (rough estimate)" },      
            { "mapsummary.RequiredGenerals", "Required generals" },      
            { "mapsummary.RequiredTroops", "Required troops" },      
            { "mapsummary.SuggestedMinTroops", "Suggested minimum troops" },      
            { "mapsummary.MainAttackers", "Main attackers" },      
            { "mapsummary.NormalUnits", "Normal units" }, 
            { "mapsummary.AttackBuffs", "Attack buffs" },        
            { "mapsummary.EliteUnits", "Elite units" },      
            { "mapsummary.BothUnits", "Both" },      
            { "mapsummary.Attacks", "Attacks" },      
            { "mapsummary.BestAttacks", "Best" },      
            { "mapsummary.BestAttacksShared", "Shared" },      
            { "mapsummary.FailAttacks", "Fail" },    
            { "mapsummary.PlayerLosses", "Player losses" },   
            { "mapsummary.AverageLossValue", "Average loss value" },    
            { "mapsummary.BarracksRecoveryTime", "Barracks recovery time with buffs" },    
            { "mapsummary.AverageBarracksRecoveryTime", "Average barracks recovery time with buffs" },    
            { "mapsummary.XPEstimate", "XP estimate (attack waves reduce it)" },    
            { "mapsummary.XPFromSkipped", "XP from skipped/blocked camps" },    
            { "mapsummary.XP", "XP" },    
            { "mapsummary.Efficiency", "Efficiency, XP/unit loss value" },    
            { "sim.AddSelectAttackers", "Add and select attackers" },
            { "sim.AttackUnit", "Attack unit" },
            { "sim.AttackUnits", "Attack units" },
            { "sim.ClickSetSector", "Click a camp to set its sector number" },
            { "sim.AttackUnitsTooltip", "Units that will be used to find an attack combination that defeats the camp, or unit types that will be used in attack waves" },
            { "sim.MaxLosses", "Max losses" },
            { "sim.SimulateAttackWaves", "Simulate main attacks with automatic attack waves" },
            { "sim.AttackWaveOnDefeat", "1) If the general is defeated, attempt to find an attack wave that will help the general win" },
            { "sim.AttackWaveOnWin", "2) If the general wins, attempt to find an attack wave that will reduce main losses to zero" },
            { "sim.AttackWaveOnWinNoFirstStrike", "2.1) Try only when the enemy camp has no {FIRSTSTRIKE} units" },
            { "sim.AttackWaveOnWinEliteUnits", "2.2) Only simulate when the general used elite units" },
            { "sim.AttackWaveSwiftOnFirstStrike", "3) Only use {CAV/KNG} units when the enemy camp has {FIRSTSTRIKE} units" },
            { "sim.MaxWavesPerCamp", "Max waves per camp" },
            { "sim.MaxAttackPerCamp", "Max attacks per camp" },
            { "sim.MainAttacks", "Main attacks" },
            { "sim.FixedAttacks", "Predefined attacks" }, 
            { "sim.SimulateOnlySelected", "Simulate only the user selected generals" },      
            { "sim.SimulateOnlyMainAttacker", "Simulate only the current main attacker for the camp" },      
            { "sim.SimulateOnlySavedAttackers", "Simulate only the saved best attackers for the camp" },      
            { "sim.SpecialFeatures", "Experimental features. Use only when you know you need them:" },      
            { "sim.RunOptimization", "Run an optimization phase to the results when the simulation step value is 5 or above" },      
            { "sim.RunOptimizationTooltip", "FOR SPECIAL USE CASES, SLOW\n\nWith this enabled there will be an additional optimization phase done to the initial simulation results. \nIt will simulate to both directions from the original result by adding and removing one unit per unit type\nuntil next step vaue is hit.\n\nFor example with step value 5 it will try the attack of 'A150, B80' as combinations of 'A145-155, B75-85'" },      
            { "sim.SimulateBelowCapacity", "Simulate unit combinations below generals total unit capacity" },      
            { "sim.SimulateBelowCapacityTooltip", "FOR SPECIAL USE CASES, SLOW\n\nThis can be for example used for a low level adventures or when the player has a limited amount of troops available" },      
            { "sim.TryXbowCannons", "A) Automatically try both {XBOW} and {CANNON}  per simulation" },      
            { "sim.NoCavOnFirstStrikeFlank", "B) Do not use {CAV} when the enemy has {FIRSTSTRIKE} with {FLANK}" },      
            { "sim.UseEliteReplacement", "C) Replace one {RECRUIT} with {ELITE} in results as extra protection for weaker units" },      
            { "sim.UseEliteReplacementTooltip", "{ELITE} will only be used when the player attack includes weaker units and the enemy does not have {FIRSTSTRIKE} units with {FLANK}" },      
            { "sim.TryBothSwordsman", "A) Automatically try both {S} and {MS} per simulation" },      
            { "sim.TryAmBsg", "B) Automatically try both {AM} and {BSG} per simulation" },      
            { "sim.KnightOnFirstStike", "C) Only use {KNIGHT} units when the enemy has {FIRSTSTRIKE} units" },      
            { "sim.NoMarksmanOnFlank", "D) Do not use {M}, {AM} or {MM} when the enemy has {FIRSTSTRIKE} with {FLANK}" },      
            { "sim.NoBesiegerOnFlank", "E) Do not use {BSG} when the enemy has {FIRSTSTRIKE} with {FLANK}" },      
            { "sim.NotRecommendedForGen", "It is not recommended to use this feature with '{GEN}: {TRAIT}'!" },      
            { "sim.GenMenuSimulate", "Simulate with this general only" },      
            { "sim.GenMenuSelect", "Select only this general" },      
            { "sim.GenMenuCopy", "Copy max units, losses and settings" },      
            { "sim.GenMenuPaste", "Paste max units, losses and settings" },      
            { "sim.GenMenuSetMain", "Set this general as the main attacker in every camp where there are saved results available" },      
            { "sim.GenMenuClearAutoSaved", "Clear all automatically saved results for this general from all camps" },      
            { "sim.GenMenuRemoveFromGroup", "Remove the general from the attack group" },      
            { "sim.ManageAttackGroups", "Manage your attack groups below before you begin to simulate" },      
            { "sim.MainMenu", "Options, tools and help" },      
            { "sim.MainMenuLanguageElements", "Language for the game elements" },      
            { "sim.MainMenuLanguageApp", "Language for the application" },      
            { "sim.MainMenuFeedback", "Feedback thread (Test server forum)" },      
            { "sim.MainMenuChangelog", "Change log (Google drive link)" },      
            { "sim.MainMenuAbout", "About" },      
            { "sim.ManageMaps", "Manage map list" },      
            { "sim.ActiveMapSetup", "Active guide (camp names, types, notes...)" },      
            { "sim.ManageMapSetups", "Manage guides" },      
            { "sim.GuideTools", "Guide tools" },      
            { "sim.ButtonSimulate", "Simulate" },      
            { "sim.ButtonSimulateNow", "Simulate now" },      
            { "sim.ButtonCancelSim", "Cancel" },      
            { "sim.ButtonSimulateTooltip", "Start simulating (hotkey F9)" },      
            { "sim.Simulations", "Simulations" },      
            { "sim.SimulationsTooltip", "Numbers of simulation repetitions to perform per attacking unit combination.\nHigher values produce more accurate results but take more time while smaller values do the opposite.\n\nValue of 200-500 is enough for most cases with a very small chance of unexpected results.\nValues over 1000 are very reliable." },      
            { "sim.SimSteps", "Steps" },      
            { "sim.SimStepsTooltip", "Number of units to add when trying different unit combinations per simulation. \nAs example, value of 5 means attack is tried with unit A as 5, 10, 15, 20... troops\nthen accompanied by unit B with 0, 5, 10, 15... possibly followed by units C, D E...\n\n- Value of 5 yields the best results in terms of speed and accuracy\n- Values 10 to 20 are recommended for older, slower computers\n- Values 1 and 2 are recommended only for fast computers\nor for the final optimization process of a specific general " },      
            { "sim.OpenPlaythrough", "Open play-through window for this guide" },      
            { "sim.TotalNumber", "Total" },      
            { "sim.CheckboxCampCompleted", "Camp completed" },      
            { "sim.AutomaticallySavedAttack", "Automatically saved attack" },      
            { "sim.AutomaticallySavedBestAttacks", "Automatically saved best attacks" },      
            { "sim.SimulateMapWith1RMMA", "Save an additional attack list with 1{REC} {MMA}" },      
            { "sim.MenuSetMainAttack", "Set as the main attack for the selected camp" },      
            { "sim.MenuCopyAttackClipboard", "Copy to the clipboard" },      
            { "sim.MenuCopyAttack", "Copy the attack to the custom simulation tab" },      
            { "sim.MenuCopyEnemies", "Copy enemy troops to the other tab" },      
            { "sim.MenuRunAttack", "Run the attack in the custom simulation tab" },      
            { "sim.MenuSimulateTroopsInCampTab", "Simulate for the selected camp in find best attacker tab" },      
            { "sim.MenuDisableTroopCheck", "Disable troop limit check" },
            { "sim.MenuResetCompleted", "Reset the completed status on all camps" },
            { "sim.MenuSectorColors", "Use colored sector labels" },
            { "sim.MenuSectorActiveSectorLabels", "Show only active sector labels" }, 
            { "sim.MenuMapLabelType", "Map label type" },
            { "sim.MenuMapLabelTypeGeneral", "Show only general names" },
            { "sim.MenuMapLabelTypeName", "Show only camp names" },
            { "sim.MenuMapLabelTypeBoth", "Show both" },
            { "sim.NotSimulated", "Not simulated" },  
            { "playthrough.MainAttackVerified", "Attack result was now verified with {NUMBER} re-simulations" },
            { "playthrough.ResetSize", "Reset window size to default" },
            { "playthrough.MinimapLocation", "Change minimap location" },
            { "playthrough.MinimapLocationTop", "Minimap at top" },
            { "playthrough.MinimapLocationBottom", "Minimap at bottom" },
            { "playthrough.MinimapLocationLeft", "Minimap at left" },
            { "playthrough.MinimapLocationRight", "Minimap at right" },
            { "playthrough.OpenAttack", "Open in play-through window" },
            { "simresults.Title", "Simulation results" },      
            { "simresults.Preparing", "Preparing..." },      
            { "simresults.Optimizing", "Optimizing..." },      
            { "simresults.UnitCombination", "Unit combination" },      
            { "simresults.GeneralDefeatedWaves", "Defeated, trying with attack waves..." },      
            { "simresults.GeneralVictoryWaves", "Victory, trying waves for zero losses..." },      
            { "simresults.CheckboxKeepTop", "Keep the form on top of everything else" },  
            { "settings.Title", "Application settings" },  
            { "settings.Subtitle", "Note some settings may require a view to be updated for the changes to take effect" },  
            { "settings.Barracks", "Barracks (shared settings)" },  
            { "settings.BarracksNormal", "Barracks (Normal)" },  
            { "settings.BarracksElite", "Barracks (Elite)" },  
            { "settings.BarracksLevel", "Barracks level" },  
            { "settings.BarracksLevelDesc", "Barrack level will affect displayed times." },  
            { "settings.BarracksBuff", "Barracks speed %" },  
            { "settings.BarracksBuffDesc", "Barrack speed will affect displayed times. Example, Training grounds (50%) + Myers (300%) = 350" },  
            { "settings.ShowUnitEfficiency", "Show unit efficiency" },  
            { "settings.ShowUnitEfficiencyDesc", "Show unit efficiency values in the guide summary" },  
            { "settings.EfficiencyWarning", "Normal unit efficiency warning limit" },  
            { "settings.EfficiencyWarningDesc", "Show normal unit efficiency values below this value with red color" },  
            { "settings.EfficiencyWarningElite", "Elite unit efficiency warning limit" },  
            { "settings.EfficiencyWarningEliteDesc", "Show elite unit efficiency values below this value with red color" },
            { "settings.NeverCounOneUnitAttackLoss", "Never count one (1) unit attacks as losses" },
            { "settings.NeverCounOneUnitAttackLossDesc", "Never count one (1) unit attacks as losses so they wont be showed in total losses" },
            { "settings.SummaryResimulations", "Number of re-simulations to perform to attacks" },
            { "settings.SummaryResimulationsDesc", "Number of re-simulations to perform to verify attacks. Value must be between 500-30000." },
            { "settings.Playthrough", "Play-through window" },
            { "settings.PlaythroughActivityReminder", "Activity reminder minutes" },
            { "settings.PlaythroughActivityReminderDesc", "If they play-through window is inactive for given minutes it will begin to blink in the taskbar to remind you to continue. Value of 0 means the feature is disabled." },
            { "settings.PlaythroughAutoscale", "Auto-scale minimap camp icons and labels by map size" },
            { "settings.PlaythroughAutoscaleDesc", "Auto-scale minimap camp icons and labels by map size" },
            { "settings.PlaythroughCampLabel", "Camp label font" },
            { "settings.PlaythroughResimulations", "Number of re-simulations to perform to verify main attack" },
            { "settings.PlaythroughResimulationsDesc", "Number of re-simulations to perform to verify main attack. Value must be between 100-20000." },
            { "settings.Simulation", "Simulation" },
            { "settings.SwordsmanMultiplier", "Swordsman loss multiplier" },
			{ "settings.SwordsmanMultiplierDesc", "When automatic alternation between Swordsman and Mounted Swordsman is enabled, this will set the max Swordsman losses to be the Mounted Swordsman max losses multiplied by this value. Value must be between 1-2. \n\nExample if your MS losses are set to 100 and the multiplier is 1.5 the max losses for Swordsman will be 150" },
            { "settings.ResultsGenerals", "Number of best attacks (general)" },
            { "settings.ResultsGeneralsDesc", "Number of best attack results to show per general. Value must be between 1-20" },
            { "settings.ResultsTotal", "Number of best attacks (summary)" },
            { "settings.ResultsTotalDesc", "Number of succesful attack results to show in the final summary of all attacks. Value must be between 5-30" },
            { "settings.Minimap", "Minimap" },
            { "settings.SectorColors", "Sector colors" },
            { "settings.SectorColorsDesc", "Background color of different sector labels. Colors will cycled when there are more sectors than colors." },
            { "settings.MinimapFont", "Camp label font" },            
            { "settings.CampColor", "Regular camp color" },            
            { "settings.LeaderCampColor", "Leader camp color" },            
            { "settings.CompletedCampColor", "Completed camp color" }, 
            { "settings.IgnoredCampColor", "Ignored camp color" }, 
            { "settings.BlockedCampColor", "Blocked camp color" },            
            { "settings.ChainAttackCampColor", "Attacked in a chain camp color" },      
            { "settings.OptionalCampColor", "Optional camp color" },            
            { "settings.UndefinedCampTransparency", "Undefined camp transparency" },
            { "settings.UndefinedCampTransparencyDesc", "Transparency value of undefined camps in the minimap. Value must be between 0-90%" },      
            { "settings.DefaultCampTransparency", "Default camp transparency" },
            { "settings.DefaultCampTransparencyDesc", "Transparency value for non-undefined camps in the minimap. Value must be between 0-90%" },      
            { "settings.SaveCompleted", "Save completed camps" },            
            { "settings.SaveCompletedDesc", "Enables saving of the completed camps so it's possible restart the program or switch maps without losing progress" },      
            { "settings.HideIgnoredLabels", "Hide labels for ignored camps" },            
            { "settings.HideUndefinedLabels", "Hide labels for undefined camps" }, 
            { "settings.HideBlockedLabels", "Hide labels for blocked camps" },
            { "settings.Performance", "Performance" },        
            { "settings.UIPerformance", "Enable UI performance mode" },        
            { "settings.UIPerformanceDesc", "Enable UI performance mode that reduces number of controls and will make the app run better on older computers." }
        };
    }
}
