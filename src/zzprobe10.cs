// TEMPORARY placeholders (issue 10) so the rest compiles; replaced by real code.
using System.Windows.Forms;
namespace WELVIZO {
public partial class frmEtsiParasHyökkääjä : Form {
  public class Lomakekoko { }
  public bool päähyökkäys, leirivertailu, aaltomassasimulointi;
  public void LuoLeirikuvakkeet() { }
  public ComboBox ddlSarake; public PictureBox imgKartta, imgKarttamerkki; public Panel pnlKartta, pnlLeiri, pnlLäpipeluu; public CheckBox chkLeiriTehty;
  public ToolStripMenuItem showOnlyCampNamesToolStripMenuItem, showOnlyMainAttackGeneralNameToolStripMenuItem, showBothToolStripMenuItem;
  public SplitContainer splitContainer1; public Button btnKeskeyta; public Control lstPuolustaja;
}
}
