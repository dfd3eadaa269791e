// TEMPORARY placeholders (issue 6) so the rest compiles; replaced by real code.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace WELVIZO {
public class FastRandom { public int Next(int min, int max) => min; }
public class Armeija {
  public bool pelaajan; public List<Joukko> joukot = new List<Joukko>(); public int joukkoLkm; public Joukko[] simJoukot; public Joukko[] simJoukotHeikoimmat;
  public bool tapettu, optimoitu, onAttackWeakest; public bool Elite;
  public void OptimoiSimulointiin(bool a = false, bool b = false) { } public Armeija LuoSimulaatiokopio() => null; public void Resetoi(bool b) { }
  public string ToStringHTML(Pelaajakenraali pk = null) => "";
}
public partial class frmEtsiParasHyökkääjä : Form {
  public frmEtsiParasHyökkääjä(bool karttasim) { }
  public static Dictionary<string, object> permutaatioCache = new Dictionary<string, object>();
  public string yksittäinenkenraali = "", ohitettavatKenraalit = "", karttasimulointitapa = "", muuhyökkäyskenraali;
  public bool vainSimulaatio, disabloiUIkontrollit, salliVajaatYhdistelmät, muuhyökkäys, muuhyökkäysTarkistaMenetykset, ketjutussimulaatio, äläRajaaKaikkiaTuloksia, keskeytä;
  public int simulointeja, steppejä;
  public Dictionary<string, int> muuhyökkäysJoukot;
  public TableLayoutPanel muuhyökkäysaaltolista, muupuolustajalista;
  public Simulaatio.Simulaatiosäännöt muusäännöstö;
  public Simulaatio.Simulaatiotulos muuhyökkäystulos;
  public List<Simulaatio.Simulaatiotulos> karttaSimtulokset = new List<Simulaatio.Simulaatiotulos>();
  public PictureBox karttasimuloinKenraalikuva; public Panel karttasimuloinKenraaliVärimerkki; public ProgressBar simpalkki;
  public Task EtsiParasHyökkääjä(bool b = false) => Task.CompletedTask;
  public void LuoTilanAjastin() { }
}
}
