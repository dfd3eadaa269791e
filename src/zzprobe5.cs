// TEMPORARY placeholders (issue 5) so the rest compiles; replaced by real code.
using System;
using System.Windows.Forms;
namespace WELVIZO {
public class ucYksikkö : UserControl {
  public ucYksikkö(string tunniste, bool a = false, bool b = false) { }
  public ucYksikkö(Pelaajakenraali pk) { }
  public string tunniste; public Yksikkö yksikkö; public System.Drawing.Color alkupväri; public bool comboyksikkö; public int valintaviitearvo;
  public int Määrä { get; set; } public int MaxMäärä { get; }
  public void AsetaMaxMäärä(int m) { } public void Tyhjennä() { } public void AsetaPelaajakenraali(bool b, Pelaajakenraali pk) { }
  public void AsetaMäärämuutosEvent(EventHandler e) { } public void numMäärä_ValueChanged(object s, EventArgs e) { } public void NäytäLeirimäärä(bool b) { }
}
public class ucSimulaatiotulos : UserControl {
  public ucSimulaatiotulos() { } public ucSimulaatiotulos(Pelaajakenraali pk, Simulaatio.Simulaatiotulos t, bool eka) { }
  public Pelaajakenraali pelaajakenraali; public Hyökkäys hyökkäys; public Simulaatio.Simulaatiotulos simulaatiotulos;
  public PictureBox imgKuva, imgValinnat; public Panel pnlVärimerkki; public FlowLayoutPanel lstYksiköt, lstMenetykset; public TableLayoutPanel tableLayoutPanel1;
  public Label lblPisteet, lblKetjunro, lblVäli; public ToolTip vihjeteksti;
  public void AsetaKenraali(Pelaajakenraali pk) { } public void ResetoiPool() { } public void LisääYksikkö(string id, string m) { } public void LisääMenetys(string id, string m, MinMax mm) { }
  public void TarkistaMenetykset() { } public void EiVoittoa(string s) { } public void Ketjuhyökkäys(bool eka) { } public void AsetaAika(Apukomennot.BarracksMuotoilutapa t, int s) { }
  public void AsetaPisteet(decimal p, Pelaajakenraali pk) { } public int HaeYksikkosarakekoko(int i) => 0; public void AsetaYksikkosarakekoko(int i) { }
  public void imgValinnat_Click(object s, EventArgs e) { }
}
}
