// TEMPORARY placeholders (issue 9) so the rest compiles; replaced by real code.
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WELVIZO {
public class frmKuvaExport : Form { public static frmKuvaExport instanssi; public Panel pnlVakioVäri1, pnlVakioVäri2, pnlVakioVäri3, pnlVakioTeksti1, pnlVakioTeksti2, pnlVakioTeksti3; public TextBox edtTeksti; public ComboBox ddlLeirimuoto;
  public static PointF[] Calculate5StarPoints(PointF k, float u, float s) => null; public static void PiirräNuolet(bool export, int sektori, Graphics g, params object[] a) { } }
}
