/*
 * A dialog with two groups of radio buttons: element languages from tiedostot\kielet and program
 * languages from tiedostot\ohjelmakielet. en-us is always added to the program group. Each
 * button's Tag holds the five-character culture code taken from its file name, and its text is
 * that culture's native name. A button is preselected from the saved setting or from the system
 * culture, falling back to en-us. OK stores the checked codes in Asetustiedosto.asetukset, points
 * the translation file at the program language and calls Käännökset.Tallenna.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
  public partial class frmKielivalinta : Form
  {
    public frmKielivalinta(bool topMost = false, string otsikko = "")
    {
      InitializeComponent();

      Käännökset.KäännäLomake(this);

      TopMost = topMost;
      // The title is set after KäännäLomake, so a non-empty otsikko replaces the translated title.
      if(otsikko != "")
      {
        this.Text = otsikko;
      }

      // The culture name is lowercased, for example "fi-FI" becomes "fi-fi", so it can be compared
      // with codes taken from file names.
      string järjestelmänKieli = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower();
      string elementtienKieli = Asetustiedosto.asetukset.kieli;
      if (elementtienKieli == "")
      {
        elementtienKieli = järjestelmänKieli;
      }

      bool valittu = false;

      // Täytetään elementtien kielivalikko
      foreach (string tiedosto in Directory.GetFiles(Apukomennot.HaeOhjelmapolku() + "\\tiedostot\\kielet\\", "*.json").ToList())
      {
        // For "de-de.json" this gives "de-de". A file name shorter than five characters, or a code
        // CultureInfo does not know, throws an exception.
        string tiedostonKieli = Path.GetFileName(tiedosto).Substring(0, 5).ToLower();
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(tiedostonKieli);

        RadioButton rb = new RadioButton();
        // Setting Parent adds the button to the group. Buttons in one container check exclusively,
        // so checking one unchecks the others.
        rb.Parent = pnlElementit;
        rb.Padding = new Padding(3);
        rb.AutoEllipsis = true;

        rb.Text = ci.NativeName;
        if (tiedostonKieli == järjestelmänKieli)
        {
          rb.ForeColor = Color.Blue;
        }

        rb.Tag = tiedostonKieli.ToLower();

        // The comparison is case-sensitive, and here only the file code is lowercased.
        rb.Checked = elementtienKieli == tiedostonKieli;
        if (rb.Checked) { valittu = true; }
      }

      // Alfabetisoidaan
      var sortedControls = from RadioButton c in pnlElementit.Controls.OfType<RadioButton>()
                           orderby c.Text descending
                           select c;
      int index = 0;
      foreach (RadioButton c in sortedControls)
      {
        pnlElementit.Controls.SetChildIndex(c, index++);
        c.Dock = DockStyle.Top;

        // Jos ei ole mitään valittuna, englannin kieli on oletuksena valittu
        if (!valittu && c.Tag.ToString() == "en-us")
        {
          c.Checked = true;
        }
      }



      string ohjelmaKieli = Asetustiedosto.asetukset.ohjelmakieli;

      // Without a saved setting, only Finnish or Polish is taken from the system. Any other system
      // language leaves this empty, so the en-us fallback applies.
      if (ohjelmaKieli == "")
      {
        if (järjestelmänKieli=="fi-fi" || järjestelmänKieli == "pl-pl")
        {
          ohjelmaKieli = järjestelmänKieli;
        }
      }
      valittu = false;

      // Täytetään ohjelmakielet
      // Englanninkielinen lisätään alkuun
      var kielet = Directory.GetFiles(Apukomennot.HaeOhjelmapolku() + "\\tiedostot\\ohjelmakielet\\", "*.json").ToList();
      // This path is never read, because the author lookup is skipped for en-us.
      kielet.Insert(0, Apukomennot.HaeOhjelmapolku() + "\\tiedostot\\ohjelmakielet\\" + "en-us.json");


      foreach (string tiedosto in kielet)
      {
        string tiedostonKieli = Path.GetFileName(tiedosto).Substring(0, 5);
        string author = "";
        if (tiedostonKieli != "en-us")
        {
          // Luetaan author json-tiedostosta
          Dictionary<string, string> tiedosto1 = (Dictionary<string, string>)Apukomennot.JsonLue(tiedosto, typeof(Dictionary<string, string>));
          // A null result or a missing "#author" key leaves the author empty, and the text is just
          // the native name.
          if (tiedosto1 != null && tiedosto1.ContainsKey("#author"))
          {
            author = tiedosto1["#author"];
          }
        }


        var info = new System.Globalization.CultureInfo(tiedostonKieli);
        string teksti = info.NativeName;
        if (author != "")
        {
          teksti += " - " + author;
        }
        
        // Lisätään kieliryhmä groupboxiin
        RadioButton rb = new RadioButton();
        rb.Parent = pnlOhjelma;
        rb.Dock = DockStyle.Top;
        rb.AutoEllipsis = true;

        if (tiedostonKieli == järjestelmänKieli)
        {
          rb.ForeColor = Color.Blue;
        }

        rb.Padding = new Padding(3);
        rb.Text = teksti;
        rb.Tag = tiedostonKieli.ToLower();

        // Here tiedostonKieli is not lowercased before it is compared with the saved ohjelmaKieli.
        rb.Checked = ohjelmaKieli == tiedostonKieli;
        if (rb.Checked) { valittu = true; }
      }


      // Alfabetisoidaan
      sortedControls = from RadioButton c in pnlOhjelma.Controls.OfType<RadioButton>()
                           orderby c.Text descending
                           select c;
      index = 0;
      foreach (RadioButton c in sortedControls)
      {
        pnlOhjelma.Controls.SetChildIndex(c, index++);
        c.Dock = DockStyle.Top;

        // Jos ei ole mitään valittuna, englannin kieli on oletuksena valittu
        if (!valittu && c.Tag.ToString()=="en-us")
        {
          c.Checked = true;
        }
      }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Elementtien kielivalinta
      foreach (RadioButton c in pnlElementit.Controls)
      {
        if (c.Checked)
        {
          Asetustiedosto.asetukset.kieli = c.Tag.ToString();
        }
      }

      // Ohjelmakielen valinta
      foreach (RadioButton c in pnlOhjelma.Controls)
      {
        if (c.Checked)
        {
          Asetustiedosto.asetukset.ohjelmakieli = c.Tag.ToString();
        }
      }

      Käännökset.käännösasetukset.tiedosto = Apukomennot.HaeOhjelmapolku() + "\\tiedostot\\ohjelmakielet\\" + Asetustiedosto.asetukset.ohjelmakieli + ".json";

      // en-us is stored as an empty translation file path rather than a path to en-us.json.
      if (Asetustiedosto.asetukset.ohjelmakieli == "en-us")
      {
        Käännökset.käännösasetukset.tiedosto = "";
      }

      Käännökset.Tallenna();

    }
  }
}
