namespace WELVIZO
{
    /// <summary>
    /// A camp's id with the name it is listed and sorted by.
    /// </summary>
    public class Leiritunniste
    {
        public int      tunniste;
        public string   nimi;

        public Leiritunniste(int tunniste, string nimi)
        {
            this.tunniste   = tunniste;
            this.nimi       = nimi;
        }
    }
}
