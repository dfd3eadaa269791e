// TEMPORARY placeholders (issue 4) so the rest compiles; replaced by real code.
using System;
namespace WELVIZO {
public class SplitButton : System.Windows.Forms.Button { public System.Windows.Forms.ContextMenuStrip SplitMenuStrip { get; set; } }
public class Leiritunniste { public int tunniste; public string nimi; public Leiritunniste(int t, string n) { } }
public class XPtiedot { public double xp; public double sc_xp; public string tiedot; }
public class ItemMerkkikorvaus { public System.Drawing.Color väri; public Leirimerkintä.Muoto muoto; public ItemMerkkikorvaus(System.Drawing.Color v, Leirimerkintä.Muoto m) { } }
public class Sijoitusleirit { public string kenraali; public int leiriTunniste; public int voittosija; }
public class KenraaliTehokkuusluokitus { public string kenraali; public int sija1, sija2, sija3, sijaMuu, voittoja; public double pistearvo; public double Yhteispisteet => 0; public double Keskiarvo => 0; public double Voittoprosentti(int l) => 0; public KenraaliTehokkuusluokitus(string k) { } }
public class PropertyOverridingTypeDescriptor : System.ComponentModel.CustomTypeDescriptor { public PropertyOverridingTypeDescriptor(System.ComponentModel.ICustomTypeDescriptor p) : base(p) { } public void OverrideProperty(System.ComponentModel.PropertyDescriptor p) { } }
public class ListBoxNuoli { public int Value; public ListBoxNuoli(int v, string t) { } }
public class Leiritilasto { public int XP, Barracks, BarracksWave, Pisteet, PisteetWave, Eff; public Apukomennot.BarracksMuotoilutapa Barrackstapa, BarracksWavetapa; }
public class bi { public string[] arvot; public bool qf(Sijoitusleirit s) => false; }
public class TaskbarInstance { }
public enum Taidotyyppi { Skill_InstantRecovery1, Trait_GhostGeneral }
}
namespace mshtml { public interface IHTMLScreen {} }
