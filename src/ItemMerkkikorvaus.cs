using System.Drawing;

namespace WELVIZO
{
    /// <summary>
    /// One colour and shape pair of the marker replace list, drawn by its DrawItem handler.
    /// </summary>
    public class ItemMerkkikorvaus
    {
        public Color                väri;
        public Leirimerkintä.Muoto  muoto;

        public ItemMerkkikorvaus(Color väri, Leirimerkintä.Muoto muoto)
        {
            this.väri   = väri;
            this.muoto  = muoto;
        }
    }
}
