/*
 * Lists the stored instructions as one row control each in a table, keeps the rows sorted by name
 * and striped, and marks the selected row. The constructor builds the rows from Varasto.Ohjeet,
 * and the buttons act on the first row whose valittu flag is set. Rebuilding through PäivitäLista
 * discards old rows, so selection is lost unless a caller reapplies it through
 * PäivitäListanUlkoasu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace WELVIZO
{
   /// <summary>
   /// Ohjelman ohjeiden listauslomake
   /// </summary>
   public partial class frmOhjeet : Form
   {
      /// <summary>
      /// Holds the most recently constructed form, since the constructor overwrites it every time.
      /// </summary>
      public static frmOhjeet instanssi; //Tallentaa lomakkeen instanssin, jotta pystytään tekemään päivityksiä luokan ulkopuolelta.

      public frmOhjeet()
      {
         instanssi = this;

         InitializeComponent();

         // Runs after InitializeComponent, so the controls and their "K:" texts already exist when
         // the form is translated.
         Käännökset.KäännäLomake(this);

         PäivitäLista();
      }

      public void PäivitäLista()
      {
         // Layout is suspended so the table is not laid out again after each removal and addition.
         lstOhjeet.SuspendLayout();

         //Tyhjennetään lista
         for (int i = lstOhjeet.Controls.Count - 1; i >= 0; i--)
         {
            lstOhjeet.Controls[i].Dispose();
         }

         foreach (KeyValuePair<String, Ohje> ohj in Varasto.Ohjeet)
         {
            ucOhje ucOhje = new ucOhje(ohj.Value);
            lstOhjeet.Controls.Add(ucOhje);
         }

         // A null row keeps each row's existing valittu flag, and true sorts the rows by name.
         PäivitäListanUlkoasu(null, true);

         lstOhjeet.ResumeLayout();
      }

      //Päivitetään listan ulkoasu, järjestetään riveille eri taustavärit (TableLayoutPanelin GridLines väriä ei saa muutettua ohjelmallisesti)
      public void PäivitäListanUlkoasu(ucOhje valittavaRivi, Boolean jarjesta)
      {
         if (jarjesta)
         {
            //Järjestetään ohjeet nimen mukaan aakkosjärjestykseen
            var temp = from ucOhje ohje in lstOhjeet.Controls
                       orderby ohje.ohje.nimi
                       select ohje;
            int i = 0;

            foreach (ucOhje u in temp)
            {
               // The child order sets the order in which the table places the rows.
               lstOhjeet.Controls.SetChildIndex(u, i);
               i++;
            }
         }

         Boolean tyhjataRivit = false;
         // Starts at 1 and is incremented before use, so the first row gets 2 and is even
         // (WhiteSmoke), and the second gets 3 (White).
         int rowi = 1;

         foreach (ucOhje u in lstOhjeet.Controls)
         {
            rowi++;

            // Given a row, only that row becomes selected and all others are cleared.
            if (valittavaRivi != null) u.valittu = u == valittavaRivi;

            // A selected row's colour overrides the stripe.
            if (u.valittu) u.BackColor = Color.SkyBlue;
            else if (rowi % 2 == 0)
            {
               if (tyhjataRivit) u.BackColor = Color.Lavender;
               else u.BackColor = Color.WhiteSmoke;
            }
            else if (tyhjataRivit) u.BackColor = Color.AliceBlue;
            else u.BackColor = Color.White;
         }
      }

      private void btnLisää_Click(object sender, EventArgs e)
      {
         using (frmOhje frm = new frmOhje())
         {
            frm.uusiOhje = true;

            if (frm.ShowDialog() == DialogResult.OK)
            {
               if (frm.uusiOhje)
               {
                  frmOhjetoiminnot frmOhjetoiminnot = new frmOhjetoiminnot();
                  frmOhjetoiminnot.uusi = true;
                  frmOhjetoiminnot.ShowDialog();
               }

               // Closes this list after an accepted dialog, whether or not the second dialog was
               // shown.
               Close();
            }
         }
      }

      private void btnPoista_Click(object sender, EventArgs e)
      {
         // Refuses to delete the only remaining row.
         if (lstOhjeet.Controls.Count == 1)
         {
            MessageBox.Show(Käännökset.Käännös("warningLastMapSetup"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
         }

         foreach (ucOhje u in lstOhjeet.Controls)
         {
            if (u.valittu)
            {
               // The list is rebuilt only if Poista returns true, and the handler returns either
               // way.
               if (u.Poista())
               {
                  PäivitäLista();
               }

               return;
            }
         }

         MessageBox.Show(Käännökset.Käännös("errorSelectRow"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      private void btnKopioi_Click(object sender, EventArgs e)
      {
         foreach (ucOhje u in lstOhjeet.Controls)
         {
            if (u.valittu)
            {
               using (frmOhje frm = new frmOhje())
               {
                  frm.AsetaMuokattava(u.ohje, true);

                  if (frm.ShowDialog() == DialogResult.OK) PäivitäLista();
               }

               return;
            }
         }

         MessageBox.Show(Käännökset.Käännös("errorSelectRow"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      private void btnMuokkaa_Click(object sender, EventArgs e)
      {
         foreach (ucOhje u in lstOhjeet.Controls)
         {
            if (u.valittu)
            {
               // Editing reuses the row's own name-click handler.
               u.lblNimi_Click(null, null);
               return;
            }
         }

         MessageBox.Show(Käännökset.Käännös("errorSelectRow"), Käännökset.Käännös("errorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
   }
}
