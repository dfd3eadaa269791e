/*
 * A dialog listing the saved image entries from the settings dictionary imgurKuvat, where each key
 * is kept as a row's Value and each value is shown as its text. Both open buttons share one
 * handler, which builds a web address from the selected key and opens it. Double-clicking a row
 * acts like the info button. Deleting a row removes its entry from the dictionary as well as from
 * the list.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WELVIZO
{
    public partial class frmImgurTools : Form
    {
        /// <summary>
        /// Wraps a dictionary entry so the ListBox shows Text while Value keeps the key.
        /// </summary>
        public class ListBoxItem
        {
            public string Value { get; set; }
            public string Text { get; set; }

            public ListBoxItem(string Value, string Text)
            {
                this.Value = Value;
                this.Text = Text;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        public frmImgurTools()
        {
            InitializeComponent();

            Käännökset.KäännäLomake(this);

            btnAvaa.Text += " (.jpg)";
            btnAvaaInfo.Text += " (info)";

            this.Text = "Imgur";

            // Rows follow the dictionary's enumeration order.
            foreach (var t in Asetustiedosto.asetukset.imgurKuvat)
            {
                lstKuvat.Items.Add(new ListBoxItem(t.Key, t.Value));
            }

            if (lstKuvat.Items.Count > 0)
            {
                lstKuvat.SelectedIndex = 0;
            }
        }

        private void btnAvaa_Click(object sender, EventArgs e)
        {
            if (lstKuvat.Items.Count == 0 || lstKuvat.SelectedIndex == -1)
            {
                return;
            }

            using (new WaitCursor(this))
            {
                // The key must contain a ':'. The part after the first colon is the image id, e.g.
                // "a:b:c" gives "b".
                string[] asia = (lstKuvat.SelectedItem as ListBoxItem).Value.Split(':');

                // Only btnAvaa adds ".jpg"; btnAvaaInfo opens the bare id.
                if (sender == btnAvaa)
                {
                    System.Diagnostics.Process.Start("https://i.imgur.com/" + asia[1] + ".jpg");
                }
                else
                {
                    System.Diagnostics.Process.Start("https://i.imgur.com/" + asia[1]);
                }
            }            
        }

        private void btnPoista_Click(object sender, EventArgs e)
        {
            if (lstKuvat.Items.Count == 0 || lstKuvat.SelectedIndex == -1)
            {
                return;
            }

            // The entry is keyed by the item's Value; the list row goes with it.
            Asetustiedosto.asetukset.imgurKuvat.Remove((lstKuvat.SelectedItem as ListBoxItem).Value);
            // SelectedItem must be read before this line, because removing the row changes the
            // selection.
            lstKuvat.Items.RemoveAt(lstKuvat.SelectedIndex);
        }

        private void lstKuvat_DoubleClick(object sender, EventArgs e)
        {
            if (lstKuvat.Items.Count == 0 || lstKuvat.SelectedIndex == -1)
            {
                return;
            }

            // Double-clicking opens the non-.jpg address.
            btnAvaaInfo.PerformClick();
        }
    }
}
