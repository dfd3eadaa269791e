// TEMPORARY placeholders (issue 7) so the rest compiles; replaced by real code.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace WELVIZO {
public partial class frmSimulaattori {
  public const int VERSIONRO = 0;
  public void TallennaOhje() { } public void TallennaKarttamääritykset() { }
  public void SimuloiKetjutus(string s) { }
  public void PäivitäJoukkotiedot(bool a = false, bool b = false, bool c = false) { } public int HaeHyökkääjienMäärä() => 0; public void LuoHyökkääjälista() { }
  public int HaePuolustajienMäärä() => 0; public void LuoPuolustajalista() { } public void numPuolustajat_ValueChanged(object s, EventArgs e) { }
  public void PäivitäPelaajakenraalienTiedot() { } public bool TarkistaKenraalimäärä() => true; public void MerkitseHeikoinKohde(int i) { }
  public void LisääXPLaskuriin(string s, int xp, Pelaajakenraali pk, Dictionary<string, double> d) { }
  public XPtiedot dr(int xp, Pelaajakenraali pk, bool b) => null; public XPtiedot ds(double xp, Pelaajakenraali pk, bool b) => null; public string dv(string s) => s;
  public static bool FlashWindow(IntPtr h, bool b) => false;
  private void frmSimulaattori_Load(object s, EventArgs e) { } private void frmSimulaattori_FormClosed(object s, FormClosedEventArgs e) { }
}
}
