/*
 * Shows a caller-supplied HTML string in a window-filling browser control; the constructor
 * translates the form's texts, and each AsetaHTML call replaces the displayed page.
 */
using System.Windows.Forms;

namespace WELVIZO
{
    /*
    ==========================================================================================
                  HTML-näkymä koko ikkunan kokoisena (yhteenveto, loki, vertailu, kenraalit).
    ==========================================================================================
    */
    public partial class frmHTMLView : Form
    {
        public frmHTMLView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it works on the controls the designer has
            // just created.
            Käännökset.KäännäLomake(this);
        }

        public void AsetaHTML(string html)
        {
            webSelain.DocumentText = html;
        }
    }
}
