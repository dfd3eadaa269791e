/*
 * Shows the player's generals as a list of ucKenraali rows and lets the user add, copy, edit,
 * delete or rename them. PäivitäKenraalilista rebuilds the rows from
 * Varasto.Pelaajakenraalikokoelma, and PäivitäKenraalilistanUlkoasu sorts them by name and colours
 * them. Each button acts on the first row whose valittu flag is set. Delete, copy and edit first
 * write the collection to kenraalit.json. Closing the form writes it again and reloads it through
 * Varasto.HaePelaajakenraalit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WELVIZO
{
  public partial class frmKenraalit : Form
  {
    /// <summary>
    /// Points to the most recently constructed form. The constructor assigns it before
    /// InitializeComponent, and nothing here clears it.
    /// </summary>
    public static frmKenraalit instanssi;

    public frmKenraalit()
    {
      instanssi = this;
      InitializeComponent();
      Käännökset.KäännäLomake(this);

      PäivitäKenraalilista();
    }

    public void PäivitäKenraalilista()
    {
      lstKenraalit.SuspendLayout();

      // Runs backwards because disposing a child removes it from Controls, which shifts the
      // indices after it.
      for (int i = lstKenraalit.Controls.Count - 1; i >= 0; i--)
      {
        lstKenraalit.Controls[i].Dispose();
      }

      foreach (KeyValuePair<string, Pelaajakenraali> f in Varasto.Pelaajakenraalikokoelma)
      {
        ucKenraali ucKenraali = new ucKenraali(f.Value);
        lstKenraalit.Controls.Add(ucKenraali);
      }

      PäivitäKenraalilistanUlkoasu();

      lstKenraalit.ResumeLayout();
    }
    /// <summary>
    /// When valittavaRivi is null, the existing valittu flags are kept; otherwise only that row
    /// ends up selected. Passing jarjesta false keeps the current order. Every child must be a
    /// ucKenraali, or the casts throw.
    /// </summary>
    public void PäivitäKenraalilistanUlkoasu(ucKenraali valittavaRivi = null, bool jarjesta = true)
    {
      if (jarjesta)
      {
        var sortedControls = from ucKenraali c in lstKenraalit.Controls
                             orderby c.pelaajakenraali.nimi
                             select c;

        int index = 0;
        foreach (ucKenraali c in sortedControls)
        {
          // Giving ascending indices in sorted order makes the child order match the name order.
          lstKenraalit.Controls.SetChildIndex(c, index++);
        }

      }

      // i starts at 1, so the first row is odd and gets White, the second gets WhiteSmoke, and so
      // on. A selected row is SkyBlue whatever its position.
      int i = 1;
      bool lightTheme = false;

      foreach (ucKenraali k in lstKenraalit.Controls)
      {
        if (valittavaRivi != null)
        {
          k.valittu = (k == valittavaRivi);
        }

        if (k.valittu)
        {
          k.BackColor = Color.SkyBlue;
        }
        else if (i % 2 == 0)
        {
          if (lightTheme)
          {
            k.BackColor = Color.Lavender;
          }
          else
          {
            k.BackColor = Color.WhiteSmoke;
          }
        }
        else
        {
          if (lightTheme)
          {
            k.BackColor = Color.AliceBlue;
          }
          else
          {
            k.BackColor = Color.White;
          }
        }
        i++;
      }
    }

    private void btnLisää_Click(object sender, EventArgs e)
    {
      frmKenraali uusiKenraali = new frmKenraali();
      // The list is rebuilt only when the dialog returns OK.
      if (uusiKenraali.ShowDialog() == DialogResult.OK)
      {
        PäivitäKenraalilista();
      }
    }

    private void btnPoista_Click(object sender, EventArgs e)
    {
      // Halutaan tallentaa nimimuutos
      Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\kenraalit.json", Varasto.Pelaajakenraalikokoelma.Values);

      // Only the first selected row is handled. The method returns whether or not Poista succeeds,
      // so the warning below appears only when no row is selected.
      foreach (ucKenraali k in lstKenraalit.Controls)
      {
        if (k.valittu)
        {
          // Todella poistetaan?
          if (k.Poista())
          {
            PäivitäKenraalilista();
          }
          return;
        }
      }

      MessageBox.Show(Käännökset.Käännös("errorSelectGeneral"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void btnKopioi_Click(object sender, EventArgs e)
    {
      // Halutaan tallentaa nimimuutos
      Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\kenraalit.json", Varasto.Pelaajakenraalikokoelma.Values);

      foreach (ucKenraali k in lstKenraalit.Controls)
      {
        if (k.valittu)
        {
          // Lisätään kopio
          frmKenraali uusiKenraali = new frmKenraali();
          // Passes the selected general with the flag true.
          uusiKenraali.AsetaMuokattava(k.pelaajakenraali, true);
          if (uusiKenraali.ShowDialog() == DialogResult.OK)
          {
            PäivitäKenraalilista();
          }
          return;
        }
      }

      MessageBox.Show(Käännökset.Käännös("errorSelectGeneral"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void btnMuokkaa_Click(object sender, EventArgs e)
    {
      // Halutaan tallentaa nimimuutos
      Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\kenraalit.json", Varasto.Pelaajakenraalikokoelma.Values);

      foreach (ucKenraali k in lstKenraalit.Controls)
      {
        if (k.valittu)
        {
          // Muokataan valittu
          k.lblNimi_Click(null, null);
          return;
        }
      }

      MessageBox.Show(Käännökset.Käännös("errorSelectGeneral"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    private void btnResetoiNimet_Click(object sender, EventArgs e)
    {
      // Varmistus
      if (MessageBox.Show(Käännökset.Käännös("warningResetGeneralNames"), Käännökset.Käännös("warningTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
      {
        return;
      }

      // Muutetaan nimet takaisin alkuperäisinä ja päivitetään lista
      foreach (ucKenraali k in lstKenraalit.Controls)
      {
        // Takes each name from Varasto.Kenraalit by the row's yksikkötunniste. The rebuild that
        // follows re-sorts the rows by these restored names, and only then are the names written
        // and reloaded.
        k.pelaajakenraali.nimi = Varasto.Kenraalit[k.pelaajakenraali.yksikkötunniste].nimi;
      }
      PäivitäKenraalilista();
      Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\kenraalit.json", Varasto.Pelaajakenraalikokoelma.Values);
      Varasto.HaePelaajakenraalit();
    }

    private void frmKenraalit_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Kiinnitetään huomio, jos ei ole yhtään kenraalia
      if (pnlUusiKäyttäjä.Visible == true && Varasto.Pelaajakenraalikokoelma.Count == 0)
      {
        if (MessageBox.Show(Käännökset.Käännös("warningNoGenerals"), Käännökset.Käännös("warningTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
        {
          e.Cancel = true;
        }
        return;
      }

      Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset\\kenraalit.json", Varasto.Pelaajakenraalikokoelma.Values);
      Varasto.HaePelaajakenraalit();
    }
  }
}
